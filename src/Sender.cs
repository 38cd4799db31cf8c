/*
 * Sender identifiers and the creation timestamp, held under Metadata and all stored as strings.
 */
using System.Data.SqlClient;

namespace MELLETRA
{
	public class Sender
	{
		public string LogicalID { get; set; }
		public string TaskID { get; set; }
		public string ReferenceID { get; set; }
		public string CreationDateTime { get; set; }
		public string TODID { get; set; }
	}
}
