/*
 * Holds the premium breakdown shown on the policy kit. Every figure is a string, and total_premium
 * is stored as assigned rather than summed from the other fields.
 */
using System.Data.SqlClient;

namespace MELLETRA
{
	public class PolicyKitPremiumSummary
	{
		public string basic_premium { get; set; }
		public string premium_for_optional_cover { get; set; }
		public string loading { get; set; }
		public string discounts { get; set; }
		public string cgst { get; set; }
		public string sgst { get; set; }
		public string igst { get; set; }
		public string utgst { get; set; }
		public string other_taxes_cess { get; set; }
		public string total_premium { get; set; }
	}
}
