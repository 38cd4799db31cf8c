/*
 * Describes the event request: top-level identifiers and routing strings, a Metadata object that
 * wraps the Sender, and a NewBusiness object that holds the policy and its members. The
 * new-business variant reuses this shape unchanged.
 */
using System.Data.SqlClient;

namespace MELLETRA
{
	public class EVENTTRIGGER_REN_REQ
	{
		public string event_type { get; set; }
		public string policy_id { get; set; }
		public string application_number { get; set; }
		public object alert_id_list { get; set; }
		public string channel_id { get; set; }
		public string request_id { get; set; }
		public string field_1 { get; set; }
		public string device_token { get; set; }
		public string app_member_id { get; set; }
		public Metadata Metadata { get; set; }
		public object ClickPss_Header { get; set; }
		public NewBusiness NewBusiness { get; set; }
	}

	/// <summary>
	/// The new-business event: the same envelope as a renewal.
	/// </summary>
	public class EventtriggerNB_REQ : EVENTTRIGGER_REN_REQ
	{
	}
}
