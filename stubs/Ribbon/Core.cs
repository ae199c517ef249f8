// Stand-in for Office's Microsoft.Office.Core types that the ribbon uses; Office is not to be had here.
namespace Microsoft.Office.Core
{
    public enum RibbonControlSize
    {
        RibbonControlSizeRegular = 0,
        RibbonControlSizeLarge = 1
    }
}
