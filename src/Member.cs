/*
 * Models one insured member as a large set of mostly string properties, plus nested lists for
 * covers, questionnaire answers, status history, document chasers, IDs, graded sums insured and
 * portability. No member logic runs here: numbers, flags and dates are strings, several properties
 * are typed object and take any value, and every list stays null until assigned. An empty class
 * for other-insurer details is declared alongside it.
 */
using System.Collections.Generic;
using System.Data.SqlClient;

namespace MELLETRA
{
	/// <summary>
	/// Instances are nested in NewBusiness.members; a policy with three members carries three of
	/// these, each with its own covers and history.
	/// </summary>
	public class Member
	{
		/// <summary>
		/// The first address line is declared here, apart from address_line_2, address_line_3 and
		/// the rest of the address further down; property order has no effect on the values held.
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
		public string middle_name { get; set; }
		public string last_name { get; set; }
		public string full_name { get; set; }
		public string gender { get; set; }
		public string date_of_birth { get; set; }
		/// <summary>
		/// Age is a string kept separately from date_of_birth; nothing here derives one from the
		/// other, so the caller must set both and keep them consistent.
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
		/// BMI is stored, not computed from height_cms and weight_kg. For 170 cm and 68 kg a caller
		/// would get 68 / 1.7² ≈ 23.5, but this class keeps whatever string is assigned.
		/// </summary>
		public string bmi { get; set; }
		public string health_card_number { get; set; }
		public string nationality { get; set; }
		public string country_of_residence { get; set; }
		public string country_of_origin { get; set; }
		public string occupation { get; set; }
		public string designation { get; set; }
		/// <summary>
		/// Base and enhanced sums insured are separate strings; enhanced_sum_insured further down
		/// is not computed from this one.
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
		/// The bonus fields are independent strings; total_cumulative_bonus is not a computed sum
		/// of the others.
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
		public string rejection_reason { get; set; }
		/// <summary>
		/// rejection_reason and rejection_reasons are separate properties; setting one leaves the
		/// other unchanged.
		/// </summary>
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
		/// Element types are object, so entries of any shape are accepted; code that reads them
		/// must cast or inspect each one.
		/// </summary>
		public List<object> discount_and_loading { get; set; }
		public object required_document { get; set; }
		public object received_document { get; set; }
		public string annual_income { get; set; }
		public string nature_of_duty { get; set; }
		public string ppn_discount { get; set; }
		public string healthworker { get; set; }
		public List<ExistingInsuranceDetailsWithOtherCompany> existing_insurance_details_with_other_company { get; set; }
		public object illness_medical_tests_done_surgery_history { get; set; }
		public object family_doctor_details { get; set; }
		/// <summary>
		/// The object-typed portability holds any value and is separate from the typed
		/// portabilityDetails list below.
		/// </summary>
		public object portability { get; set; }
		public List<PortabilityDetail> portabilityDetails { get; set; }
		public object pEDDetails { get; set; }
		public List<Cover> covers { get; set; }
		public List<Questionnaire> questionnaire { get; set; }
		public List<object> medicalDetails { get; set; }
		public List<object> medicalDigitization { get; set; }
		/// <summary>
		/// History entries stay in whatever order the list was filled; nothing here sorts them by
		/// effective_date.
		/// </summary>
		public List<MemberStatusHistoryDetail> member_status_history_details { get; set; }
		public List<MemberDocumentChaserDetail> member_document_chaser_details { get; set; }
		public List<Iddetail> iddetails { get; set; }
		public List<GradedSiDetail> gradedSiDetails { get; set; }
		public object contractTerms { get; set; }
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

	/// <summary>
	/// Declares no properties, so each entry in existing_insurance_details_with_other_company
	/// carries no data of its own.
	/// </summary>
	public class ExistingInsuranceDetailsWithOtherCompany
	{
	}
}
