// Stand-in for Infragistics (Infragistics.Win.UltraWinTabs enums), written from this project's callers only.
namespace Infragistics.Win.UltraWinTabs
{
    public enum TabOrientation { Default, TopLeft, TopRight, BottomLeft, BottomRight, LeftTop, LeftBottom, RightTop, RightBottom, VerticalRight }
    public enum TextOrientation { Default, Horizontal, VerticalLeftFacingRight }
}
