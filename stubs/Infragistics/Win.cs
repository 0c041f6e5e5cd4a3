// Stand-in for the Infragistics WinForms control suite (Infragistics.Win.*): the few shared types
// that the report form's designer code sets. Built on System.Windows.Forms; draws no images.
using System.Drawing;

namespace Infragistics.Win
{
    public enum DefaultableBoolean { Default, True, False }
    public enum AutoCompleteMode { Default, None, Append, Suggest, SuggestAppend }
    public enum UIElementBorderStyle { Default, None, Etched, Solid }

    /// <summary>Look of a control or tool. The stand-in keeps the values and paints nothing from them.</summary>
    public class Appearance
    {
        public object Image { get; set; }
        public Color ForeColorDisabled { get; set; }
    }
}

namespace Infragistics.Win.UltraWinTabs
{
    public enum TabStyle { Default, Flat }
}
