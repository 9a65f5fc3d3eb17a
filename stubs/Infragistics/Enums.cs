// A replacement of the Infragistics members this code calls: the plain enums of
// Infragistics.Win. Only the values the code uses.
namespace Infragistics.Win
{
    public enum DefaultableBoolean { Default, True, False }
    public enum GradientStyle { Default, None, GlassBottom20, GlassTop20 }
    public enum EmbeddableElementDisplayStyle { Default, Office2007 }
    public enum DropDownStyle { Default, DropDown, DropDownList }
    public enum ButtonDisplayStyle { Always, OnMouseEnter }
    public enum GlyphStyle { Default, Office2007 }
    public enum ToolTipDisplayStyle { Default, Office2007 }
    public enum ToolTipImage { None, Info }
}

namespace Infragistics.Win.UltraWinTree
{
    // The code imports this namespace but uses none of its types; a namespace exists for an
    // importing assembly only when it holds a type.
    internal enum Unused { }
}
