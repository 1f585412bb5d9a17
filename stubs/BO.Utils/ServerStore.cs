// Stand-in for the ERP server behind BaseInfoRpcUtil and WeightBillRpc, which is not to be had:
// an in-memory store seeded from ServerData.txt beside the exe. Updates last while the program
// runs. Callers hold Lock while they use it and hand out copies, never the stored objects.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using BO.BO;

namespace BO.Utils
{
    static class ServerStore
    {
        public static readonly object Lock = new object();
        public static readonly List<Tuple<string, string>> HogGrades = new List<Tuple<string, string>>();
        public static readonly List<Tuple<string, string>> LiveColonyHouses = new List<Tuple<string, string>>();
        public static readonly List<Tuple<long, long, string>> Sanctions = new List<Tuple<long, long, string>>();
        public static readonly List<WeightBill> WeightBills = new List<WeightBill>();
        public static readonly Dictionary<long, DateTime> WeightDates = new Dictionary<long, DateTime>();

        /// <summary>
        /// Reads one record a line, fields split by '|'; blank lines and lines starting with # are
        /// skipped. A bill's last field is its weigh date as days before today.
        /// </summary>
        static ServerStore()
        {
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ServerData.txt");
            foreach (string line in File.ReadAllLines(path))
            {
                if (line.Trim().Length == 0 || line.StartsWith("#"))
                {
                    continue;
                }
                string[] fields = line.Split('|');
                switch (fields[0])
                {
                    case "grade":
                        HogGrades.Add(new Tuple<string, string>(fields[1], fields[2]));
                        break;
                    case "house":
                        LiveColonyHouses.Add(new Tuple<string, string>(fields[1], fields[2]));
                        break;
                    case "sanction":
                        Sanctions.Add(new Tuple<long, long, string>(long.Parse(fields[1]), long.Parse(fields[2]), fields[3]));
                        break;
                    case "bill":
                        WeightBill bill = new WeightBill() { ID = long.Parse(fields[1]), B3ID = fields[2], Supplier_Name = fields[3] };
                        WeightBills.Add(bill);
                        WeightDates[bill.ID] = DateTime.Today.AddDays(-int.Parse(fields[4]));
                        break;
                    default:
                        throw new InvalidDataException("ServerData.txt: unknown record " + fields[0]);
                }
            }
        }

        public static WeightBill Copy(WeightBill bill)
        {
            WeightBill copy = new WeightBill() { ID = bill.ID, B3ID = bill.B3ID, Supplier_Name = bill.Supplier_Name };
            CopyHouseAndSanction(bill, copy);
            return copy;
        }

        /// <summary>
        /// Copies the housing state (count, grade, houses and abnormal items) into new detail
        /// objects, replacing what target held.
        /// </summary>
        public static void CopyHouseAndSanction(WeightBill source, WeightBill target)
        {
            target.AlreadyHouse = source.AlreadyHouse;
            target.FirstWeightNumber = source.FirstWeightNumber;
            target.HogGrade_ID = source.HogGrade_ID;
            target.HogGrade_Name = source.HogGrade_Name;
            target.HouseDetails.Clear();
            target.HouseDetails.AddRange(source.HouseDetails.Select(x => new WeightBill_HouseDetail()
            {
                WeightBill_ID = x.WeightBill_ID,
                LiveColonyHouse_ID = x.LiveColonyHouse_ID,
                LiveColonyHouse_Name = x.LiveColonyHouse_Name,
                Index = x.Index,
            }));
            target.SanctionDetails.Clear();
            target.SanctionDetails.AddRange(source.SanctionDetails.Select(x => new WeightBill_SanctionDetail()
            {
                WeightBill_ID = x.WeightBill_ID,
                Index = x.Index,
                Sanction_ID = x.Sanction_ID,
                AbnormalItem_ID = x.AbnormalItem_ID,
                AbnormalItem_Name = x.AbnormalItem_Name,
                Number = x.Number,
            }));
        }
    }
}
