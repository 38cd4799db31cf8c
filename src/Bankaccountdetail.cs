/*
 * Groups one bank account's values as strings. account_number and confirm_account_number are
 * independent properties, and nothing here checks that they match.
 */
namespace MELLETRA
{
    public class Bankaccountdetail
    {
        public string account_number { get; set; }
        public string account_type { get; set; }
        public string bank_name { get; set; }
        public string confirm_account_number { get; set; }
        public string ifsc_code { get; set; }
        public string micr_code { get; set; }
    }
}
