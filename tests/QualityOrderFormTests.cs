/*
 * UI tests that build the form through IAfterLogin and drive it by finding controls by name,
 * pressing buttons and raising grid events. They then check the form's controls and the store as
 * WeightBillRpc reports it. xUnit makes a new class instance per test, so each test gets its own
 * form, and Dispose closes it. Helpers pump the message loop with Application.DoEvents wherever
 * focus, tab changes or timer ticks must be handled before an assertion.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BO.BO;
using BO.Utils;
using BO.Utils.BillRpc;
using BWP.WinFormControl;
using Xunit;

namespace QualityAndOrder.Tests
{
    /// <summary>
    /// Drives the real form, joined as Program joins it, against the server stand-in. The store
    /// lasts for the whole run, so each test keeps to its own weigh date or bill.
    /// </summary>
    public class QualityOrderFormTests : IDisposable
    {
        /// <summary>
        /// A grade or house button counts as chosen only when its back color equals this one
        /// exactly.
        /// </summary>
        static readonly Color Selected = Color.FromArgb(66, 163, 218);

        readonly Form form;

        /// <summary>
        /// Show creates the window and control handles, and DoEvents handles pending messages
        /// before a test looks up controls.
        /// </summary>
        public QualityOrderFormTests()
        {
            IAfterLogin afterLogin = new QualityOrderForm();
            form = afterLogin.Generate();
            form.Show();
            Application.DoEvents();
        }

        public void Dispose()
        {
            // A test may already have closed and disposed the form, as the close-button test does,
            // so it is only closed while still alive.
            if (!form.IsDisposed)
            {
                form.Close();
            }
        }

        T Find<T>(string name) where T : Control
        {
            // Searches nested controls too; Single fails the test at once when a name is missing
            // or used twice, rather than acting on the wrong control.
            return (T)form.Controls.Find(name, true).Single();
        }

        void Press(params string[] names)
        {
            foreach (string name in names)
            {
                // PerformClick raises Click only when the button can be selected, meaning it and
                // its parents are visible and enabled; the names are pressed in the order given,
                // so "_1", "_0", "_7" types 107.
                Find<Button>(name).PerformClick();
            }
        }

        DataGridView BillGrid
        {
            get { return Find<DataGridView>("weightBillGrid"); }
        }

        DataGridView SanctionGrid
        {
            get { return Find<DataGridView>("sanctionGrid"); }
        }

        void Sync(int daysBeforeToday)
        {
            Find<UDatePicker>("testTimeInput").Date = DateTime.Today.AddDays(-daysBeforeToday);
            Find<Button>("syncBtn").PerformClick();
        }

        /// <summary>
        /// Convert.ToInt64 lets the W_ID cell hold any numeric type; Single fails when the bill is
        /// absent or listed twice.
        /// </summary>
        DataGridViewRow BillRow(long id)
        {
            return BillGrid.Rows.Cast<DataGridViewRow>().Single(x => Convert.ToInt64(x.Cells["W_ID"].Value) == id);
        }

        /// <summary>
        /// Setting CurrentCell alone raises no CellClick, so the protected OnCellClick is invoked
        /// by reflection for the row's B3ID cell, as a mouse click would raise it.
        /// </summary>
        void ClickBill(long id)
        {
            DataGridViewRow row = BillRow(id);
            BillGrid.CurrentCell = row.Cells["W_B3ID"];
            typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(BillGrid, new object[] { new DataGridViewCellEventArgs(BillGrid.CurrentCell.ColumnIndex, row.Index) });
        }

        /// <summary>
        /// Focuses the abnormal-item grid, which turns the keypad to it, and makes the cell current.
        /// </summary>
        SanctionSplit3Part SanctionCell(int column, int row)
        {
            // The abnormal-item grid is on the first tab, and Focus has no effect on a hidden
            // control; DoEvents lets the focus change be handled before the current cell moves.
            Find<TabControl>("uTabControl2").SelectedIndex = 0;
            SanctionGrid.Focus();
            Application.DoEvents();
            SanctionGrid.CurrentCell = SanctionGrid[column, row];
            // Returns the bound row object, so a test reads the Number1 to Number3 slots directly
            // instead of parsing cells.
            return (SanctionSplit3Part)SanctionGrid.Rows[row].DataBoundItem;
        }

        /// <summary>
        /// Shows the house's tab and page as a user would, then presses it.
        /// </summary>
        void PressHouse(params string[] names)
        {
            // Houses are on the second tab; because PerformClick ignores a button with a hidden
            // parent, each level is shown first.
            Find<TabControl>("uTabControl2").SelectedIndex = 1;
            foreach (string name in names)
            {
                Button house = Find<Button>(name);
                // A house button sits in a panel, and that panel sits in a tab page of housePanel.
                TabPage tab = (TabPage)house.Parent.Parent;
                Find<TabControl>("housePanel").SelectedTab = tab;
                // Page buttons carry their house panel as Tag; pressing the one for this house's
                // panel shows it. When none matches, the house is pressed without a page switch.
                Button page = tab.Controls.OfType<FlowLayoutPanel>().SelectMany(x => x.Controls.OfType<Button>())
                    .FirstOrDefault(x => x.Tag == house.Parent);
                if (page != null)
                {
                    page.PerformClick();
                }
                house.PerformClick();
            }
        }

        bool IsSelected(string buttonName)
        {
            return Find<Button>(buttonName).BackColor == Selected;
        }

        /// <summary>
        /// Start-up layout, with nothing synced or pressed yet.
        /// </summary>
        [Fact]
        public void StartShowsGradesHouseTabsWithPagesAndAbnormalItemsThreeARow()
        {
            Assert.Equal(new[] { "一级", "二级", "三级", "等外" },
                Find<FlowLayoutPanel>("hogGradePanel").Controls.Cast<Button>().Select(x => x.Text));
            TabControl housePanel = Find<TabControl>("housePanel");
            // House groups appear as tabs in reverse order, as HouseSplitEntity.Init returns them
            // in RuleTests.
            Assert.Equal(new[] { "B", "A" }, housePanel.TabPages.Cast<TabPage>().Select(x => x.Text));
            // A FlowLayoutPanel Tag tells page buttons apart from house buttons.
            Assert.Equal(new[] { "1", "2" }, housePanel.TabPages[1].Controls.OfType<FlowLayoutPanel>()
                .SelectMany(x => x.Controls.OfType<Button>()).Where(x => x.Tag is FlowLayoutPanel).Select(x => x.Text));
            // Any change to how many houses a page holds changes these child counts.
            Assert.Equal(48, Find<Button>("_101").Parent.Controls.Count);
            Assert.Equal(4, Find<Button>("_152").Parent.Controls.Count);
            Assert.Equal(3, SanctionGrid.Rows.Count);
            Assert.Equal("死猪", SanctionGrid.Rows[2].Cells["S_AbnormalItem_Name1"].Value);
        }

        /// <summary>
        /// Only bills of the picked day that are not yet housed are expected, in grid order.
        /// </summary>
        [Fact]
        public void SyncListsTheChosenDaysUnhousedBillsOnly()
        {
            Sync(1);

            Assert.Equal(new[] { "GB0006", "GB0007", "GB0008" },
                BillGrid.Rows.Cast<DataGridViewRow>().Select(x => x.Cells["W_B3ID"].Value));
        }

        [Fact]
        public void ClickingABillLoadsItsSavedState()
        {
            // Bill 9's state is saved straight through the RPC, so the form first sees it when
            // Sync reloads the day.
            WeightBill saved = WeightBillRpc.GetWeightBillOnHousePage(9);
            saved.FirstWeightNumber = 12;
            saved.HogGrade_ID = 12;
            saved.HouseDetails.Add(new WeightBill_HouseDetail() { WeightBill_ID = 9, LiveColonyHouse_ID = 102, Index = 1 });
            saved.HouseDetails.Add(new WeightBill_HouseDetail() { WeightBill_ID = 9, LiveColonyHouse_ID = 205, Index = 2 });
            // The check reads Number2 of row 1, where the fifth item lands with three items a row.
            saved.SanctionDetails.Add(new WeightBill_SanctionDetail() { WeightBill_ID = 9, Sanction_ID = 5, AbnormalItem_ID = 305, Number = 3 });
            WeightBillRpc.UpdateInsertHouseAndSanctionInfo(saved);
            Sync(2);

            ClickBill(9);

            Assert.Equal("12", Find<TextBox>("numberBox").Text);
            Assert.True(IsSelected("_12"));
            Assert.False(IsSelected("_11"));
            Assert.True(IsSelected("_102") && IsSelected("_205"));
            Assert.False(IsSelected("_101"));
            Assert.Equal(3, ((SanctionSplit3Part)SanctionGrid.Rows[1].DataBoundItem).Number2);
        }

        /// <summary>
        /// A zero on an empty box is dropped, digits append, back removes the last digit and clear
        /// empties the box.
        /// </summary>
        [Fact]
        public void KeypadEditsTheHeadCount()
        {
            TextBox numberBox = Find<TextBox>("numberBox");

            Press("_0");
            Assert.Equal("", numberBox.Text);
            Press("_1", "_0", "_7");
            Assert.Equal("107", numberBox.Text);
            Press("_back");
            Assert.Equal("10", numberBox.Text);
            Press("_clear");
            Assert.Equal("", numberBox.Text);
        }

        [Fact]
        public void KeypadFillsTheSlotOfTheCurrentAbnormalItemCell()
        {
            // With an abnormal-item cell current, digits go to that row's slot, not to the count
            // box.
            SanctionSplit3Part row = SanctionCell(5, 0);
            Press("_4");
            Assert.Equal(4, row.Number3);
            Assert.Null(row.Number1);

            // Row 2, column 3 is expected to take no count, and the count box stays untouched as
            // well.
            row = SanctionCell(3, 2);
            Press("_4");
            Assert.Null(row.Number2);
            Assert.Equal("", Find<TextBox>("numberBox").Text);
        }

        /// <summary>
        /// Same zero and back rules as the count box, but an emptied slot reads null, and clear
        /// also sets it to null.
        /// </summary>
        [Fact]
        public void KeypadNumberRuleOnAnAbnormalItemCount()
        {
            SanctionSplit3Part row = SanctionCell(0, 1);

            Press("_0");
            Assert.Null(row.Number1);
            Press("_2", "_0");
            Assert.Equal(20, row.Number1);
            Press("_back");
            Assert.Equal(2, row.Number1);
            Press("_back");
            Assert.Null(row.Number1);
            Press("_3", "_clear");
            Assert.Null(row.Number1);
        }

        [Fact]
        public void GradeIsOneAtATimeAndHousesToggleAcrossPages()
        {
            // Pressing a second grade moves the choice, and pressing the chosen grade again clears
            // it.
            Press("_11", "_13");
            Assert.False(IsSelected("_11"));
            Assert.True(IsSelected("_13"));
            Press("_13");
            Assert.False(IsSelected("_13"));

            // Pressing _150 is expected to switch pages, which hides _101's panel.
            PressHouse("_101", "_150");
            Assert.False(Find<Button>("_101").Parent.Visible);
            // _101 is pressed a second time after a page switch, so it is unchosen while the
            // others stay chosen.
            PressHouse("_201", "_101");
            Assert.False(IsSelected("_101"));
            Assert.True(IsSelected("_150") && IsSelected("_201"));
        }

        [Fact]
        public void SubmitSavesTheBillAndShowsTheDaysHousedTotal()
        {
            // Full round trip: count 25, grade 13, houses 103 and 201, and a count of 2 in the
            // first abnormal-item slot.
            Sync(3);
            ClickBill(11);
            Press("_2", "_5", "_13");
            PressHouse("_103", "_201");
            SanctionCell(1, 0);
            Press("_2");

            // The timer closes the message box the commit opens, which would otherwise block the
            // test.
            CloseMessageBoxDuring(() => Press("commitBtn"));

            WeightBill stored = WeightBillRpc.GetWeightBillOnHousePage(11);
            Assert.True(stored.AlreadyHouse);
            Assert.Equal(25, stored.FirstWeightNumber);
            Assert.Equal(13, stored.HogGrade_ID);
            // Houses keep their press order, and only the one slot given a count becomes a
            // sanction detail.
            Assert.Equal(new long[] { 103, 201 }, stored.HouseDetails.Select(x => x.LiveColonyHouse_ID));
            Assert.Equal(new long[] { 301 }, stored.SanctionDetails.Select(x => x.AbnormalItem_ID));
            Assert.Equal(2, stored.SanctionDetails[0].Number);
            Assert.Equal(Color.YellowGreen, BillRow(11).DefaultCellStyle.BackColor);
            Assert.Equal("A03,B01", BillRow(11).Cells["W_HouseNames"].Value);
            // The total is the saved count, since GetDetailTotalNumber sums FirstWeightNumber over
            // the day's housed bills.
            Assert.Equal("25", Find<Label>("inHouseNumberLabel").Text);
        }

        [Fact]
        public void SubmitWithoutACountSaysSoAndSavesNothing()
        {
            Sync(4);
            ClickBill(13);
            Press("_11");
            PressHouse("_104");

            // Pressing the button on the test thread lets the exception reach the test instead of
            // Program's handler; Assert.Throws wants exactly System.Exception, not a subclass.
            Exception error = Assert.Throws<Exception>(() => Press("commitBtn"));

            Assert.Equal("数量不能为空", error.Message);
            Assert.False(WeightBillRpc.GetWeightBillOnHousePage(13).AlreadyHouse);
        }

        /// <summary>
        /// With no date picked, the label is expected to stay at 0 through 2.5 seconds of pumping.
        /// Once today is picked, bill 5, saved as housed with 7 head, should show within 5 seconds,
        /// with no text set off the UI thread.
        /// </summary>
        [Fact]
        public void PollShowsTheDaysHousedTotalOnTheUiThreadAndOutlivesAFailedLookup()
        {
            Label label = Find<Label>("inHouseNumberLabel");
            bool setOffUiThread = false;
            // InvokeRequired is true when the handler runs on another thread, so a cross-thread
            // set is recorded even if it raises no exception.
            label.TextChanged += (sender, e) => setOffUiThread |= label.InvokeRequired;
            Find<UDatePicker>("testTimeInput").Date = null;
            WeightBill saved = WeightBillRpc.GetWeightBillOnHousePage(5);
            saved.AlreadyHouse = true;
            saved.FirstWeightNumber = 7;
            WeightBillRpc.UpdateInsertHouseAndSanctionInfo(saved);

            // The condition never holds, so this pumps messages for the full 2.5 seconds.
            PumpUntil(() => false, 2500);
            Assert.Equal("0", label.Text);
            Find<UDatePicker>("testTimeInput").Date = DateTime.Today;

            Assert.True(PumpUntil(() => label.Text == "7", 5000));
            Assert.False(setOffUiThread);
        }

        [Fact]
        public void CloseClosesTheFormAndEndsItsSyncThread()
        {
            // The private syncThread is read by reflection before closing; Join returns false if
            // the thread still runs after 5 seconds.
            Thread syncThread = (Thread)typeof(QualityOrderForm)
                .GetField("syncThread", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);

            Press("closeBtn");

            Assert.True(form.IsDisposed);
            Assert.True(syncThread.Join(5000));
        }

        /// <summary>
        /// Pumping lets timers and marshalled calls run on this thread, with a check every 20 ms;
        /// the final check counts a condition met right at the deadline.
        /// </summary>
        static bool PumpUntil(Func<bool> done, int milliseconds)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return done();
        }

        /// <summary>
        /// Runs the action while a timer closes the message box that it opens.
        /// </summary>
        void CloseMessageBoxDuring(Action action)
        {
            // A Windows Forms timer ticks through this thread's message loop, which a modal
            // message box keeps pumping, so Tick can close the box while action is blocked.
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer() { Interval = 100 })
            {
                timer.Tick += (sender, e) =>
                {
                    // ToList copies the list first, because closing a form changes
                    // Application.OpenForms; the form under test is left open.
                    foreach (Form open in Application.OpenForms.Cast<Form>().Where(x => x != form).ToList())
                    {
                        open.Close();
                    }
                };
                timer.Start();
                action();
            }
        }
    }
}
