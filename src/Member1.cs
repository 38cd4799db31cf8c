/*
 * Models one insured member as a large flat set of properties with no methods. These cover
 * identity, contact, address, health, bonus, premium, underwriting-reason and prior-policy values,
 * plus typed lists of covers, ID entries and GradedSiDetail rows. Nested data flows downward only,
 * from member to Cover to CoverProperty, and nothing links a child back to its member. Most
 * scalars are strings, a few are object-typed, and every property starts as null until set.
 */
using System.Collections.Generic;

namespace MELLETRA
{
    /// <summary>
    /// The class does no validation or derivation, so related values such as member_inception_date
    /// and member_expiry_date, or member_status and member_substatus, can disagree without any
    /// error.
    /// </summary>
    public class Member1
    {
        /// <summary>
        /// address_line_1 is declared here, apart from address_line_2 and address_line_3 further
        /// down; all three are still independent strings.
        /// </summary>
        public string address_line_1 { get; set; }
        public string member_id { get; set; }
        public string policy_risk_id { get; set; }
        public string member_status { get; set; }
        public string member_substatus { get; set; }
        public string member_inception_date { get; set; }
        public string member_expiry_date { get; set; }
        public string member_first_inception_date { get; set; }
        public string member_cancellation_date { get; set; }
        public string title { get; set; }
        public string first_name { get; set; }
        /// <summary>
        /// middle_name is object-typed while first_name and last_name are strings, so it may hold a
        /// non-string value. full_name is its own property and is not built from the parts.
        /// </summary>
        public object middle_name { get; set; }
        public string last_name { get; set; }
        public string full_name { get; set; }
        public string gender { get; set; }
        public string date_of_birth { get; set; }
        /// <summary>
        /// age is stored as text beside date_of_birth and is never recomputed from it.
        /// </summary>
        public string age { get; set; }
        public string id_type { get; set; }
        public string id_number { get; set; }
        public string relationship_with_proposer { get; set; }
        public string mobile_number { get; set; }
        public string alternate_number { get; set; }
        public string emergency_contact_number { get; set; }
        public string whatsapp_number { get; set; }
        public string email_id { get; set; }
        public string height_ft { get; set; }
        public string height_cms { get; set; }
        public string weight_kg { get; set; }
        /// <summary>
        /// bmi is not derived from height_cms, height_ft or weight_kg, so changing those leaves it
        /// as it was.
        /// </summary>
        public string bmi { get; set; }
        public string health_card_number { get; set; }
        public string nationality { get; set; }
        public string country_of_residence { get; set; }
        public string country_of_origin { get; set; }
        public string occupation { get; set; }
        public string designation { get; set; }
        /// <summary>
        /// Sum insured and deductible amounts are text, so arithmetic needs parsing first: as
        /// strings, "500000" + "100000" gives "500000100000".
        /// </summary>
        public string sum_insured { get; set; }
        public string blood_group { get; set; }
        public string deductible_amount { get; set; }
        public string room_category { get; set; }
        public string is_chronic_disease { get; set; }
        public string sub_chronic_disease { get; set; }
        public string chronic_disease_description { get; set; }
        public string politically_exposed_person { get; set; }
        public string remarks { get; set; }
        public string reason_master_remarks { get; set; }
        public string manual_underwriting { get; set; }
        public string wellness_id { get; set; }
        public string hni_customer { get; set; }
        public string ceo_club_advisor_customer { get; set; }
        public string priority_customer { get; set; }
        public string sensitive_customer { get; set; }
        public string priority_customer_remarks { get; set; }
        /// <summary>
        /// Each bonus figure (earned, percentage, total, pa, external, cancer, opd, super_ncb) is a
        /// separate string, and total_cumulative_bonus is not calculated from the others.
        /// </summary>
        public string cumulative_bonus_earned { get; set; }
        public string cumulative_bonus_percentage { get; set; }
        public string total_cumulative_bonus { get; set; }
        public string pa_cumulative_bonus { get; set; }
        public string external_cumulative_bonus { get; set; }
        public string cancer_cumulative_bonus { get; set; }
        public string opd_bonus { get; set; }
        public string super_ncb_percentage { get; set; }
        public string super_ncb_amount { get; set; }
        public string hr_points_available { get; set; }
        public string loan_account_number { get; set; }
        public string enhanced_sum_insured { get; set; }
        /// <summary>
        /// A string flag, not a bool, so any text is accepted. The address lines below keep their
        /// values whatever this flag holds.
        /// </summary>
        public string is_member_address_same_as_that_of_proposer { get; set; }
        public string address_line_2 { get; set; }
        public string address_line_3 { get; set; }
        public string pin_code { get; set; }
        public string city { get; set; }
        public string district_town { get; set; }
        public string state { get; set; }
        public string zone { get; set; }
        public string opted_zone { get; set; }
        public string member_premium { get; set; }
        public string member_loading { get; set; }
        /// <summary>
        /// rejection_reason and rejection_reasons are two distinct properties holding separate
        /// text.
        /// </summary>
        public string rejection_reason { get; set; }
        public string rejection_reasons { get; set; }
        public string loading_reason { get; set; }
        public string cancellation_reason { get; set; }
        public string referral_reason { get; set; }
        public string reason { get; set; }
        public string deferment_Reasons { get; set; }
        public string durationOfDeferment { get; set; }
        public string uwCommentsForDefermentLetter { get; set; }
        public string risk_class { get; set; }
        public string upfront_good_health_discount_applicable { get; set; }
        /// <summary>
        /// Elements are untyped objects rather than DiscountAndLoading instances, so each entry
        /// must be type-checked before it is read as one.
        /// </summary>
        public List<object> discount_and_loading { get; set; }
        /// <summary>
        /// Object-typed, like the document, portability and history properties around it, so any
        /// runtime type can be stored here and readers must test it.
        /// </summary>
        public object required_document { get; set; }
        public object received_document { get; set; }
        public string annual_income { get; set; }
        public string nature_of_duty { get; set; }
        public string ppn_discount { get; set; }
        public string healthworker { get; set; }
        public object existing_insurance_details_with_other_company { get; set; }
        public object illness_medical_tests_done_surgery_history { get; set; }
        public object family_doctor_details { get; set; }
        public object portability { get; set; }
        public object portabilityDetails { get; set; }
        public object pEDDetails { get; set; }
        /// <summary>
        /// Element types are Cover, Questionnaire, MemberStatusHistoryDetail, Iddetail and
        /// GradedSiDetail. Each list may be null or empty.
        /// </summary>
        public List<Cover> covers { get; set; }
        public List<Questionnaire> questionnaire { get; set; }
        /// <summary>
        /// medicalDetails and medicalDigitization are List&lt;object&gt;, so unlike the typed lists
        /// around them their entries need a runtime type check.
        /// </summary>
        public List<object> medicalDetails { get; set; }
        public List<object> medicalDigitization { get; set; }
        public List<MemberStatusHistoryDetail> member_status_history_details { get; set; }
        public List<object> member_document_chaser_details { get; set; }
        public List<Iddetail> iddetails { get; set; }
        /// <summary>
        /// GradedSiDetail rows are kept per member, and nothing ties their count or values to the
        /// covers list.
        /// </summary>
        public List<GradedSiDetail> gradedSiDetails { get; set; }
        public object contractTerms { get; set; }
        /// <summary>
        /// Whatever have_existing_base_indemnity_policy holds, the base_indemnity_* strings below
        /// keep their own values and are not cleared.
        /// </summary>
        public string have_existing_base_indemnity_policy { get; set; }
        public string base_indemnity_insurer_name { get; set; }
        public string base_indemnity_policy_number { get; set; }
        public string base_indemnity_policy_status { get; set; }
        public string base_indemnity_policy_expiry_date { get; set; }
        public string base_indemnity_sum_insured { get; set; }
        public string claim_in_base_indemnity_policy { get; set; }
        public string principal_member_for_multiply_rider { get; set; }
        public string multiply_rider_benefit_availed { get; set; }
        public string ped_waiting_period { get; set; }
        public string ghd_applicable { get; set; }
        public string ghd_remarks { get; set; }
        public string health_add_on_cover_present { get; set; }
        public string opd_add_on_cover_present { get; set; }
    }
}
