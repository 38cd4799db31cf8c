/*
 * One room line inside a ClaimsDetail, with its dates and amounts as strings. Nothing checks that
 * start_date comes before end_date.
 */
namespace MELLETRA
{
    public class RoomDetail
    {
        public string room_type { get; set; }
        public string start_date { get; set; }
        public string end_date { get; set; }
        public string billing_amount { get; set; }
        public string approved_amount { get; set; }
    }
}
