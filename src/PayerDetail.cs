/*
 * Describes a party that pays the premium: identity, tax registration, customer-priority flags,
 * and nested lists of addresses and bank accounts. It repeats many ProposerDetails fields but is a
 * separate class, so the two are not kept in step.
 */
using System.Collections.Generic;
using System.Data.SqlClient;

namespace MELLETRA
{
	public class PayerDetail
	{
		/// <summary>
		/// A string flag, not a bool; nothing here copies proposer values when it marks the payer
		/// as the proposer.
		/// </summary>
		public string payer_same_as_proposer { get; set; }
		public string ceo_club_advisor_customer { get; set; }
		public string country_of_residence { get; set; }
		public string date_of_birth { get; set; }
		public string first_name { get; set; }
		public string full_name { get; set; }
		public string gender { get; set; }
		public string gst_registration_type { get; set; }
		public string hni_customer { get; set; }
		public string id_number { get; set; }
		public string id_type { get; set; }
		public string last_name { get; set; }
		public string middle_name { get; set; }
		public string nationality { get; set; }
		public string pan_number { get; set; }
		public string party_code { get; set; }
		public string party_status { get; set; }
		public string party_type { get; set; }
		public string priority_customer { get; set; }
		public string priority_customer_remarks { get; set; }
		public string relationship_with_proposer { get; set; }
		public string sensitive_customer { get; set; }
		public string series_number_of_gst { get; set; }
		public string state { get; set; }
		public string title { get; set; }
		/// <summary>
		/// Both lists are null until assigned, and a payer may carry several addresses and bank
		/// accounts.
		/// </summary>
		public List<Addressdetail> addressdetails { get; set; }
		public List<Bankaccountdetail> bankaccountdetails { get; set; }
	}
}
