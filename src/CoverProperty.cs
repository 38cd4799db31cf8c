/*
 * Holds one name/value pair for a Cover, plus an extra object-typed value.
 */
namespace MELLETRA
{
    public class CoverProperty
    {
        public string name { get; set; }
        public string value { get; set; }
        public object multisetAttribute { get; set; }
    }
}
