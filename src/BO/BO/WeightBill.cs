/*
 * A weigh bill and its housing state: head count, one hog grade, houses and abnormal items. Both
 * detail lists are created with the bill and only exposed through getters, so callers fill or
 * clear them in place.
 */
using System.Collections.Generic;
using System.Linq;

namespace BO.BO
{
    public class WeightBill
    {
        public long ID { get; set; }
        public string B3ID { get; set; }
        public string Supplier_Name { get; set; }
        public int? FirstWeightNumber { get; set; }
        public bool AlreadyHouse { get; set; }
        public long? HogGrade_ID { get; set; }
        public string HogGrade_Name { get; set; }

        /// <summary>
        /// The names of the house details joined, shown in the grid's 圈舍 column.
        /// </summary>
        public string HouseNames
        {
            // Recomputed on every read, in list order; houses A03 then B01 give "A03,B01", and no
            // houses give an empty string.
            get { return string.Join(",", houseDetails.Select(x => x.LiveColonyHouse_Name)); }
        }

        private List<WeightBill_HouseDetail> houseDetails = new List<WeightBill_HouseDetail>();
        public List<WeightBill_HouseDetail> HouseDetails { get { return houseDetails; } }

        private List<WeightBill_SanctionDetail> sanctionDetails = new List<WeightBill_SanctionDetail>();
        public List<WeightBill_SanctionDetail> SanctionDetails { get { return sanctionDetails; } }
    }
}
