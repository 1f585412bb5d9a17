// Stand-in for the vendor's BWP.WinFormControl.DateTimeType, which is not to be had:
// what a UDatePicker picks.
namespace BWP.WinFormControl
{
    public enum DateTimeType
    {
        Date,
    }
}
