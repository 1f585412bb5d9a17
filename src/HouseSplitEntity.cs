/*
 * Groups pairs of strings by the first character of each pair's second string. Pairs keep their
 * input order inside a group, and the groups come out in reverse order of first appearance.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace QualityAndOrder
{
    class HouseSplitEntity
    {
        public string Part { get; set; }


        private List<Tuple<string, string>> details = new List<Tuple<string, string>>();
        public List<Tuple<string, string>> Details { get { return details; } }

        public static List<HouseSplitEntity> Init(List<Tuple<string, string>> list)
        {
            var rs = new List<HouseSplitEntity>();

            foreach(var item in list)
            {
                // Item2 must be non-empty, because its first character is read as the group key.
                var part = item.Item2[0].ToString();
                var line = rs.FirstOrDefault(x => x.Part == part);
                if(line == null)
                {
                    line = new HouseSplitEntity() { Part = part };
                    rs.Add(line);
                }

                line.Details.Add(new Tuple<string, string>(item.Item1, item.Item2));
            }

            // Example: second strings "a1", "b2" and "a3" give groups a{a1, a3} and then b{b2},
            // which the reversal turns into b, a.
            rs.Reverse();

            return rs;
        }
    }
}
