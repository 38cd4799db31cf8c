/*
 * Carries one auto-debit record as string properties with no behaviour. Amounts, dates, flags and
 * statuses are all held as text, and nothing here checks their format or range.
 */
namespace MELLETRA
{
    public class AutoDebit
    {
        public string auto_debit_flag { get; set; }
        public string remarks { get; set; }
        public string mandate_type { get; set; }
        public string registration_status { get; set; }
        public string reason { get; set; }
        public string payment_gateaway_name { get; set; }
        public string order_id { get; set; }
        public string pay_id { get; set; }
        public string token_id { get; set; }
        public string utility_code { get; set; }
        public string umrn_number { get; set; }
        public string mandate_category { get; set; }
        public string expected_debit_date { get; set; }
        public string debit_date { get; set; }
        /// <summary>
        /// Held as text, so amounts must be parsed before they are ordered or added: compared as
        /// strings, "1500" sorts before "900" because '1' precedes '9'.
        /// </summary>
        public string debit_amount { get; set; }
        public string debit_status { get; set; }
        public string debit_failure_reason { get; set; }
        public string debit_frequency { get; set; }
        public string customer_id { get; set; }
        public string source_updated_by { get; set; }
    }
}
