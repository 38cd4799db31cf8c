/*
 * Holds one set of contact and address values as settable strings with no logic or checks. A
 * BranchDetail can carry any number of these in its addressdetails list.
 */
namespace MELLETRA
{
    public class Addressdetail
    {
        public string address_line_1 { get; set; }
        public string address_line_2 { get; set; }
        public string address_line_3 { get; set; }
        public string alternate_number { get; set; }
        public string city { get; set; }
        public string contact_type { get; set; }
        public string district_town { get; set; }
        public string email_id { get; set; }
        public string emergency_contact_number { get; set; }
        public string landline_number { get; set; }
        public string pin_code { get; set; }
        public string state { get; set; }
        /// <summary>
        /// Spelled in camelCase, unlike the snake_case properties around it, so code that sets or
        /// reads it by name needs this exact form.
        /// </summary>
        public string countryCode { get; set; }
        public string std_code { get; set; }
        public string whatsapp_number { get; set; }
        public string mobile_number { get; set; }
    }
}
