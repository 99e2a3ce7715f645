// Stand-in for the commercial control library: shared appearance object and enums (Infragistics.Win).
using System.Drawing;

namespace Infragistics.Win
{
    /// <summary>Look-only appearance settings.</summary>
    public class Appearance
    {
        public object Image { get; set; }
        public Color ForeColorDisabled { get; set; }
        public string ForceApplyResources { get; set; }
    }

    public enum DefaultableBoolean
    {
        Default,
        True,
        False
    }

    public enum UIElementBorderStyle
    {
        Default,
        None,
        Solid,
        Dotted,
        Rounded1
    }

    public enum AutoCompleteMode
    {
        Default,
        None,
        Append,
        Suggest,
        SuggestAppend
    }
}
