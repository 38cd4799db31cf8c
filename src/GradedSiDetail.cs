/*
 * Holds one graded row for an insured person, with every value stored as a string and no checks.
 * Member1 keeps these rows in gradedSiDetails.
 */
namespace MELLETRA
{
    public class GradedSiDetail
    {
        public string nameOfInsuredPerson { get; set; }
        public string dateOfFirstEnrollment { get; set; }
        public string insurer { get; set; }
        public string policyYear { get; set; }
        public string product { get; set; }
        public string typeOfCover { get; set; }
        public string expiringBaseSI { get; set; }
        public string cumulativeBonus { get; set; }
        public string expiringWaitingPeriod { get; set; }
        /// <summary>
        /// Compared as text, "1000000" orders before "500000", so parse optedSi and expiringBaseSI
        /// before comparing them.
        /// </summary>
        public string optedSi { get; set; }
        public string optedProductWP { get; set; }
        public string waiverOfWPforSI { get; set; }
        public string flagAtMemberLevel { get; set; }
    }
}
