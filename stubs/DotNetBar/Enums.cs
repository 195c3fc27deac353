// Stand-in for the DotNetBar control library (not to be had here): the enums that the
// program's designer code names. Their values are kept and change nothing.
namespace DevComponents.DotNetBar
{
    public enum eBarType { StatusBar }
    public enum eButtonColor { BlueWithBackground, Office2010WithBackground, OrangeWithBackground }
    public enum eButtonStyle { ImageAndText }
    public enum eColorSchemePart { PanelText }
    public enum eCornerType { Square }
    public enum eDotNetBarStyle { StyleManagerControlled }
    public enum eGrabHandleStyle { ResizeHandle }
    public enum eHorizontalItemsAlignment { Right }
    public enum eHotTrackingStyle { Image }
    public enum eImagePosition { Left, Top, Right }
    public enum eItemAlignment { Near, Far }
    public enum eOrientation { Horizontal, Vertical }
    public enum eStyle { Metro }
    public enum eStyleTextAlignment { Center }
    public enum eTooltipColor { Gray }
    public enum eVerticalItemsAlignment { Middle }
}
