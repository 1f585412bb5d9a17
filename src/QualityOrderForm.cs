/*
 * Runs a touch-screen form where an operator picks a weight bill for a date, enters its head
 * count, one grade, any number of houses and per-item sanction counts, and submits them through
 * WeightBillRpc. The constructor loads grades, houses and sanction items once, and turns them into
 * button panels and a grid. The sync button loads the unhoused bills, and a click on a bill clears
 * the inputs and fills them from the server's copy. Commit then builds the bill's details from the
 * inputs. The keypad, the selection lists and sanctionList are shared state, and flag decides
 * whether a key press goes to the head-count box or to the sanction grid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BWP.WinFormControl;
using BO.Utils.BillRpc;
using BO.Utils;
using BO.BO;
using System.Threading;

namespace QualityAndOrder
{
    public partial class QualityOrderForm : Form, IAfterLogin
    {
        /// <summary>
        /// Pairs of grade ID and display name. Each grade button keeps its pair in Tag, and
        /// GetHouseDataFromUI parses Item1 as a long.
        /// </summary>
        List<Tuple<string, string>> hogGradeList;
        /// <summary>
        /// One entry per house group. Each entry becomes a tab whose Details pairs (house ID, name)
        /// become the house buttons.
        /// </summary>
        List<HouseSplitEntity> houseList;
        /// <summary>
        /// Bound directly as the sanction grid's DataSource, so editing Number1..3 on these objects
        /// is what the grid shows after Refresh. ResetTab1Controls and Tab1AppToUI write into the
        /// same list.
        /// </summary>
        List<SanctionSplit3Part> sanctionList;
        /// <summary>
        /// Filled only by syncBtn_Click. BindWeightBillGrid reads it, so binding before the first
        /// sync would hit a null list.
        /// </summary>
        List<WeightBill> weightBills;
        Thread syncThread;

        readonly Color btnSelectForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
        readonly Color btnSelectBackColor = System.Drawing.Color.FromArgb(66, 163, 218);
        Color btnUnSelectForeColor = System.Drawing.SystemColors.ControlText;
        Color btnUnSelectBackColor = System.Drawing.Color.FromArgb(225, 225, 225);
        /// <summary>
        /// Routes keypad presses: 1 types into numberBox, 2 edits the selected sanction cell. The
        /// grid getting focus sets 2. Only numberBox losing focus or ResetTab1Controls sets it back
        /// to 1.
        /// </summary>
        int flag = 1;
        /// <summary>
        /// Every grade button, kept so Tab1AppToUI can find one by its "_" + ID name.
        /// </summary>
        List<Button> hogGradeBtn = new List<Button>();
        /// <summary>
        /// Every house button across all tabs and pages, searched by "_" + house ID when a saved
        /// bill is loaded.
        /// </summary>
        List<Button> houseBtn = new List<Button>();
        /// <summary>
        /// The single selected grade button, or null. GetHouseDataFromUI refuses to build a bill
        /// while this is null.
        /// </summary>
        Button currentBtn;
        /// <summary>
        /// The selected house buttons in click order. That order becomes the order of HouseDetails
        /// on commit.
        /// </summary>
        List<Button> houseSelectedBtn = new List<Button>();


        /// <summary>
        /// Role name reported through IAfterLogin.
        /// </summary>
        public string RoleName
        {
            get { return "验质员"; }
        }


        /// <summary>
        /// Hands this same form instance to the caller rather than creating a new one.
        /// </summary>
        public System.Windows.Forms.Form Generate()
        {
            return this;
        }

        public QualityOrderForm()
        {
            InitializeComponent();

            // Both date pickers start at today, so the first sync and the background total use
            // today's bills.
            testTimeInput.Date = tab2DateSelect.Date = DateTime.Today;
            syncBtn.Focus();

            // Keeps the window caption in step with the selected top-level tab's text.
            this.uTabControl1.Selected += (sender, e) =>
                {
                    this.Text = e.TabPage.Text;
                };

            // Turning off column generation keeps the grids to the designer's columns, whose
            // DataPropertyName values pick the bound properties.
            sanctionGrid.AutoGenerateColumns = false;
            weightBillGrid.AutoGenerateColumns = false;
            weightBillGrid.DataSource = null;

            // The three base lists must be loaded before the button and grid builders below,
            // because each builder enumerates one of them.
            hogGradeList = BaseInfoRpcUtil.GetBaseInfoEntity("GetHogGradeList");
            houseList = HouseSplitEntity.Init(BaseInfoRpcUtil.GetBaseInfoEntity("GetLiveColonyHouseList"));
            sanctionList = SanctionSplit3Part.Init(BaseInfoRpcUtil.GetSanctionList());

            AddKeyPadForTab1();
            AddHogGradeBtn();
            BindSanctionGrid();
            AddHouseBtn();
            AddKeyPadForTab2();

            // The keypad targets numberBox again once it loses focus.
            numberBox.LostFocus += (sender, e) =>
            {
                flag = 1;
            };

            // Focusing the sanction grid sends later keypad presses to the selected sanction cell
            // instead of numberBox.
            sanctionGrid.GotFocus += (sender, e) =>
            {
                flag = 2;
            };

            // As a background thread it does not keep the process alive. FormClosing also aborts
            // it, so the loop stops with the form. It starts on Load, once the form has the handle
            // that SyncTask invokes on.
            this.syncThread = new Thread(SyncTask) { IsBackground = true };
            this.FormClosing += (sender, e) =>
                {
                    if (this.syncThread.IsAlive)
                    {
                        this.syncThread.Abort();
                    }
                };
            this.Load += (sender, e) => syncThread.Start();
        }

        /// <summary>
        /// Polls the received head total every 2 seconds for whichever date testTimeInput shows at
        /// that moment. The controls are read and written on the UI thread; a lookup that fails is
        /// tried again on the next round.
        /// </summary>
        private void SyncTask()
        {
            while (true)
            {
                try
                {
                    this.Invoke(new InvokeHandler(this.BindNumberLabel));
                }
                catch (Exception)
                {
                }
                Thread.Sleep(2000);
            }
        }

        /// <summary>
        /// Sorts the bills so unhoused ones come first and then colours housed rows. LINQ's OrderBy
        /// is stable, so the second sort keeps ID order within each group. For example, IDs 5
        /// (housed), 3 and 8 come out as 3, 8, 5.
        /// </summary>
        private void BindWeightBillGrid()
        {
            weightBillGrid.DataSource = weightBills.OrderBy(x => x.ID).OrderBy(x => x.AlreadyHouse).ToList();
            foreach (DataGridViewRow dataGridViewRow in this.weightBillGrid.Rows)
            {
                // W_AlreadyHouse is a hidden bound column, so its value is cast straight to bool
                // to mark rows that already have houses.
                if ((bool)dataGridViewRow.Cells["W_AlreadyHouse"].Value)
                {
                    dataGridViewRow.DefaultCellStyle.BackColor = System.Drawing.Color.YellowGreen;
                }
            }
            weightBillGrid.Refresh();
        }

        private delegate void InvokeHandler();

        /// <summary>
        /// Builds the first tab's keypad: digits 1 to 9, then 0, backspace and clear, all added to
        /// a flow panel in that order. Each key looks at flag at the moment of the press, so the
        /// same key serves both numberBox and the sanction grid.
        /// </summary>
        private void AddKeyPadForTab1()
        {
            for (int i = 1; i < 10; i++)
            {
                Button btnKey = new Button()
                {
                    Name = "_" + i,
                    Text = i + "",
                    Size = new Size(80, 60),
                    TextAlign = ContentAlignment.MiddleCenter,
                    Margin = new Padding() { All = 10 },
                    Font = new Font("宋体", 15),
                };
                btnKey.Click += (sender, e) =>
                    {
                        if (this.flag == 1)
                        {
                            // Appends the digit as text. numberBox is parsed with int.Parse only
                            // at commit.
                            numberBox.Text += btnKey.Text;
                        }
                        else if (this.flag == 2)
                        {
                            InputSanctionNumber(btnKey.Text);
                        }
                    };
                keyBoardPanel.Controls.Add(btnKey);
            }

            Button btnKey0 = new Button()
            {
                Name = "_" + 0,
                Text = "0",
                Size = new Size(80, 60),
                TextAlign = ContentAlignment.MiddleCenter,
                Margin = new Padding() { All = 10 },
                Font = new Font("宋体", 15),
            };
            btnKey0.Click += (sender, e) =>
                {
                    if (this.flag == 1)
                    {
                        // Zero is appended only after a digit, so the box cannot start with a
                        // leading zero. Pressing 0 on an empty box leaves it empty.
                        if (!string.IsNullOrEmpty(numberBox.Text))
                        {
                            numberBox.Text += "0";
                        }
                    }
                    else if (this.flag == 2)
                    {
                        InputSanctionNumber("0");
                    }
                };
            keyBoardPanel.Controls.Add(btnKey0);

            Button btnKeyBack = new Button()
            {
                Name = "_back",
                Text = "←",
                Size = new Size(80, 60),
                TextAlign = ContentAlignment.MiddleCenter,
                Margin = new Padding() { All = 10 },
                Font = new Font("宋体", 15),
            };
            btnKeyBack.Click += (sender, e) =>
                {
                    if (this.flag == 1)
                    {
                        // Backspace on an empty box does nothing. Otherwise it drops the last
                        // character.
                        if (!string.IsNullOrEmpty(numberBox.Text))
                        {
                            numberBox.Text = numberBox.Text.Substring(0, numberBox.Text.Length - 1);
                        }
                    }
                    else if (this.flag == 2)
                    {
                        InputSanctionNumber("←");
                    }
                };
            keyBoardPanel.Controls.Add(btnKeyBack);

            Button btnKeyClear = new Button()
            {
                Name = "_clear",
                Text = "清空",
                Size = new Size(80, 60),
                TextAlign = ContentAlignment.MiddleCenter,
                Margin = new Padding() { All = 10 },
                Font = new Font("宋体", 15),
            };
            btnKeyClear.Click += (sender, e) =>
                {
                    if (this.flag == 1)
                    {
                        // In sanction mode the key passes its own text, "清空", to
                        // InputSanctionNumber, which GetAfterNumber treats as reset.
                        numberBox.Text = string.Empty;
                    }
                    else if (this.flag == 2)
                    {
                        InputSanctionNumber("清空");
                    }
                };
            keyBoardPanel.Controls.Add(btnKeyClear);
        }

        /// <summary>
        /// Applies one keypad press to the sanction item in the selected cell. With no cell
        /// selected it throws, and the message asks the user to choose an item. Visible columns
        /// come in pairs of name and count. Columns 4 and 5 map to part 3, columns 2 and 3 to part
        /// 2, and columns 0 and 1 to part 1. Clicking either the name or the count therefore edits
        /// that part's count.
        /// </summary>
        private void InputSanctionNumber(string input)
        {
            if (sanctionGrid.CurrentCell == null)
            {
                throw new Exception("请选择一项异常");
            }
            SanctionSplit3Part entity = sanctionGrid.CurrentRow.DataBoundItem as SanctionSplit3Part;
            int columnIndex = sanctionGrid.SelectedCells[0].ColumnIndex;
            if (columnIndex > 3)
            {
                // A Sanction_ID of 0 marks an empty slot in the row, so presses on it are ignored.
                if (entity.Sanction_ID3 == 0)
                {
                    return;
                }
                entity.Number3 = GetAfterNumber(entity.Number3, input);
            }
            else if (columnIndex > 1)
            {
                if (entity.Sanction_ID2 == 0)
                {
                    return;
                }
                entity.Number2 = GetAfterNumber(entity.Number2, input);
            }
            else
            {
                if (entity.Sanction_ID1 == 0)
                {
                    return;
                }
                entity.Number1 = GetAfterNumber(entity.Number1, input);
            }
            // Refresh is needed because the grid does not see changes made directly to the bound
            // objects.
            sanctionGrid.Refresh();
        }

        /// <summary>
        /// Treats the count as a digit string and returns the new value, with null meaning no
        /// entry. For example, null plus "7" gives 7, and 12 plus "3" gives 123.
        /// </summary>
        private int? GetAfterNumber(int? oldValue, string input)
        {
            switch (input)
            {
                // A zero on a null count stays null, which keeps counts from starting with zero.
                // The same rule as the numberBox key.
                case "0":
                    if (oldValue != null)
                        return int.Parse(oldValue + "0");
                    else return null;
                // Drops the last digit: 12 becomes 1, and 5 becomes null because the remaining
                // string is empty.
                case "←":
                    if (oldValue != null)
                    {
                        string value = oldValue.ToString();
                        value = value.Substring(0, value.Length - 1);
                        if (!string.IsNullOrEmpty(value))
                        {
                            return int.Parse(value);
                        }
                        else return null;
                    }
                    else return null;
                case "清空":
                    return null;
                default:
                    string old = "";
                    if (oldValue != null)
                    {
                        old = oldValue.ToString();
                    }
                    old = old + input;
                    return int.Parse(old);
            }
        }

        /// <summary>
        /// Creates one toggle button per grade. Only one can be selected at a time through
        /// currentBtn.
        /// </summary>
        private void AddHogGradeBtn()
        {
            foreach (var item in hogGradeList)
            {
                Button btn = new Button()
                {
                    Name = "_" + item.Item1,
                    Tag = item,
                    Text = item.Item2,
                    Size = new Size(80, 60),
                    TextAlign = ContentAlignment.MiddleCenter,
                    Margin = new Padding() { Left = 20, Top = 5 },
                    Font = new Font("宋体", 15),
                    BackColor = btnUnSelectBackColor,
                };

                btn.Click += (sender, e) =>
                {
                    // The previously selected button is cleared first. Clicking it again then
                    // leaves nothing selected, while clicking another one moves the selection
                    // there.
                    if (currentBtn != null)
                    {
                        currentBtn.BackColor = btnUnSelectBackColor;
                        currentBtn.ForeColor = btnUnSelectForeColor;
                    }
                    if (currentBtn != btn)
                    {
                        btn.BackColor = btnSelectBackColor;
                        btn.ForeColor = btnSelectForeColor;
                        currentBtn = btn;
                    }
                    else
                    {
                        currentBtn = null;
                    }
                };

                hogGradeBtn.Add(btn);
                hogGradePanel.Controls.Add(btn);
            }
        }

        private void BindSanctionGrid()
        {
            sanctionGrid.DataSource = this.sanctionList;
            sanctionGrid.Refresh();
        }

        /// <summary>
        /// Creates a tab for each house group and splits its houses into pages of span buttons. For
        /// example, 100 houses give 100/48 = 2 with a remainder of 4, so there are 3 pages. Only
        /// groups with more than one page get a docked row of page-number buttons. Only the first
        /// page starts visible.
        /// </summary>
        private void AddHouseBtn()
        {
            int span = 48;
            foreach (var item in houseList)
            {
                TabPage houseTabPage = new TabPage(item.Part);
                houseTabPage.Name = string.Format("house_{0}", item.Part);

                // Integer division plus one extra page for any remainder gives the ceiling of
                // Count / span.
                var count = item.Details.Count / span;
                if (item.Details.Count % span != 0)
                {
                    count = count + 1;
                }
                FlowLayoutPanel pageBtnPanel = null;
                //创建页数分割
                for (var j = 0; j < count; j++)
                {
                    var pagePanel = new FlowLayoutPanel
                    {
                        RightToLeft = RightToLeft.No,
                        Name = string.Format("houseFlow_{0}", item.Part),
                        BorderStyle = BorderStyle.FixedSingle,
                    };
                    //存在多也时
                    if (count > 1)
                    {
                        //创建页码按钮们的panel
                        if (j == 0)
                        {
                            // Created on the first page only. Later pages reuse it, so one row
                            // holds the number buttons for all pages of this group.
                            pageBtnPanel = new FlowLayoutPanel()
                            {
                                Dock = DockStyle.Bottom,
                                Height = 65,
                                RightToLeft = RightToLeft.No,
                                BorderStyle = BorderStyle.FixedSingle,
                            };
                            pageBtnPanel.Location = new Point(3, 424 + 3);
                        }
                        else
                        {
                            pagePanel.Visible = false;
                        }
                        //创建页码按钮
                        Button btn = new Button()
                        {
                            Text = (j + 1).ToString(),
                            Tag = pagePanel,
                            Size = new Size(75, 55),
                            TextAlign = ContentAlignment.MiddleCenter,
                            Margin = new Padding() { All = 5 },
                            Font = new Font("宋体", 15),
                        };
                        pageBtnPanel.Controls.Add(btn);
                        // Shows the page stored in this button's Tag and hides every other page
                        // listed in the same button row.
                        btn.Click += (sender, e) =>
                        {
                            FlowLayoutPanel fPanel = btn.Tag as FlowLayoutPanel;
                            foreach (Button pBtn in pageBtnPanel.Controls)
                            {
                                FlowLayoutPanel fp = pBtn.Tag as FlowLayoutPanel;
                                fp.Visible = fPanel == fp;
                            }
                        };
                        // A fixed size, so the page sits above the page-button row. A group with a
                        // single page fills the whole tab instead.
                        pagePanel.Width = 709;
                        pagePanel.Height = 422;
                    }
                    else
                    {
                        pagePanel.Dock = DockStyle.Fill;
                    }
                    houseTabPage.Controls.Add(pagePanel);
                    if (pageBtnPanel != null)
                    {
                        houseTabPage.Controls.Add(pageBtnPanel);
                    }
                    // Index into Details of the first house on this page: page 2 of 3 starts at
                    // 48.
                    int start = j * span;

                    for (int i = 0; i < span; i++)
                    {
                        Padding margin = new Padding() { All = 5 };
                        // Every fourth button gets a wider right margin, except every eighth, so
                        // houses appear in visual blocks of four. With 77 px buttons and a margin
                        // of 5, eight fit per row: indexes 3, 11 and 19 get the gap, and 7 and 15
                        // do not.
                        if ((start + 1) % 8 != 0)
                        {
                            if ((start + 1) % 4 == 0)
                            {
                                margin = new Padding(5, 5, 15, 5);
                            }
                        }
                        Tuple<string, string> tuple = item.Details[start];
                        Button btn = new Button()
                        {
                            Name = "_" + tuple.Item1,
                            Tag = tuple,
                            Text = tuple.Item2,
                            Size = new Size(77, 60),
                            TextAlign = ContentAlignment.MiddleCenter,
                            Margin = margin,
                            Font = new Font("宋体", 12),
                            BackColor = btnUnSelectBackColor,
                        };
                        btn.Click += (sender, e) =>
                         {
                             // House buttons toggle on their own, so several houses can be chosen
                             // for one bill.
                             if (houseSelectedBtn.Contains(btn))
                             {
                                 btn.BackColor = btnUnSelectBackColor;
                                 btn.ForeColor = btnUnSelectForeColor;
                                 houseSelectedBtn.Remove(btn);
                             }
                             else
                             {
                                 btn.BackColor = btnSelectBackColor;
                                 btn.ForeColor = btnSelectForeColor;
                                 houseSelectedBtn.Add(btn);
                             }
                         };
                        houseBtn.Add(btn);
                        pagePanel.Controls.Add(btn);
                        start = start + 1;
                        // Stops early on the last, partial page, so Details is never indexed past
                        // its end.
                        if (start == item.Details.Count)
                        {
                            break;
                        }
                    }
                }

                housePanel.TabPages.Add(houseTabPage);
            }

            // After building, the last added group tab is selected if any exist.
            if (housePanel.TabPages.Count != 0)
            {
                housePanel.SelectedIndex = housePanel.TabPages.Count - 1;
            }
        }

        private void closeBtn_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Builds the bill from the inputs and sends it with AlreadyHouse set to true.
        /// GetHouseDataFromUI throws on any missing input before anything is sent.
        /// </summary>
        private void commitBtn_Click(object sender, EventArgs e)
        {
            WeightBill entity = this.GetHouseDataFromUI();
            bool alreadyHouse = entity.AlreadyHouse;
            entity.AlreadyHouse = true;
            int result = WeightBillRpc.UpdateInsertHouseAndSanctionInfo(entity);

            // Only a result of 1 counts as success. On success the grid, the total and the inputs
            // are all refreshed. On failure the bill keeps its housed state and the inputs are kept
            // so the user can retry.
            if (result == 1)
            {
                MessageBox.Show("提交成功");
                this.BindWeightBillGrid();
                this.BindNumberLabel();
                this.ResetTab1Controls();
            }
            else
            {
                entity.AlreadyHouse = alreadyHouse;
                MessageBox.Show("提交失败", "结果", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void syncBtn_Click(object sender, EventArgs e)
        {
            // Replaces the bill list with the unhoused bills for the chosen date and rebinds the
            // grid.
            weightBills = WeightBillRpc.GetUnHousedBill(testTimeInput.Date.Value);
            BindWeightBillGrid();
        }

        /// <summary>
        /// Shows the server's total detail head count for the first tab's date. Called from the
        /// sync thread through Invoke and again after each successful commit.
        /// </summary>
        private void BindNumberLabel()
        {
            int number = WeightBillRpc.GetDetailTotalNumber(testTimeInput.Date.Value);
            this.inHouseNumberLabel.Text = string.Format("{0}", number);
        }

        /// <summary>
        /// Checks the inputs in this order: selected bill, head count, grade, then houses. It
        /// throws with a message at the first one missing. It then writes directly into the grid
        /// row's bound WeightBill, replacing its house and sanction details. Because the object is
        /// the one the grid shows, the changes persist in weightBills.
        /// </summary>
        private WeightBill GetHouseDataFromUI()
        {
            if (weightBillGrid.CurrentRow == null)
            {
                throw new Exception("请选择需要处理的记录");
            }
            WeightBill entity = weightBillGrid.CurrentRow.DataBoundItem as WeightBill;

            if (string.IsNullOrEmpty(this.numberBox.Text))
            {
                throw new Exception("数量不能为空");
            }
            if (currentBtn == null)
            {
                throw new Exception("请选等级");
            }
            if (houseSelectedBtn.Count == 0)
            {
                throw new Exception("请选择圈舍");
            }

            entity.HouseDetails.Clear();
            foreach (var item in houseSelectedBtn)
            {
                Tuple<string, string> tuple = item.Tag as Tuple<string, string>;
                WeightBill_HouseDetail detail = new WeightBill_HouseDetail()
                {
                    WeightBill_ID = entity.ID,
                    LiveColonyHouse_ID = long.Parse(tuple.Item1),
                    LiveColonyHouse_Name = tuple.Item2,
                };
                entity.HouseDetails.Add(detail);
                // Max is taken after the add, so the list is never empty. The new detail gets one
                // more than the largest Index present, counting its own starting value.
                detail.Index = entity.HouseDetails.Max(x => x.Index) + 1;
            }

            Tuple<string, string> hogGrade = currentBtn.Tag as Tuple<string, string>;
            entity.HogGrade_ID = long.Parse(hogGrade.Item1);
            entity.HogGrade_Name = hogGrade.Item2;

            // int.Parse on the typed text. The keypad can only add digits, so the box holds a
            // digit string here.
            entity.FirstWeightNumber = int.Parse(numberBox.Text);

            entity.SanctionDetails.Clear();
            // Each grid row holds up to three sanction items. Every part whose count is not null
            // becomes one sanction detail, so a row can add zero to three details.
            foreach (DataGridViewRow dataGridViewRow in this.sanctionGrid.Rows)
            {
                SanctionSplit3Part info = dataGridViewRow.DataBoundItem as SanctionSplit3Part;
                if (info.Number1 != null)
                {
                    WeightBill_SanctionDetail detail = new WeightBill_SanctionDetail();
                    entity.SanctionDetails.Add(detail);
                    detail.WeightBill_ID = entity.ID;
                    detail.Index = entity.SanctionDetails.Max(x => x.Index) + 1;
                    detail.Sanction_ID = info.Sanction_ID1;
                    detail.AbnormalItem_ID = info.AbnormalItem_ID1;
                    detail.AbnormalItem_Name = info.AbnormalItem_Name1;
                    detail.Number = info.Number1;
                }
                if (info.Number2 != null)
                {
                    WeightBill_SanctionDetail detail = new WeightBill_SanctionDetail();
                    entity.SanctionDetails.Add(detail);
                    detail.WeightBill_ID = entity.ID;
                    detail.Index = entity.SanctionDetails.Max(x => x.Index) + 1;
                    detail.Sanction_ID = info.Sanction_ID2;
                    detail.AbnormalItem_ID = info.AbnormalItem_ID2;
                    detail.AbnormalItem_Name = info.AbnormalItem_Name2;
                    detail.Number = info.Number2;
                }
                if (info.Number3 != null)
                {
                    WeightBill_SanctionDetail detail = new WeightBill_SanctionDetail();
                    entity.SanctionDetails.Add(detail);
                    detail.WeightBill_ID = entity.ID;
                    detail.Index = entity.SanctionDetails.Max(x => x.Index) + 1;
                    detail.Sanction_ID = info.Sanction_ID3;
                    detail.AbnormalItem_ID = info.AbnormalItem_ID3;
                    detail.AbnormalItem_Name = info.AbnormalItem_Name3;
                    detail.Number = info.Number3;
                }
            }
            return entity;
        }

        /// <summary>
        /// Clears every first-tab input: house and grade selections, the head count and all
        /// sanction counts. It also returns the inner tab to the sanction page and routes the
        /// keypad to numberBox.
        /// </summary>
        private void ResetTab1Controls()
        {
            foreach (var item in houseSelectedBtn)
            {
                SetBtnUnCheck(item);
            }
            houseSelectedBtn.Clear();
            if (currentBtn != null)
            {
                SetBtnUnCheck(currentBtn);
                currentBtn = null;
            }
            numberBox.Text = string.Empty;
            foreach (var item in sanctionList)
            {
                // The counts are cleared on the bound objects, and the grid Refresh that follows
                // makes the change visible.
                item.Number1 = item.Number2 = item.Number3 = null;
            }
            sanctionGrid.Refresh();
            this.uTabControl2.SelectedIndex = 0;
            flag = 1;
        }

        private void weightBillGrid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on the header row has a row index of -1, so it is ignored.
            if (e.RowIndex < 0)
            {
                return;
            }
            // Reset runs before loading, so selections from the previous bill do not carry over
            // into this one.
            ResetTab1Controls();
            Tab1AppToUI();
        }

        /// <summary>
        /// Fetches the selected bill from the server by its hidden ID and fills the inputs from it.
        /// This loaded copy only fills the controls. Commit rebuilds from the grid row's own
        /// object.
        /// </summary>
        private void Tab1AppToUI()
        {
            long weightBillId = Convert.ToInt64(weightBillGrid.CurrentRow.Cells["W_ID"].Value);
            WeightBill entity = WeightBillRpc.GetWeightBillOnHousePage(weightBillId);

            numberBox.Text = string.Format("{0}", entity.FirstWeightNumber);
            if (entity.HogGrade_ID != null)
            {
                // Selects a grade by matching the button name "_" + ID. An ID with no matching
                // button leaves no grade selected.
                var btn = this.hogGradeBtn.FirstOrDefault(x => x.Name == "_" + entity.HogGrade_ID);
                if (btn != null)
                {
                    currentBtn = btn;
                    SetBtnChecked(currentBtn);
                }
            }
            foreach (var item in entity.HouseDetails)
            {
                // Houses whose ID has no button are skipped, so they are not reselected and will
                // not be resubmitted.
                var btn = this.houseBtn.FirstOrDefault(x => x.Name == "_" + item.LiveColonyHouse_ID);
                if (btn != null)
                {
                    SetBtnChecked(btn);
                    houseSelectedBtn.Add(btn);
                }
            }
            // Each saved sanction detail is matched by AbnormalItem_ID, checking part 1 of all
            // rows, then part 2, then part 3. The first match gets the count, and details that
            // match nothing are dropped.
            foreach (var weightDetail in entity.SanctionDetails)
            {
                SanctionSplit3Part sanction = this.sanctionList.FirstOrDefault(x => x.AbnormalItem_ID1 == weightDetail.AbnormalItem_ID);
                if (sanction != null)
                {
                    sanction.Number1 = weightDetail.Number;
                    continue;
                }
                sanction = this.sanctionList.FirstOrDefault(x => x.AbnormalItem_ID2 == weightDetail.AbnormalItem_ID);
                if (sanction != null)
                {
                    sanction.Number2 = weightDetail.Number;
                    continue;
                }
                sanction = this.sanctionList.FirstOrDefault(x => x.AbnormalItem_ID3 == weightDetail.AbnormalItem_ID);
                if (sanction != null)
                {
                    sanction.Number3 = weightDetail.Number;
                    continue;
                }
            }
            sanctionGrid.DataSource = sanctionList;
            sanctionGrid.Refresh();
        }

        private void SetBtnChecked(Button btn)
        {
            btn.BackColor = btnSelectBackColor;
            btn.ForeColor = btnSelectForeColor;
        }

        private void SetBtnUnCheck(Button btn)
        {
            btn.BackColor = btnUnSelectBackColor;
            btn.ForeColor = btnUnSelectForeColor;
        }

        /// <summary>
        /// Builds the second tab's keypad with the same layout as the first. The buttons use names
        /// starting with "_2" so they differ from the first tab's.
        /// </summary>
        private void AddKeyPadForTab2()
        {
            for (int i = 1; i < 10; i++)
            {
                Button btnKey = new Button()
                {
                    Name = "_2" + i,
                    Text = i + "",
                    Size = new Size(80, 60),
                    TextAlign = ContentAlignment.MiddleCenter,
                    Margin = new Padding() { All = 10 },
                    Font = new Font("宋体", 15),
                };
                btnKey.Click += (sender, e) =>
                    {
                    };
                tab2KeyPanel.Controls.Add(btnKey);
            }

            Button btnKey0 = new Button()
            {
                Name = "_2" + 0,
                Text = "0",
                Size = new Size(80, 60),
                TextAlign = ContentAlignment.MiddleCenter,
                Margin = new Padding() { All = 10 },
                Font = new Font("宋体", 15),
            };
            btnKey0.Click += (sender, e) =>
                {
                };
            tab2KeyPanel.Controls.Add(btnKey0);

            Button btnKeyBack = new Button()
            {
                Name = "_2back",
                Text = "←",
                Size = new Size(80, 60),
                TextAlign = ContentAlignment.MiddleCenter,
                Margin = new Padding() { All = 10 },
                Font = new Font("宋体", 15),
            };
            btnKeyBack.Click += (sender, e) =>
                {
                };
            tab2KeyPanel.Controls.Add(btnKeyBack);

            Button btnKeyClear = new Button()
            {
                Name = "_2clear",
                Text = "清空",
                Size = new Size(80, 60),
                TextAlign = ContentAlignment.MiddleCenter,
                Margin = new Padding() { All = 10 },
                Font = new Font("宋体", 15),
            };
            btnKeyClear.Click += (sender, e) =>
                {
                };
            tab2KeyPanel.Controls.Add(btnKeyClear);
        }
    }
}
