/*
 * Top-level container that pairs event identifiers with one Claims instance and a Metadata value.
 * Its identifiers are strings or objects, it has no behaviour, and every property starts as null
 * until set.
 */
namespace MELLETRA
{
    public class Eventtrigger_claimsreq
    {
        public string event_type { get; set; }
        public object serviceRequestNumber { get; set; }
        public string policy_id { get; set; }
        public string application_number { get; set; }
        public object alert_id_list { get; set; }
        public string request_id { get; set; }
        public string field_1 { get; set; }
        public string device_token { get; set; }
        public string app_member_id { get; set; }
        public string urlMode { get; set; }
        public Claims claims { get; set; }
        public Metadata Metadata { get; set; }
        public object ClickPss_Header { get; set; }
    }
}
