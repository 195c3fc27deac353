// Stand-in for the DotNetBar control library (not to be had here): the ribbon items that the
// program uses, each built on a plain Windows Forms control that it owns from the start, so
// that a change at run time shows at once.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;

namespace DevComponents.DotNetBar
{
    /// <summary>Items of a ribbon bar, container, menu or status bar; tells its owner of each one added.</summary>
    public class SubItemsCollection : Collection<BaseItem>
    {
        private readonly Action<BaseItem> added;

        public SubItemsCollection(Action<BaseItem> added)
        {
            this.added = added;
        }

        public void AddRange(BaseItem[] items)
        {
            foreach (BaseItem item in items)
                Add(item);
        }

        protected override void InsertItem(int index, BaseItem item)
        {
            base.InsertItem(index, item);
            added(item);
        }
    }

    public class BaseItem : Component
    {
        private bool visible = true;
        private bool enabled = true;

        /// <summary>
        /// An item built this way shows only an empty zero-size panel, so QatCustomizeItem, which
        /// adds nothing, shows nothing; DotNetBar draws a customize button for it.
        /// </summary>
        public BaseItem() : this(new Panel { Size = Size.Empty })
        {
        }

        protected BaseItem(Control control)
        {
            Control = control;
            SubItems = new SubItemsCollection(OnSubItemAdded);
        }

        internal Control Control { get; private set; }

        public string Name { get; set; }
        public eItemAlignment ItemAlignment { get; set; }
        public SubItemsCollection SubItems { get; private set; }

        public virtual string Text
        {
            get { return Control.Text; }
            set { Control.Text = value; }
        }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; Control.Visible = value; }
        }

        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; Control.Enabled = value; }
        }

        public event EventHandler Click;

        internal void RaiseClick()
        {
            if (Click != null)
                Click(this, EventArgs.Empty);
        }

        protected virtual void OnSubItemAdded(BaseItem item)
        {
        }
    }

    /// <summary>Lays its sub-items across, or down when LayoutOrientation is Vertical.</summary>
    public class ItemContainer : BaseItem
    {
        private eOrientation orientation;

        public ItemContainer()
            : base(new FlowLayoutPanel { AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, WrapContents = false, Margin = Padding.Empty })
        {
        }

        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public ElementStyle TitleStyle { get; } = new ElementStyle();
        /// <summary>
        /// FixedSize, MinimumSize, the two alignments and ItemSpacing are only stored: the flow
        /// panel ignores them, where DotNetBar's ItemContainer uses them to size, align and space
        /// its items.
        /// </summary>
        public Size FixedSize { get; set; }
        public Size MinimumSize { get; set; }
        public eHorizontalItemsAlignment HorizontalItemAlignment { get; set; }
        public eVerticalItemsAlignment VerticalItemAlignment { get; set; }
        public int ItemSpacing { get; set; }

        public eOrientation LayoutOrientation
        {
            get { return orientation; }
            set
            {
                orientation = value;
                ((FlowLayoutPanel)Control).FlowDirection = value == eOrientation.Vertical ? FlowDirection.TopDown : FlowDirection.LeftToRight;
            }
        }

        protected override void OnSubItemAdded(BaseItem item)
        {
            Control.Controls.Add(item.Control);
        }
    }

    public class ButtonItem : BaseItem
    {
        private eImagePosition imagePosition;

        public ButtonItem() : this(new Button { AutoSize = true, Padding = Padding.Empty, TextImageRelation = TextImageRelation.ImageBeforeText })
        {
            Control.Click += (sender, e) => RaiseClick();
        }

        protected ButtonItem(Control control) : base(control)
        {
        }

        public Image Image
        {
            get { return ((ButtonBase)Control).Image; }
            set { ((ButtonBase)Control).Image = value; }
        }

        public eImagePosition ImagePosition
        {
            get { return imagePosition; }
            set
            {
                imagePosition = value;
                ((ButtonBase)Control).TextImageRelation = value == eImagePosition.Top ? TextImageRelation.ImageAboveText
                    : value == eImagePosition.Right ? TextImageRelation.TextBeforeImage : TextImageRelation.ImageBeforeText;
            }
        }

        /// <summary>
        /// ButtonStyle and ColorTable are only stored, so each button looks like a plain Windows
        /// Forms button; in DotNetBar they set what the button shows and its colors.
        /// </summary>
        public eButtonStyle ButtonStyle { get; set; }
        public eButtonColor ColorTable { get; set; }
        public int SubItemsExpandWidth { get; set; }
    }

    /// <summary>The File button: a click opens a drop-down of the buttons among its sub-items.</summary>
    public class ApplicationButton : ButtonItem
    {
        private readonly ContextMenuStrip menu = new ContextMenuStrip();

        public ApplicationButton() : base(new Button { AutoSize = true, TextImageRelation = TextImageRelation.ImageBeforeText })
        {
            Control.Click += (sender, e) =>
            {
                menu.Items.Clear();
                AddButtons(SubItems);
                menu.Show(Control, new Point(0, Control.Height));
            };
        }

        public bool AutoExpandOnClick { get; set; }
        public bool CanCustomize { get; set; }
        public eHotTrackingStyle HotTrackingStyle { get; set; }
        public Size ImageFixedSize { get; set; }
        public int ImagePaddingHorizontal { get; set; }
        public int ImagePaddingVertical { get; set; }
        public bool ShowSubItems { get; set; }

        private void AddButtons(IEnumerable<BaseItem> items)
        {
            foreach (BaseItem item in items)
            {
                ButtonItem button = item as ButtonItem;
                if (button == null)
                    AddButtons(item.SubItems);
                else if (button.Visible)
                    menu.Items.Add(new ToolStripMenuItem(button.Text, button.Image, (sender, e) => button.RaiseClick()) { Enabled = button.Enabled });
            }
        }
    }

    /// <summary>A ribbon tab header: choosing it shows its Panel through the ribbon.</summary>
    public class RibbonTabItem : BaseItem
    {
        public RibbonTabItem() : base(new CheckBox { Appearance = Appearance.Button, AutoCheck = false, AutoSize = true })
        {
            Control.Click += (sender, e) => Ribbon.Select(this);
        }

        internal RibbonControl Ribbon { get; set; }
        public RibbonPanel Panel { get; set; }

        public bool Checked
        {
            get { return ((CheckBox)Control).Checked; }
            set { ((CheckBox)Control).Checked = value; }
        }
    }

    public class QatCustomizeItem : BaseItem
    {
    }

    public class CheckBoxItem : BaseItem
    {
        public CheckBoxItem() : base(new CheckBox { AutoSize = true })
        {
            // CheckBox toggles before it raises Click, so handlers read the new value.
            Control.Click += (sender, e) => RaiseClick();
        }

        public bool Checked
        {
            get { return ((CheckBox)Control).Checked; }
            set { ((CheckBox)Control).Checked = value; }
        }

        public CheckState CheckState
        {
            get { return ((CheckBox)Control).CheckState; }
            set { ((CheckBox)Control).CheckState = value; }
        }
    }

    public class TextBoxItem : BaseItem
    {
        public TextBoxItem() : base(new TextBox())
        {
            Control.TextChanged += (sender, e) =>
            {
                if (TextChanged != null)
                    TextChanged(this, e);
            };
        }

        public event EventHandler TextChanged;

        public int TextBoxWidth
        {
            get { return Control.Width; }
            set { Control.Width = value; }
        }

        public HorizontalAlignment TextAlign
        {
            get { return ((TextBox)Control).TextAlign; }
            set { ((TextBox)Control).TextAlign = value; }
        }

        /// <summary>
        /// WatermarkText and WatermarkColor are only stored and nothing draws them, unlike
        /// DotNetBar, which shows the watermark while the box is empty.
        /// </summary>
        public Color WatermarkColor { get; set; }
        public string WatermarkText { get; set; }
    }

    public class LabelItem : BaseItem
    {
        private int paddingLeft;
        private int paddingRight;
        private eImagePosition imagePosition;

        public LabelItem() : base(new Label { AutoSize = true, TextAlign = ContentAlignment.MiddleLeft })
        {
        }

        public Image Image
        {
            get { return ((Label)Control).Image; }
            set { ((Label)Control).Image = value; Arrange(); }
        }

        public eImagePosition ImagePosition
        {
            get { return imagePosition; }
            set { imagePosition = value; Arrange(); }
        }

        public int PaddingLeft
        {
            get { return paddingLeft; }
            set { paddingLeft = value; Arrange(); }
        }

        public int PaddingRight
        {
            get { return paddingRight; }
            set { paddingRight = value; Arrange(); }
        }

        /// <summary>A Label draws its image over the text, so the padding leaves the image room beside it.</summary>
        private void Arrange()
        {
            Label label = (Label)Control;
            int room = label.Image == null ? 0 : label.Image.Width + 2;
            bool right = imagePosition == eImagePosition.Right;
            label.ImageAlign = right ? ContentAlignment.MiddleRight : ContentAlignment.MiddleLeft;
            label.Padding = new Padding(paddingLeft + (right ? 0 : room), 0, paddingRight + (right ? room : 0), 0);
        }
    }

    /// <summary>A caption and a drop-down list; a pick by the user executes the Command.</summary>
    public class ComboBoxItem : BaseItem
    {
        private readonly Label caption = new Label { AutoSize = true, Anchor = AnchorStyles.Left };
        private readonly ComboBoxEx combo = new ComboBoxEx { DropDownStyle = ComboBoxStyle.DropDownList, Width = 100 };
        private Command command;
        private bool fontCombo;

        public ComboBoxItem()
            : base(new FlowLayoutPanel { AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, WrapContents = false, Margin = Padding.Empty })
        {
            Control.Controls.Add(caption);
            Control.Controls.Add(combo);
            combo.SelectedIndexChanged += (sender, e) =>
            {
                if (SelectedIndexChanged != null)
                    SelectedIndexChanged(this, e);
            };
            combo.SelectionChangeCommitted += (sender, e) =>
            {
                if (command != null)
                    command.Execute(this);
            };
        }

        public event EventHandler SelectedIndexChanged;

        public string Caption
        {
            get { return caption.Text; }
            set { caption.Text = value; }
        }

        public bool AlwaysShowCaption { get; set; }

        public ComboBox.ObjectCollection Items
        {
            get { return combo.Items; }
        }

        public int SelectedIndex
        {
            get { return combo.SelectedIndex; }
            set { combo.SelectedIndex = value; }
        }

        public object SelectedItem
        {
            get { return combo.SelectedItem; }
            set { combo.SelectedItem = value; }
        }

        public override string Text
        {
            get { return combo.Text; }
            set { combo.Text = value; }
        }

        public int ComboWidth
        {
            get { return combo.Width; }
            set { combo.Width = value; }
        }

        public int DropDownHeight
        {
            get { return combo.DropDownHeight; }
            set { combo.DropDownHeight = value; }
        }

        public int DropDownWidth
        {
            get { return combo.DropDownWidth; }
            set { combo.DropDownWidth = value; }
        }

        public int ItemHeight
        {
            get { return combo.ItemHeight; }
            set { combo.ItemHeight = value; }
        }

        /// <summary>Set true, the list holds the names of the installed fonts.</summary>
        public bool FontCombo
        {
            get { return fontCombo; }
            set
            {
                fontCombo = value;
                if (value)
                    foreach (FontFamily family in FontFamily.Families)
                        combo.Items.Add(family.Name);
            }
        }

        public Command Command
        {
            get { return command; }
            set { command = value; value.Add(this); }
        }
    }

    /// <summary>Raises Executed for the item that used it; its Text is passed on to those items.</summary>
    public class Command : Component
    {
        private readonly List<BaseItem> items = new List<BaseItem>();
        private string text;

        public Command(IContainer container)
        {
            container.Add(this);
        }

        public string Name { get; set; }
        public event EventHandler Executed;

        public string Text
        {
            get { return text; }
            set
            {
                text = value;
                foreach (BaseItem item in items)
                    item.Text = value;
            }
        }

        internal void Add(BaseItem item)
        {
            items.Add(item);
        }

        internal void Execute(BaseItem sender)
        {
            if (Executed != null)
                Executed(sender, EventArgs.Empty);
        }
    }
}

namespace DevComponents.DotNetBar.Controls
{
    public class ComboBoxEx : ComboBox
    {
    }
}

namespace DevComponents.Editors
{
    /// <summary>A list entry; the list shows its Text.</summary>
    public class ComboItem
    {
        public string Text { get; set; }

        public override string ToString()
        {
            return Text;
        }
    }
}
