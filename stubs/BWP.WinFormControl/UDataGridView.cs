// Stand-in for the vendor's BWP.WinFormControl.UDataGridView, which is not to be had:
// a plain DataGridView.
using System.Windows.Forms;

namespace BWP.WinFormControl
{
    public class UDataGridView : DataGridView
    {
    }
}
