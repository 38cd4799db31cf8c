/*
 * One identity-document entry held as a type and number pair of strings. Member1 keeps a list of
 * these.
 */
namespace MELLETRA
{
    public class Iddetail
    {
        public string id_number { get; set; }
        public string id_type { get; set; }
    }
}
