// Stand-in for the vendor's BWP.WinFormControl.UTabControl, which is not to be had:
// a plain TabControl with the one setting that the form's designer sets.
using System.Windows.Forms;

namespace BWP.WinFormControl
{
    public class UTabControl : TabControl
    {
        public bool FromRightFlow { get; set; }
    }
}
