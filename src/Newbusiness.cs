/*
 * Models the policy or proposal inside an event request: identifiers, dates, plan, premium and tax
 * figures, and flags, followed by nested proposer, payer, payment, intermediary, branch, member
 * and nominee collections. Every scalar is a string, so amounts and dates are kept exactly as
 * assigned and no total is recomputed here. Several properties are typed object and accept any
 * value. The members list links down to Member, which in turn holds covers, history and document
 * chasers.
 */
using System.Collections.Generic;
using System.Data.SqlClient;

namespace MELLETRA
{
	/// <summary>
	/// Reached from EVENTTRIGGER_REN_REQ.NewBusiness, so renewal and new-business requests share
	/// this one shape.
	/// </summary>
	public class NewBusiness
	{
		public string proposal_number { get; set; }
		public string policy_number { get; set; }
		public string product_name { get; set; }
		public string registered_Product_Name { get; set; }
		public string sourceCode { get; set; }
		public string status { get; set; }
		public string substatus { get; set; }
		public string continuity_benefit { get; set; }
		public string policy_cancelled_date { get; set; }
		public string policy_cancelled_reason { get; set; }
		public string policy_cancelled_by { get; set; }
		public string product_code { get; set; }
		/// <summary>
		/// The entered and confirmed application numbers are two independent strings; nothing here
		/// checks that they match.
		/// </summary>
		public string application_number_entry_1 { get; set; }
		public string confirm_application_number { get; set; }
		public string business_type { get; set; }
		public string existing_policy_number { get; set; }
		public string previous_policy_expiry_date { get; set; }
		public string quote_start_date { get; set; }
		public string expected_policy_start_date { get; set; }
		public string created_date_time { get; set; }
		public string policy_effective_date { get; set; }
		public string policy_start_time { get; set; }
		public string policy_expiry_date { get; set; }
		public string policy_expiry_time { get; set; }
		public string previous_intimation_date { get; set; }
		public string refund_date { get; set; }
		public string refund_amount { get; set; }
		public string refund_Approved_date { get; set; }
		public string bank_rejected_date { get; set; }
		public string uTR_number { get; set; }
		public string previous_insurer_name { get; set; }
		public string plan { get; set; }
		public string sub_plan { get; set; }
		public string plan_code { get; set; }
		public string sub_plan_code { get; set; }
		public string policy_tenure { get; set; }
		public string premium_frequency { get; set; }
		public string cover_type { get; set; }
		public string employee_discount { get; set; }
		/// <summary>
		/// number_of_members is a string and is not tied to the members list; a value of "2" does
		/// not ensure the list has two entries.
		/// </summary>
		public string number_of_members { get; set; }
		public string if_state_of_the_proposer_is_kerala { get; set; }
		public string inwarding_branch_code { get; set; }
		public string inwarding_branch_name { get; set; }
		public string go_green { get; set; }
		public string dnd_flag { get; set; }
		public string printing_zone { get; set; }
		public string policy_duration { get; set; }
		public string policy_duration_unit { get; set; }
		public string proposaltype { get; set; }
		public object policy_level_currency_details { get; set; }
		public string policy_net_premium { get; set; }
		public string net_prem_payment_status { get; set; }
		/// <summary>
		/// Tax components are stored individually; the class does not add cgst, sgst, utgst or igst
		/// into gst or into total_gross_premium.
		/// </summary>
		public string cgst { get; set; }
		public string sgst { get; set; }
		public string utgst { get; set; }
		public string igst { get; set; }
		public string gst_registration_number { get; set; }
		public string state_based_GSTIN { get; set; }
		public string kerela_cess { get; set; }
		public string service_tax { get; set; }
		public string educational_cess { get; set; }
		public string swachh_bharat_cess { get; set; }
		public string krishi_kalyan_cess { get; set; }
		public string gst { get; set; }
		public string stamp_duty { get; set; }
		/// <summary>
		/// Held as assigned, not derived. If basic_premium were "10000" and gst "1800", this field
		/// would still hold only what the caller set, so totals can disagree with their parts.
		/// </summary>
		public string total_gross_premium { get; set; }
		public object policy_level_base_currency { get; set; }
		public string family_size { get; set; }
		/// <summary>
		/// Policy-level sum insured is separate from each Member.sum_insured; nothing sums the
		/// members into it.
		/// </summary>
		public string sum_insured { get; set; }
		public string lead_id { get; set; }
		public string shortfall_amount { get; set; }
		public string deficit_collection_amount { get; set; }
		public string rejection_reason { get; set; }
		public string shortfall_due_date { get; set; }
		public string next_premium_date { get; set; }
		/// <summary>
		/// discount and loading are plain strings here, while discount_and_loading further down is
		/// typed object and holds any value.
		/// </summary>
		public string discount { get; set; }
		public string loading { get; set; }
		public string additional_premium { get; set; }
		public string cross_sale_reference_number { get; set; }
		public string cross_sale_plan_category { get; set; }
		public string cross_sale_Applicable { get; set; }
		public string number_of_combi_proposals { get; set; }
		public string policy_issuing_office { get; set; }
		public string policy_servicing_office { get; set; }
		public string landmark { get; set; }
		public string ped_name { get; set; }
		public string previous_insurer_policy_number { get; set; }
		public string total_ported_sum_insured { get; set; }
		public string balance_waiting_period { get; set; }
		public string type_of_coverage { get; set; }
		public string policy_issuance_date { get; set; }
		public string policy_type { get; set; }
		public string basic_premium { get; set; }
		public string document_id { get; set; }
		public string endorsement_amount { get; set; }
		public string endorsement_refund { get; set; }
		public string endorsement_tagged_amount { get; set; }
		public string parentPolicyNumber { get; set; }
		public string combiCount { get; set; }
		public string previousCertificateStartDate { get; set; }
		public string geographicalScope { get; set; }
		public string tripDuration { get; set; }
		public string tripType { get; set; }
		public string waitingPeriod { get; set; }
		public string groupRemarks { get; set; }
		/// <summary>
		/// Typed object rather than string, so it may hold a value of any type.
		/// </summary>
		public object wellnessFlag { get; set; }
		public string employee_ID { get; set; }
		public string wether_employee_of_affiliate { get; set; }
		public string affiliate_employee_ID { get; set; }
		/// <summary>
		/// Collections from here down stay null until assigned. Readers must check for null before
		/// iterating the branch, payer, intermediary, payment, member or nominee lists.
		/// </summary>
		public List<BranchDetail> branch_details { get; set; }
		public ProposerDetails proposer_details { get; set; }
		public AutoDebit autoDebit { get; set; }
		public List<PayerDetail> payer_details { get; set; }
		public object discount_and_loading { get; set; }
		/// <summary>
		/// A nested premium breakdown, separate from the flat premium and tax fields above; the two
		/// are not synchronised.
		/// </summary>
		public PolicyKitPremiumSummary policyKitPremiumSummary { get; set; }
		public List<IntermidiaryDetail> intermidiaryDetails { get; set; }
		public List<Paymentdetail> paymentdetails { get; set; }
		/// <summary>
		/// Each Member carries its own covers, questionnaire, status history and document chasers.
		/// </summary>
		public List<Member> members { get; set; }
		public List<NomineeDetail> nominee_details { get; set; }
		public List<object> endorsementDetails { get; set; }
		public string registered_plan_name { get; set; }
		public string type_of_entity { get; set; }
		public GroupPolicyDetails groupPolicyDetails { get; set; }
		public string multiply_rider_present { get; set; }
		public object communicationMatrix { get; set; }
		public object coinsuranceLeaderCompany { get; set; }
		public string active_health_version { get; set; }
		public string renewable_flag { get; set; }
		public string sponsored_flag { get; set; }
		public string endorsement_shortfall { get; set; }
		public string startKycUrl { get; set; }
		public object coinsuranceFollowerCompany { get; set; }
		public string name_of_Affiliate { get; set; }
		public string online_Intermediary_Discount { get; set; }
		public string direct_Purchase_Discount { get; set; }
		public string early_Bird_Discount { get; set; }
		public string standing_Instruction_Discount { get; set; }
		/// <summary>
		/// Independent of additional_premium above, so a value set on one is not visible through
		/// the other.
		/// </summary>
		public string additonal_premium { get; set; }
	}
}
