/*
 * Models one detail row of a claim as a flat set of mostly string properties, with a few
 * object-typed values and one RoomDetail list. Claims holds these rows in its claimsDetails list.
 * There is no logic: amounts, dates, percentages and statuses are stored as whatever text was set,
 * and every property starts as null. Several names differ only by case or underscores, and C#
 * treats each one as its own property with its own value.
 */
using System.Collections.Generic;

namespace MELLETRA
{
    /// <summary>
    /// Nothing keeps related properties in step, so setting one never updates another, and a reader
    /// must choose which of several similar fields to use.
    /// </summary>
    public class ClaimsDetail
    {
        /// <summary>
        /// The row's identifiers are separate strings: claim_id here, and claim_number and
        /// claim_intimation_ID further down. Nothing checks that they are present or unique across
        /// rows.
        /// </summary>
        public string claim_id { get; set; }
        public string amount_claimed { get; set; }
        /// <summary>
        /// claim_amount_approved and claimamountapproved are two different properties, so a value
        /// set on one does not appear on the other.
        /// </summary>
        public string claim_amount_approved { get; set; }
        public string claim_amount_paid { get; set; }
        public string claim_cheque_date { get; set; }
        /// <summary>
        /// Deduction and approved amounts are text, so deriving one from another needs parsing
        /// first: as strings, "5000" + "500" gives "5000500", not 5500.
        /// </summary>
        public string deduction_amount { get; set; }
        public string description { get; set; }
        public string preauthnumber { get; set; }
        public string claim_issue_date { get; set; }
        public string date_of_admission { get; set; }
        public string a1_comment { get; set; }
        public string preauth_registrationtime { get; set; }
        public string hospital_name { get; set; }
        public string hospital_address { get; set; }
        public string hospital_address1 { get; set; }
        public string hospital_address2 { get; set; }
        /// <summary>
        /// hospital_address3 is object while the other address parts are strings, so it may hold a
        /// non-string value and must be type-checked before use.
        /// </summary>
        public object hospital_address3 { get; set; }
        public string hospital_city { get; set; }
        public string hospital_pincode { get; set; }
        /// <summary>
        /// date_of_discharge, date_of_Discharge and Date_of_discharge are three distinct properties
        /// because C# names are case-sensitive, and each keeps its own value.
        /// </summary>
        public string date_of_discharge { get; set; }
        public string claimamountapproved { get; set; }
        public string servicetax { get; set; }
        public string tds { get; set; }
        public string deductionreason { get; set; }
        public string hospitalamount { get; set; }
        public string amount_utilised_from { get; set; }
        public string discount_amount { get; set; }
        public string patient_name { get; set; }
        public string payeeaccountnumber { get; set; }
        public string neftdate { get; set; }
        public string claimamount { get; set; }
        public string denial_reason { get; set; }
        public string cashlessissuedate { get; set; }
        public string diagnosis { get; set; }
        public string documents { get; set; }
        public string utrnumber { get; set; }
        public string date_of_issue { get; set; }
        public string bank_name { get; set; }
        public string copay { get; set; }
        public string capping { get; set; }
        public string limit { get; set; }
        public string limitdata { get; set; }
        public string first_email_sent_date { get; set; }
        public string first_letter_sent_date { get; set; }
        public string second_email_sent_date { get; set; }
        public string second_letter_sent_date { get; set; }
        public string assessor_claim_reject_reason { get; set; }
        public string claim_reject_reason1 { get; set; }
        public string insured_name { get; set; }
        public string request_reject_reason { get; set; }
        public string claim_cheque_number { get; set; }
        public string valid_till_date { get; set; }
        public string disallowed_amount { get; set; }
        public string pre_auth_inward_date { get; set; }
        public string requirements { get; set; }
        public string remarks { get; set; }
        public string pending_requirements { get; set; }
        public string additional_primium { get; set; }
        public string reason_for_exclusions { get; set; }
        public string salutation { get; set; }
        public string claim_number { get; set; }
        public string claim_type { get; set; }
        public string claims_availed_by_member_id { get; set; }
        public string treating_zone { get; set; }
        public string opted_room_category { get; set; }
        /// <summary>
        /// Object-typed, like cumulative_bonus and room_category below, so any runtime type may be
        /// stored here and readers must test the type first.
        /// </summary>
        public object balance_sum_insured { get; set; }
        public string inner_x_working_days { get; set; }
        public string preAuth_InwardType { get; set; }
        public object cumulative_bonus { get; set; }
        public object benefit_of_room_choice { get; set; }
        public string zone { get; set; }
        public string opted_zone { get; set; }
        public object room_category { get; set; }
        public object room_type_HRS { get; set; }
        public string policyDeductibleAmount { get; set; }
        public object communicationMatrix { get; set; }
        /// <summary>
        /// Each RoomDetail entry carries its own dates and amounts. The list may be null or empty,
        /// and nothing relates the entries' sums to this row's amount fields.
        /// </summary>
        public List<RoomDetail> roomDetails { get; set; }
        public string cover_Code { get; set; }
        public string intimation_Type { get; set; }
        public string hospital_Code { get; set; }
        public string date_of_Discharge { get; set; }
        public string hospital_Contact_Number { get; set; }
        public string beneficiary_Name { get; set; }
        public string provider_Code { get; set; }
        public string rohini_Code { get; set; }
        public string provider_Type { get; set; }
        public string network_Type { get; set; }
        public string provider_Status { get; set; }
        public string reverse_Amount { get; set; }
        public string health_Return_Amount { get; set; }
        public string preauth_intimation_number { get; set; }
        public string coi_number { get; set; }
        public string provider_name { get; set; }
        public string tpa_name { get; set; }
        public string claim_intimation_ID { get; set; }
        public string claim_Intimation_received_date { get; set; }
        public string claim_Intimation_received_Mode { get; set; }
        public string link_to_track_status_reimbursement_claim { get; set; }
        public string link_to_track_ClaimStatus { get; set; }
        public string modification_to_Claim_initimation_receivedDate { get; set; }
        public string modification_to_Claim_initimation_receivedMode { get; set; }
        public string nature_Of_Loss { get; set; }
        public string reason_for_Referral { get; set; }
        public string cashless_Network_Reimbursement { get; set; }
        public string current_status_PreauthClaim { get; set; }
        public string initial_amount { get; set; }
        public object eligible_Room { get; set; }
        public string al_comments { get; set; }
        public string action_amount_current_deductible { get; set; }
        public string detailsOfNonMedicalExpensesAmount { get; set; }
        public string policyClauseNumber { get; set; }
        public string policyClauseDiscription { get; set; }
        /// <summary>
        /// A percentage stored as text such as "20" with no range check, so non-numeric text or
        /// values outside 0 to 100 are accepted.
        /// </summary>
        public string coPay_Prcntg { get; set; }
        public string al_Amount { get; set; }
        public string claim_Status { get; set; }
        public string cover_Name { get; set; }
        public string interim_amount { get; set; }
        public string claim_SubType { get; set; }
        public string request_Type { get; set; }
        /// <summary>
        /// This third discharge-date spelling starts with a capital D, so code that fills or reads
        /// the discharge date by name must pick the exact spelling it means.
        /// </summary>
        public string Date_of_discharge { get; set; }
    }
}
