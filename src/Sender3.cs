/*
 * Holds five string values, with CreationDateTime kept as unparsed text. No property is checked or
 * required.
 */
namespace MELLETRA
{
    public class Sender3
    {
        public string LogicalID { get; set; }
        public string TaskID { get; set; }
        public string ReferenceID { get; set; }
        public string CreationDateTime { get; set; }
        public string TODID { get; set; }
    }
}
