/*
 * One document chaser raised for a member, with its requirement lines and a schedule list. The
 * schedule's element class has no properties, so schedule entries carry no data.
 */
using System.Collections.Generic;
using System.Data.SqlClient;

namespace MELLETRA
{
	public class MemberDocumentChaserDetail
	{
		public string chaser_type { get; set; }
		public string document_id { get; set; }
		public string document_name { get; set; }
		public string created_date { get; set; }
		public List<RequirementDetail> requirementDetails { get; set; }
		public List<ChaserSchedule> chaserSchedule { get; set; }
	}

	public class ChaserSchedule
	{
	}
}
