/*
 * Holds the proposer's identity, contact, tax, customer-priority and insurance-account fields,
 * with nested bank accounts, addresses and ID documents. Scalars are strings, company is typed
 * object, and lists are null until assigned. The payer and member classes repeat several of these
 * fields separately, so a change here does not flow to them.
 */
using System.Collections.Generic;
using System.Data.SqlClient;

namespace MELLETRA
{
	public class ProposerDetails
	{
		public string apply_for_eia_account { get; set; }
		public List<Bankaccountdetail> bankaccountdetails { get; set; }
		public string ceo_club_advisor_customer { get; set; }
		/// <summary>
		/// The only object-typed property in this class, so it accepts any value.
		/// </summary>
		public object company { get; set; }
		public string country_of_origin { get; set; }
		public string country_of_residence { get; set; }
		public string date_of_birth { get; set; }
		/// <summary>
		/// Whether an account exists and its number are separate strings; nothing ties
		/// eia_account_number to this answer.
		/// </summary>
		public string do_you_have_any_eia_account_no { get; set; }
		public string eia_account_number { get; set; }
		public string eia_account_with { get; set; }
		public string employee_id { get; set; }
		public string first_name { get; set; }
		public string full_name { get; set; }
		public string gender { get; set; }
		public string gst_registration_type { get; set; }
		public string hni_customer { get; set; }
		public string id_number { get; set; }
		public string id_type { get; set; }
		public string employee_discount_y_n { get; set; }
		public string last_name { get; set; }
		public string marital_status { get; set; }
		public string middle_name { get; set; }
		public string nationality { get; set; }
		public string occupation { get; set; }
		public string pan_number { get; set; }
		public string adhar_number { get; set; }
		public string partner_customer_id { get; set; }
		public string partner_customer_type { get; set; }
		public string party_code { get; set; }
		public string party_status { get; set; }
		public string party_type { get; set; }
		public string priority_customer { get; set; }
		public string priority_customer_remarks { get; set; }
		public string repository_name { get; set; }
		public string sensitive_customer { get; set; }
		public string series_number_of_gst { get; set; }
		public string state { get; set; }
		public string title { get; set; }
		public string type_of_account { get; set; }
		public string mailing_same_as_primary_address { get; set; }
		public string educational_qualification { get; set; }
		public string alternate_number { get; set; }
		/// <summary>
		/// The proposer's addresses and ID documents; iddetails uses the same Iddetail type as
		/// Member.iddetails.
		/// </summary>
		public List<Addressdetail> addressdetails { get; set; }
		public List<Iddetail> iddetails { get; set; }
	}
}
