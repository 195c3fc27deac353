// Stand-in for the DotNetBar control library (not to be had here): the ribbon, its panels and
// bars, and the status bar, built on plain Windows Forms controls.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>A strip of headers (File button, tabs) above the panel of the chosen tab.</summary>
    public class RibbonControl : Panel
    {
        private readonly FlowLayoutPanel strip = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 30, WrapContents = false };

        public RibbonControl()
        {
            Items = new SubItemsCollection(AddHeader);
            // Quick access toolbar items are kept in the list but never placed on screen, unlike
            // DotNetBar, whose ribbon shows them in its quick access toolbar.
            QuickToolbarItems = new SubItemsCollection(item => { });
            Controls.Add(strip);
        }

        public SubItemsCollection Items { get; private set; }
        public SubItemsCollection QuickToolbarItems { get; private set; }
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public SystemText SystemText { get; } = new SystemText();
        public bool CaptionVisible { get; set; }
        public Font KeyTipsFont { get; set; }
        public eDotNetBarStyle Style { get; set; }
        public int TabGroupHeight { get; set; }

        /// <summary>Keeps the strip docked first, so the panels fill what is left below it.</summary>
        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            strip.SendToBack();
        }

        private void AddHeader(BaseItem item)
        {
            RibbonTabItem tab = item as RibbonTabItem;
            if (tab != null)
                tab.Ribbon = this;
            strip.Controls.Add(item.Control);
        }

        internal void Select(RibbonTabItem chosen)
        {
            foreach (BaseItem item in Items)
            {
                RibbonTabItem tab = item as RibbonTabItem;
                if (tab == null)
                    continue;
                tab.Checked = tab == chosen;
                if (tab.Panel != null)
                    tab.Panel.Visible = tab == chosen;
            }
            chosen.RaiseClick();
        }
    }

    /// <summary>Holds a tab's ribbon bars side by side.</summary>
    public class RibbonPanel : Panel
    {
        public RibbonPanel()
        {
            AutoScroll = true;
        }

        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public ElementStyle Style { get; } = new ElementStyle();
        public ElementStyle StyleMouseDown { get; } = new ElementStyle();
        public ElementStyle StyleMouseOver { get; } = new ElementStyle();
    }

    /// <summary>A captioned group showing its items in an ItemContainer, laid out as that container lays them.</summary>
    public class RibbonBar : GroupBox
    {
        private readonly ItemContainer content = new ItemContainer();

        public RibbonBar()
        {
            AutoSize = true;
            content.Control.Dock = DockStyle.Fill;
            Controls.Add(content.Control);
        }

        public SubItemsCollection Items
        {
            get { return content.SubItems; }
        }

        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public ElementStyle BackgroundMouseOverStyle { get; } = new ElementStyle();
        public ElementStyle TitleStyle { get; } = new ElementStyle();
        public ElementStyle TitleStyleMouseOver { get; } = new ElementStyle();
        /// <summary>
        /// AutoOverflowEnabled, ResizeItemsToFit, ItemSpacing and the other settings below are only
        /// stored and change nothing here, while DotNetBar uses them, for example to collapse a bar
        /// that does not fit.
        /// </summary>
        public bool AutoOverflowEnabled { get; set; }
        public bool ContainerControlProcessDialogKey { get; set; }
        public bool DragDropSupport { get; set; }
        public int ItemSpacing { get; set; }
        public string LicenseKey { get; set; }
        public bool ResizeItemsToFit { get; set; }
        public eDotNetBarStyle Style { get; set; }
        public eVerticalItemsAlignment VerticalItemAlignment { get; set; }

        public eOrientation LayoutOrientation
        {
            get { return content.LayoutOrientation; }
            set { content.LayoutOrientation = value; }
        }

        public override Size GetPreferredSize(Size proposedSize)
        {
            Size size = content.Control.GetPreferredSize(Size.Empty);
            return new Size(size.Width + Padding.Horizontal + 6, Height);
        }

        public void RecalcLayout()
        {
            content.Control.PerformLayout();
            PerformLayout();
        }
    }

    /// <summary>The status bar: its labels left to right, those aligned Far at the right end.</summary>
    public class Bar : Control, ISupportInitialize
    {
        private readonly FlowLayoutPanel near = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false };
        private readonly FlowLayoutPanel far = new FlowLayoutPanel { Dock = DockStyle.Right, AutoSize = true, WrapContents = false };

        public Bar()
        {
            // Items added after EndInit never reach either panel, because only EndInit places
            // them; DotNetBar's Bar shows an item as soon as it is added.
            Items = new SubItemsCollection(item => { });
            Controls.Add(near);
            Controls.Add(far);
        }

        public SubItemsCollection Items { get; private set; }
        public bool AntiAlias { get; set; }
        public eBarType BarType { get; set; }
        public bool CanAutoHide { get; set; }
        public bool CanReorderTabs { get; set; }
        public bool CanUndock { get; set; }
        public bool FadeEffect { get; set; }
        public eGrabHandleStyle GrabHandleStyle { get; set; }
        public int ItemSpacing { get; set; }
        public bool Stretch { get; set; }
        public eDotNetBarStyle Style { get; set; }

        public void BeginInit()
        {
        }

        /// <summary>Places the items once the designer has set their alignment.</summary>
        public void EndInit()
        {
            foreach (BaseItem item in Items)
                (item.ItemAlignment == eItemAlignment.Far ? far : near).Controls.Add(item.Control);
        }
    }
}
