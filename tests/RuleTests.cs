/*
 * Unit tests of the layout rules behind the abnormal-item grid and the house tabs, run without a
 * form. Items builds sanctions where item i has sanction ID i, item ID 300 + i and name 项 followed
 * by i. The assembly attribute runs the test classes one at a time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using QualityAndOrder;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace QualityAndOrder.Tests
{
    public class RuleTests
    {
        static List<Tuple<long, long, string>> Items(int count)
        {
            return Enumerable.Range(1, count).Select(i => new Tuple<long, long, string>(i, 300 + i, "项" + i)).ToList();
        }

        [Fact]
        public void SanctionInitLaysItemsThreeARowWithAPartialLastRow()
        {
            // Seven items fill three rows, and the third holds only item 7, so its empty slots
            // read 0 and null; no items give no rows.
            List<SanctionSplit3Part> rows = SanctionSplit3Part.Init(Items(7));

            Assert.Equal(3, rows.Count);
            Assert.Equal(new long[] { 301, 304, 307 }, rows.Select(x => x.AbnormalItem_ID1));
            Assert.Equal(new long[] { 302, 305, 0 }, rows.Select(x => x.AbnormalItem_ID2));
            Assert.Equal(new long[] { 3, 6, 0 }, rows.Select(x => x.Sanction_ID3));
            Assert.Null(rows[2].AbnormalItem_Name2);
            Assert.Empty(SanctionSplit3Part.Init(Items(0)));
        }

        [Fact]
        public void SanctionReInitKeepsEnteredCountsInRowAndSlotOrder()
        {
            List<SanctionSplit3Part> rows = SanctionSplit3Part.Init(Items(7));
            rows[0].Number3 = 4;
            rows[1].Number1 = 0;
            rows[2].Number1 = 9;

            // Only slots holding a count, zero included, are expected back, in row then slot
            // order: 303 is row 0 slot 3, 304 is row 1 slot 1 and 307 is row 2 slot 1.
            var entered = SanctionSplit3Part.ReInit(rows);

            Assert.Equal(new[] { 303L, 304L, 307L }, entered.Select(x => x.Item2));
            Assert.Equal(new[] { 4, 0, 9 }, entered.Select(x => x.Item4));
            Assert.Equal("项3", entered[0].Item3);
        }

        [Fact]
        public void HouseInitGroupsByFirstCharacterAndReversesTheGroups()
        {
            var houses = new List<Tuple<string, string>>
            {
                new Tuple<string, string>("1", "A02"),
                new Tuple<string, string>("2", "B01"),
                new Tuple<string, string>("3", "A01"),
                new Tuple<string, string>("4", "C01"),
            };

            // Houses group by the first character of their name, and the groups are expected in C,
            // B, A order; A02 (ID 1) stays ahead of A01 (ID 3), so members keep input order.
            List<HouseSplitEntity> groups = HouseSplitEntity.Init(houses);

            Assert.Equal(new[] { "C", "B", "A" }, groups.Select(x => x.Part));
            Assert.Equal(new[] { "1", "3" }, groups[2].Details.Select(x => x.Item1));
        }
    }
}
