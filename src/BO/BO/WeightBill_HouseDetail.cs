/*
 * One house a weigh bill is placed in, keyed by bill and house IDs.
 */
namespace BO.BO
{
    public class WeightBill_HouseDetail
    {
        public long WeightBill_ID { get; set; }
        public long LiveColonyHouse_ID { get; set; }
        public string LiveColonyHouse_Name { get; set; }
        public int Index { get; set; }
    }
}
