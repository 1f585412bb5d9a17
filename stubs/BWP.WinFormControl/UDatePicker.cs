// Stand-in for the vendor's BWP.WinFormControl.UDatePicker, which is not to be had:
// a label that shows its date as yyyy/MM/dd; a click opens a small dialog with a
// MonthCalendar, and the day picked there becomes the date.
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace BWP.WinFormControl
{
    public class UDatePicker : Label
    {
        public DateTimeType Type { get; set; }

        private DateTime? date;
        public DateTime? Date
        {
            get { return date; }
            set
            {
                date = value;
                Text = value == null ? string.Empty : value.Value.ToString("yyyy/MM/dd", CultureInfo.InvariantCulture);
            }
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            using (Form dialog = new Form())
            {
                MonthCalendar calendar = new MonthCalendar() { MaxSelectionCount = 1 };
                if (date != null)
                {
                    calendar.SetDate(date.Value);
                }
                calendar.DateSelected += (sender, args) =>
                {
                    Date = args.Start.Date;
                    dialog.Close();
                };
                dialog.Text = "日期";
                dialog.FormBorderStyle = FormBorderStyle.FixedToolWindow;
                dialog.StartPosition = FormStartPosition.Manual;
                dialog.Location = PointToScreen(new Point(0, Height));
                dialog.ClientSize = calendar.Size;
                dialog.Controls.Add(calendar);
                dialog.ShowDialog(this);
            }
        }
    }
}
