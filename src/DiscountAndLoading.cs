/*
 * Holds one discount or loading entry. The rates are strings, while discount_loading_type and
 * if_others_please_specify are object-typed and may hold any value.
 */
namespace MELLETRA
{
    public class DiscountAndLoading
    {
        public string applicable_level { get; set; }
        public string discount_loading_reason { get; set; }
        public object discount_loading_type { get; set; }
        public string discount_rate { get; set; }
        public object if_others_please_specify { get; set; }
        public string loading_rate { get; set; }
        public string discount_and_loading_reason { get; set; }
    }
}
