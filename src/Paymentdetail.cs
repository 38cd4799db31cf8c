/*
 * Records one payment instrument or receipt against the policy, covering cheque, card, bank
 * transfer and mandate data in one flat shape. Fields that do not apply to a given collection mode
 * stay null unless set.
 */
using System.Data.SqlClient;

namespace MELLETRA
{
	public class Paymentdetail
	{
		public string receipt_number { get; set; }
		public string application_number { get; set; }
		public string auth_approver_code { get; set; }
		public string auto_debit_consent { get; set; }
		/// <summary>
		/// bank_account_number and confirm_account_number are independent strings; no equality
		/// check happens here.
		/// </summary>
		public string bank_account_number { get; set; }
		public string bank_branch_loaction { get; set; }
		public string bank_branch_name { get; set; }
		public string bank_name { get; set; }
		public string card_holder_name { get; set; }
		public string cheque_type { get; set; }
		public string cheque_number { get; set; }
		public string cheque_date { get; set; }
		/// <summary>
		/// collection__date has a double underscore, and any name-based mapping must use it exactly
		/// as spelled.
		/// </summary>
		public string collection__date { get; set; }
		public string collection_method { get; set; }
		public string collection_mode { get; set; }
		public string collection_source { get; set; }
		public string confirm_account_number { get; set; }
		public string deposit_bank_type { get; set; }
		public string ifsc_code { get; set; }
		/// <summary>
		/// The amount is a string, so "1500.00" and "1500" are stored differently and must be
		/// parsed before they are compared.
		/// </summary>
		public string instrument_amount { get; set; }
		public string instrument_date { get; set; }
		public string instrument_number { get; set; }
		public string last_4_digit_of_card { get; set; }
		public string micr_code { get; set; }
		public string payer_id { get; set; }
		public string payer_name { get; set; }
		public string premium_deduction_consent { get; set; }
		public string receipt_type { get; set; }
		public string self_authorization { get; set; }
		public string system_source { get; set; }
		public string transaction_reference_number { get; set; }
		/// <summary>
		/// Mandate start and end dates are strings; no ordering between them is enforced.
		/// </summary>
		public string mandate_start_date { get; set; }
		public string mandate_end_date { get; set; }
		public string debit_reason { get; set; }
		public string mandate_cancellation_reason { get; set; }
		public string excess_amount { get; set; }
		public string receipt_status { get; set; }
	}
}
