/*
 * Lays a flat list of sanction records out three per row and can flatten those rows back into
 * tuples that carry a count. Init fills only the ID and name slots and leaves each Number null, so
 * the caller can set them. ReInit then emits one tuple for each slot whose Number has a value.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace QualityAndOrder
{
    class SanctionSplit3Part
    {
        public long Sanction_ID1 { get; set; }
        public long AbnormalItem_ID1 { get; set; }
        public string AbnormalItem_Name1 { get; set; }
        public int? Number1 { get; set; }
        public long Sanction_ID2 { get; set; }
        public long AbnormalItem_ID2 { get; set; }
        public string AbnormalItem_Name2 { get; set; }
        public int? Number2 { get; set; }
        public long Sanction_ID3 { get; set; }
        public long AbnormalItem_ID3 { get; set; }
        public string AbnormalItem_Name3 { get; set; }
        public int? Number3 { get; set; }

        public static List<SanctionSplit3Part> Init(List<Tuple<long, long, string>> list)
        {
            var rs = new List<SanctionSplit3Part>();

            // The row count is the ceiling of Count / 3, so seven items give 2 + 1 = 3 rows. An
            // empty list gives zero rows.
            var len = list.Count / 3;
            if (list.Count % 3 != 0)
                len++;

            for (int i = 0; i < len; i++)
            {
                var line = new SanctionSplit3Part();
                rs.Add(line);

                var index = i * 3;
                var item = list[index];
                line.Sanction_ID1 = item.Item1;
                line.AbnormalItem_ID1 = item.Item2;
                line.AbnormalItem_Name1 = item.Item3;

                ++index;
                // Running out of items can only happen in the last row, so breaking here ends the
                // loop. The unfilled slots keep their defaults: 0 for IDs and null for names and
                // numbers.
                if (index == list.Count)
                    break;

                item = list[index];
                line.Sanction_ID2 = item.Item1;
                line.AbnormalItem_ID2 = item.Item2;
                line.AbnormalItem_Name2 = item.Item3;

                ++index;
                if (index == list.Count)
                    break;

                item = list[index];
                line.Sanction_ID3 = item.Item1;
                line.AbnormalItem_ID3 = item.Item2;
                line.AbnormalItem_Name3 = item.Item3;
            }

            return rs;
        }

        public static List<Tuple<long, long, string, int>> ReInit(List<SanctionSplit3Part> list)
        {
            var rs = new List<Tuple<long, long, string, int>>();

            foreach (var item in list)
            {
                // A slot whose Number is null is skipped, but the scan goes on to the next slot.
                if (item.Number1 != null)
                {
                    var newitem = new Tuple<long, long, string, int>(item.Sanction_ID1, item.AbnormalItem_ID1, item.AbnormalItem_Name1, item.Number1.Value);
                    rs.Add(newitem);
                }

                // A zero Sanction_ID2 is read as an empty slot. The break leaves the foreach
                // entirely, so no later rows are read.
                if (item.Sanction_ID2 == 0)
                    break;

                if (item.Number2 != null)
                {
                    var newitem = new Tuple<long, long, string, int>(item.Sanction_ID2, item.AbnormalItem_ID2, item.AbnormalItem_Name2, item.Number2.Value);
                    rs.Add(newitem);
                }

                if (item.Sanction_ID3 == 0)
                    break;

                if (item.Number3 != null)
                {
                    var newitem = new Tuple<long, long, string, int>(item.Sanction_ID3, item.AbnormalItem_ID3, item.AbnormalItem_Name3, item.Number3.Value);
                    rs.Add(newitem);
                }
            }

            return rs;
        }
    }
}
