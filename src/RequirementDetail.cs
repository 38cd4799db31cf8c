/*
 * One document requirement under a chaser: name and code, status, creator and modifier with their
 * dates, mandatory and type flags, and remarks.
 */
using System.Data.SqlClient;

namespace MELLETRA
{
	public class RequirementDetail
	{
		public string requirement_doc_name { get; set; }
		public string requirement_doc_code { get; set; }
		public string requirement_status { get; set; }
		public string requirement_created_by { get; set; }
		public string requirement_modified_by { get; set; }
		public string requirement_created_date { get; set; }
		public string requirement_modified_date { get; set; }
		public string requirement_mandatory { get; set; }
		public string requirement_reqtype { get; set; }
		public string requirement_reqflag { get; set; }
		public string requirement_requiredin { get; set; }
		public string requirement_reqdtls { get; set; }
		/// <summary>
		/// These two are typed object, unlike the string fields around them, so they take any
		/// value.
		/// </summary>
		public object requirement_remarks { get; set; }
		public object requirement_deficient_indicator { get; set; }
		public string requirement_generation_remarks { get; set; }
	}
}
