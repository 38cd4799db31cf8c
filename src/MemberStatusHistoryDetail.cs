/*
 * One entry in a member's status history: status, substatus, effective date, acting user and
 * remarks, all held as strings.
 */
using System.Data.SqlClient;

namespace MELLETRA
{
	public class MemberStatusHistoryDetail
	{
		public string member_status { get; set; }
		public string member_substatus { get; set; }
		public string effective_date { get; set; }
		public string user { get; set; }
		public string remarks { get; set; }
	}
}
