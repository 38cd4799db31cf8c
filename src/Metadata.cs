/*
 * Wraps the Sender block that the event request carries under Metadata.
 */
using System.Data.SqlClient;

namespace MELLETRA
{
	public class Metadata
	{
		public Sender Sender { get; set; }
	}
}
