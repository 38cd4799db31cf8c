/*
 * Describes one intermediary as a flat list of string properties, with no methods and no nested
 * types. Identity, contact, bank, licence, partner and sales-manager values all sit side by side.
 * Every value starts as null and is stored as text, so dates, limits and flags are neither parsed
 * nor checked here. Grouped fields such as the bank block or the partner references are
 * independent properties, and nothing keeps them consistent with each other.
 */
namespace MELLETRA
{
    public class IntermidiaryDetail
    {
        public string aadhar_number { get; set; }
        public string affiliation_flag { get; set; }
        /// <summary>
        /// Validity dates, like license_start_date and license_end_date, are plain strings, so
        /// nothing ensures a start comes before its end. Comparing them as text only works if both
        /// share a sortable format such as year-month-day.
        /// </summary>
        public string agent_validity_end_date { get; set; }
        public string agent_validity_start_date { get; set; }
        public string alternate_email { get; set; }
        public string alternate_phone_number_1 { get; set; }
        public string alternate_phone_number_2 { get; set; }
        public string backdation_limit { get; set; }
        /// <summary>
        /// banking_limit and banking_limit_amount are separate strings, and a value in one implies
        /// nothing about the other.
        /// </summary>
        public string banking_limit { get; set; }
        public string banking_limit_amount { get; set; }
        /// <summary>
        /// cancellation_date, revocation_date and suspension_date are independent text values, and
        /// nothing here derives intermed_status from them.
        /// </summary>
        public string cancellation_date { get; set; }
        public string channel_type { get; set; }
        public string cheque_acceptance { get; set; }
        public string city { get; set; }
        public string claim_email { get; set; }
        public string claim_mobile_number { get; set; }
        public string commission_payable { get; set; }
        public string date_of_birth { get; set; }
        public string department { get; set; }
        public string designation { get; set; }
        public string district { get; set; }
        public string educational_qualification { get; set; }
        public string gender { get; set; }
        public string gst_number { get; set; }
        /// <summary>
        /// The address is one free-text string, while city, district, state and pincode sit in
        /// their own properties with no link between them.
        /// </summary>
        public string intermediary_address { get; set; }
        /// <summary>
        /// The intermed_bank_* block holds the same kind of data as Bankaccountdetail, but as loose
        /// strings on this class rather than a nested object.
        /// </summary>
        public string intermed_bank_account_number { get; set; }
        public string intermed_bank_account_type { get; set; }
        public string intermed_bank_branch_code { get; set; }
        public string intermed_bank_branch_name { get; set; }
        public string intermed_bank_code { get; set; }
        public string intermed_bank_ifsc_code { get; set; }
        public string intermed_bank_micr_code { get; set; }
        public string intermed_bank_name { get; set; }
        public string intermed_branch_code { get; set; }
        public string intermed_branch_name { get; set; }
        public string intermed_classification { get; set; }
        public string intermed_code { get; set; }
        public string intermed_mobile_number { get; set; }
        public string intermed_name { get; set; }
        public string intermed_status { get; set; }
        public string irda_license_number { get; set; }
        /// <summary>
        /// Spelled itermediary_email_id; any code that sets or reads it by name must use this exact
        /// form.
        /// </summary>
        public string itermediary_email_id { get; set; }
        public string lg_code_lan_number { get; set; }
        public string license_end_date { get; set; }
        public string license_start_date { get; set; }
        public string line_of_business { get; set; }
        public string name_of_the_nominee { get; set; }
        public string operation_email { get; set; }
        public string operation_mobile_number { get; set; }
        public string ops_zone { get; set; }
        public string pan_number { get; set; }
        public string parent_branch { get; set; }
        public string parent_channel_type { get; set; }
        public string parent_code { get; set; }
        public string parent_name { get; set; }
        public string partner_branch_code { get; set; }
        public string partner_branch_name { get; set; }
        public string partner_customer_id { get; set; }
        /// <summary>
        /// The six reference slots, partner_reference_number_1 to _6, are separate properties
        /// rather than a list, so a seventh value has nowhere to go.
        /// </summary>
        public string partner_reference_number_1 { get; set; }
        public string partner_reference_number_2 { get; set; }
        public string partner_reference_number_3 { get; set; }
        public string partner_reference_number_4 { get; set; }
        public string partner_reference_number_5 { get; set; }
        public string partner_reference_number_6 { get; set; }
        public string partner_specified_person_code { get; set; }
        public string partner_specified_person_name { get; set; }
        public string partner_specified_person_status { get; set; }
        public string payment_mode { get; set; }
        public string pincode { get; set; }
        public string relationship_with_nominee { get; set; }
        public string revocation_date { get; set; }
        /// <summary>
        /// The sales_manager_* values are stored on the intermediary itself, so changing the
        /// manager means updating each of these strings.
        /// </summary>
        public string sales_manager_code { get; set; }
        public string sales_manager_mobile_number { get; set; }
        public string sales_manager_email_id { get; set; }
        public string sales_manager_name { get; set; }
        public string sales_manager_status { get; set; }
        public string sales_zone { get; set; }
        public string state { get; set; }
        public string suspension_date { get; set; }
        public string tie_up { get; set; }
        public string tie_up_code { get; set; }
        public string tie_up_name { get; set; }
        public string title { get; set; }
        public string transaction_type { get; set; }
    }
}
