/*
 * One abnormal item noted on a weigh bill, keyed by bill, sanction and item IDs, with a nullable
 * count.
 */
namespace BO.BO
{
    public class WeightBill_SanctionDetail
    {
        public long WeightBill_ID { get; set; }
        public int Index { get; set; }
        public long Sanction_ID { get; set; }
        public long AbnormalItem_ID { get; set; }
        public string AbnormalItem_Name { get; set; }
        public int? Number { get; set; }
    }
}
