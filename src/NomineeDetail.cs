/*
 * One nominee on the policy. Name, contact, share percentage and relationship are strings, while
 * address, age, birth date, gender and most appointee fields are typed object.
 */
using System.Data.SqlClient;

namespace MELLETRA
{
	public class NomineeDetail
	{
		public object address_of_nominee { get; set; }
		public object age { get; set; }
		public object appointee_name { get; set; }
		public object date_of_birth { get; set; }
		public string nominee_contact_number { get; set; }
		public object nominee_gender { get; set; }
		public string nominee_name { get; set; }
		public string nominee_percentage { get; set; }
		public string nominee_relationship_with_proposer { get; set; }
		public object relationship_of_appointee_with_the_nominee { get; set; }
		public string appointee_age { get; set; }
	}
}
