/*
 * Wraps a single property of type Sender and nothing else; it starts as null.
 */
namespace MELLETRA
{
    public class Metadata3
    {
        public Sender Sender { get; set; }
    }
}
