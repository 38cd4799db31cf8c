/*
 * One question and its answer, keyed by question_code, in a member's questionnaire list.
 */
using System.Data.SqlClient;

namespace MELLETRA
{
	public class Questionnaire
	{
		public string question { get; set; }
		public string answer { get; set; }
		public string question_code { get; set; }
	}
}
