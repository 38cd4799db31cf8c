/*
 * A name/value pair with an extra object-typed value. ClaimProperty inherits all three properties
 * from it.
 */
namespace MELLETRA
{
    public class RowAttribute
    {
        public string name { get; set; }
        public string value { get; set; }
        public object multisetAttribute { get; set; }
    }
}
