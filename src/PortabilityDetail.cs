/*
 * Describes one earlier policy a member is porting from: insurer, product, dates, cover type and
 * the ported sum insured. Instances sit in Member.portabilityDetails.
 */
using System.Data.SqlClient;

namespace MELLETRA
{
	public class PortabilityDetail
	{
		public string claim_history_in_any_previous_policy { get; set; }
		public string continuity_indicator_approved { get; set; }
		public string date_of_first_enrollment { get; set; }
		public string insurer { get; set; }
		public string insurer_code { get; set; }
		public string member_code { get; set; }
		public string name_of_the_product { get; set; }
		public string party_name { get; set; }
		public string previous_policy_expiry_date { get; set; }
		public string previous_policy_start_date { get; set; }
		public string previous_policy_proposal_number { get; set; }
		/// <summary>
		/// The only object-typed field here, so it accepts any value while the other dates are
		/// strings.
		/// </summary>
		public object since_when_previously_insured { get; set; }
		public string total_ported_sum_insured { get; set; }
		public string type_of_cover { get; set; }
		public string type_of_previous_insurance { get; set; }
	}
}
