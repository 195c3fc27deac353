// Stand-in for the DotNetBar control library (not to be had here): style and text settings
// that the program's designer code sets. They are kept as values and paint nothing.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class ElementStyle
    {
        public eCornerType CornerType { get; set; }
        public string Class { get; set; }
        public eStyleTextAlignment TextAlignment { get; set; }
        public eColorSchemePart TextColorSchemePart { get; set; }
    }

    public class SystemText
    {
        public string MaximizeRibbonText { get; set; }
        public string MinimizeRibbonText { get; set; }
        public string QatAddItemText { get; set; }
        public string QatCustomizeMenuLabel { get; set; }
        public string QatCustomizeText { get; set; }
        public string QatDialogAddButton { get; set; }
        public string QatDialogCancelButton { get; set; }
        public string QatDialogCaption { get; set; }
        public string QatDialogCategoriesLabel { get; set; }
        public string QatDialogOkButton { get; set; }
        public string QatDialogPlacementCheckbox { get; set; }
        public string QatDialogRemoveButton { get; set; }
        public string QatPlaceAboveRibbonText { get; set; }
        public string QatPlaceBelowRibbonText { get; set; }
        public string QatRemoveItemText { get; set; }
    }

    public class StyleManager : Component
    {
        public StyleManager(IContainer container) { container.Add(this); }

        public Color ManagerColorTint { get; set; }
        public eStyle ManagerStyle { get; set; }
        public Metro.ColorTables.MetroColorGeneratorParameters MetroColorParameters { get; set; }
    }

    /// <summary>The main window's base: a plain Form.</summary>
    public class Office2007RibbonForm : Form
    {
    }

    public static class MessageBoxEx
    {
        public static DialogResult Show(string text)
        {
            return MessageBox.Show(text);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(text, caption, buttons, icon);
        }

        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(owner, text, caption, buttons, icon);
        }
    }

    public class SuperTooltipInfo
    {
        /// <summary>
        /// Only the header and body text are kept; footer text, both images, the color, the show
        /// flags and the custom size are dropped, while DotNetBar's tooltip shows them.
        /// </summary>
        public SuperTooltipInfo(string headerText, string footerText, string bodyText, Image bodyImage, Image footerImage,
            eTooltipColor color, bool showHeader, bool showFooter, Size customSize)
        {
            HeaderText = headerText;
            BodyText = bodyText;
        }

        public string HeaderText { get; private set; }
        public string BodyText { get; private set; }
    }

    /// <summary>Shows each item's header and body as a plain tool tip on the item's controls.</summary>
    public class SuperTooltip : Component
    {
        // ShowAlways: with no window manager (Xvfb) the window never counts as active.
        private readonly ToolTip tip = new ToolTip { ShowAlways = true };

        public bool Enabled
        {
            get { return tip.Active; }
            set { tip.Active = value; }
        }

        public string LicenseKey { get; set; }
        public SuperTooltipInfo DefaultTooltipSettings { get; set; }

        public void SetSuperTooltip(BaseItem item, SuperTooltipInfo info)
        {
            SetTip(item.Control, info.HeaderText + "\n" + info.BodyText);
        }

        private void SetTip(Control control, string text)
        {
            tip.SetToolTip(control, text);
            foreach (Control child in control.Controls)
                SetTip(child, text);
        }
    }
}

namespace DevComponents.DotNetBar.Metro.ColorTables
{
    public class MetroColorGeneratorParameters
    {
        /// <summary>
        /// Both colors are dropped, unlike DotNetBar, which builds its Metro color scheme from
        /// them.
        /// </summary>
        public MetroColorGeneratorParameters(Color canvasColor, Color baseColor)
        {
        }
    }
}
