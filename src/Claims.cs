/*
 * Models one claim record as a flat set of string and object properties plus nested lists, with no
 * methods. An Eventtrigger_claimsreq carries one instance in its claims property. Per-claim detail
 * rows sit in claimsDetails as ClaimsDetail objects, each of which can hold RoomDetail rows, and
 * claimProperties holds name/value pairs. ClaimFollowUp, ClaimBillingDetail, ClaimRiskProperty and
 * ClaimNonMedicalExpenseDetail declare no members, so their instances carry no data of their own.
 */
using System.Collections.Generic;

namespace MELLETRA
{
    /// <summary>
    /// Every property starts as null, the lists included, so readers must check each one before
    /// use. A null list and an empty list are different states.
    /// </summary>
    public class Claims
    {
        public string corporateName { get; set; }
        public string customerid { get; set; }
        public string substatus { get; set; }
        public string continuity_benefit { get; set; }
        public string customerFirstName { get; set; }
        public string customerMiddleName { get; set; }
        public string customerLastName { get; set; }
        public string customerEmail { get; set; }
        public string customerMobile { get; set; }
        public string customerAddrLine1 { get; set; }
        public string customerAddrLine2 { get; set; }
        public string customerAddrLine3 { get; set; }
        public string customerCity { get; set; }
        public string customerDistrict { get; set; }
        public string customerState { get; set; }
        public string customerPincode { get; set; }
        public string customerCountry { get; set; }
        public string customerDOB { get; set; }
        public string customerMaritalStatus { get; set; }
        public string customerGender { get; set; }
        public string applicationnumber { get; set; }
        public string producttype { get; set; }
        public string businessType { get; set; }
        public string lead_id { get; set; }
        public string policy_no { get; set; }
        public string product_name { get; set; }
        public string product_code { get; set; }
        public string plan_name { get; set; }
        public string lead_name { get; set; }
        public string helpline { get; set; }
        public string company_name { get; set; }
        /// <summary>
        /// Money and counts are strings, so arithmetic needs a parse step first: adding two of them
        /// as text concatenates, so "100" + "50" gives "10050".
        /// </summary>
        public string suminsured { get; set; }
        public string policy_clause { get; set; }
        public string service_email { get; set; }
        public string lead_email_id { get; set; }
        public string delivery_channel { get; set; }
        public string policy_name { get; set; }
        public string proposal_form_number { get; set; }
        public string policy_exclusions { get; set; }
        public string agent_name { get; set; }
        public string x_working_days { get; set; }
        public string agent_email { get; set; }
        public string agent_Mobile { get; set; }
        /// <summary>
        /// Typed as object rather than string, so it can hold a value of any runtime type. Code
        /// reading it must test that type before casting, and the same holds for the other
        /// object-typed properties here.
        /// </summary>
        public object relation_with_proposer { get; set; }
        public string patient_age { get; set; }
        public string patient_gender { get; set; }
        public string policy_start_date { get; set; }
        public string policy_expiry_date { get; set; }
        public string policy_period { get; set; }
        public string estimated_stay { get; set; }
        public string proposed_line_of_treatment { get; set; }
        public object medibuddy_reference_no { get; set; }
        public string claimStatus { get; set; }
        public string claimType { get; set; }
        public string claimMode { get; set; }
        public object service_provider_email { get; set; }
        public object service_provider_mobile { get; set; }
        public string latest_event_date { get; set; }
        public string type_of_product_line { get; set; }
        public object pEDDetails { get; set; }
        /// <summary>
        /// The element type ClaimFollowUp declares no members, so entries in this list carry no
        /// readable fields. The same holds for claimBillingDetails, claimRiskProperties and
        /// claimNonMedicalExpenseDetails.
        /// </summary>
        public List<ClaimFollowUp> claimFollowUp { get; set; }
        public List<ClaimBillingDetail> claimBillingDetails { get; set; }
        /// <summary>
        /// List&lt;object&gt; accepts entries of any type, so each item's runtime type decides how
        /// it can be read. claimQueryDocuments, claimDenialClauseDetails and referralReason work
        /// the same way.
        /// </summary>
        public List<object> claimPaymentDetails { get; set; }
        public List<ClaimProperty> claimProperties { get; set; }
        /// <summary>
        /// Each ClaimsDetail entry is one detail row of this claim. The list may hold several, and
        /// nothing here fixes their order or rules out duplicates.
        /// </summary>
        public List<ClaimsDetail> claimsDetails { get; set; }
        public List<ClaimRiskProperty> claimRiskProperties { get; set; }
        public List<ClaimNonMedicalExpenseDetail> claimNonMedicalExpenseDetails { get; set; }
        public List<object> claimQueryDocuments { get; set; }
        public List<object> claimDenialClauseDetails { get; set; }
        public List<object> referralReason { get; set; }
        /// <summary>
        /// Declared as object, not as the GroupPolicyDetails type, so any value can be stored here
        /// and the compiler does not tie it to that class.
        /// </summary>
        public object groupPolicyDetails { get; set; }
        public string sales_Manager_Mobile { get; set; }
        public object cancellation_Timestamp { get; set; }
        public object cancellation_Reason { get; set; }
        public object cancellation_Sub_Reason { get; set; }
        public string registered_Product_Name { get; set; }
        public string icd_Range_Description { get; set; }
        /// <summary>
        /// icd_Long_Description2 is object while icd_Long_Description1 is string, so the two cannot
        /// be read the same way.
        /// </summary>
        public object icd_Long_Description2 { get; set; }
        public string icd_Long_Description1 { get; set; }
        public string bmi { get; set; }
        public string member_Inception_Date { get; set; }
        public string room_Catgeory { get; set; }
        public string member_Expiry_Date { get; set; }
        public string policy_Effective_Date { get; set; }
        public string actual_Number_Of_Days_For_Hospitalization { get; set; }
        public string provisional_Diagnosis { get; set; }
        public string is_This_An_Accident_Case { get; set; }
        public string is_This_An_Maternity_Case { get; set; }
        public string room_Rent_Opted { get; set; }
        public string hospital_Caution_Status { get; set; }
        public string disease_Caused { get; set; }
        public string balance_Sum_Insured { get; set; }
        public string total_Claims_Settled { get; set; }
        public string total_Amount_Settled { get; set; }
        public string sales_Manager_Email { get; set; }
        public string type_Of_Business { get; set; }
        public string cover_Type { get; set; }
        public string ped_Declared_At_Inception { get; set; }
        public string member_Entry_Date { get; set; }
        public string process_Type { get; set; }
        public string nature_Of_Treatment { get; set; }
        public string sales_Person_Name { get; set; }
        public string sales_Person_Empi_Id { get; set; }
        public string repudiation_Reasons { get; set; }
        public string chronic_tagging { get; set; }
    }

    /// <summary>
    /// A claim property: a name/value attribute read by name in the claims mapping.
    /// </summary>
    public class ClaimProperty : RowAttribute
    {
    }

    /// <summary>
    /// Declares no members, so an instance holds nothing beyond what object itself provides.
    /// </summary>
    public class ClaimFollowUp
    {
    }

    /// <summary>
    /// Empty like ClaimFollowUp; it is the element type of claimBillingDetails.
    /// </summary>
    public class ClaimBillingDetail
    {
    }

    /// <summary>
    /// Empty; it is the element type of claimRiskProperties.
    /// </summary>
    public class ClaimRiskProperty
    {
    }

    /// <summary>
    /// Empty; it is the element type of claimNonMedicalExpenseDetails.
    /// </summary>
    public class ClaimNonMedicalExpenseDetail
    {
    }
}
