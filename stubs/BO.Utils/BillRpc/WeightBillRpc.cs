// Stand-in for the ERP server's weigh-bill calls, which are not to be had: reads and updates the
// in-memory ServerStore, and answers with copies as a server's answer would be.
using System;
using System.Collections.Generic;
using System.Linq;
using BO.BO;

namespace BO.Utils.BillRpc
{
    public static class WeightBillRpc
    {
        public static List<WeightBill> GetUnHousedBill(DateTime date)
        {
            lock (ServerStore.Lock)
            {
                return ServerStore.WeightBills
                    .Where(x => !x.AlreadyHouse && ServerStore.WeightDates[x.ID] == date.Date)
                    .Select(ServerStore.Copy).ToList();
            }
        }

        public static WeightBill GetWeightBillOnHousePage(long id)
        {
            lock (ServerStore.Lock)
            {
                WeightBill stored = ServerStore.WeightBills.FirstOrDefault(x => x.ID == id);
                return stored == null ? null : ServerStore.Copy(stored);
            }
        }

        /// <summary>
        /// Replaces the stored bill's housing state with the one given. Returns 1, or 0 where no
        /// bill has that ID.
        /// </summary>
        public static int UpdateInsertHouseAndSanctionInfo(WeightBill bill)
        {
            lock (ServerStore.Lock)
            {
                WeightBill stored = ServerStore.WeightBills.FirstOrDefault(x => x.ID == bill.ID);
                if (stored == null)
                {
                    return 0;
                }
                ServerStore.CopyHouseAndSanction(bill, stored);
                return 1;
            }
        }

        /// <summary>
        /// The head count received on that day: FirstWeightNumber summed over its housed bills.
        /// </summary>
        public static int GetDetailTotalNumber(DateTime date)
        {
            lock (ServerStore.Lock)
            {
                return ServerStore.WeightBills
                    .Where(x => x.AlreadyHouse && ServerStore.WeightDates[x.ID] == date.Date)
                    .Sum(x => x.FirstWeightNumber ?? 0);
            }
        }
    }
}
