// Stand-in for the DevExpress WinForms controls that the client uses, which can't be had here. Each
// type sits on the nearest System.Windows.Forms control and holds only the members the client calls,
// written from those calls. Properties that only style are kept values; a skin is a colour scheme.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { Default, True, False }
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum HorzAlignment { Default, Near, Center, Far }

    public class ToolTipItem
    {
        public string Text { get; set; }
    }

    public class SuperToolTip
    {
        public List<ToolTipItem> Items { get; } = new List<ToolTipItem>();
    }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseBackColor { get; set; }
    }

    /// <summary>
    /// Nothing in this stub reads these values, so setting Font or BackColor changes no control,
    /// unlike DevExpress, which applies them to the control it paints.
    /// </summary>
    public class AppearanceObject
    {
        public Font Font { get; set; }
        public Color BackColor { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
    }

    internal static class Tips
    {
        private static readonly ToolTip tip = new ToolTip();

        public static void Set(Control control, string text) { tip.SetToolTip(control, text); }
    }
}

namespace DevExpress.Skins
{
    public class SkinContainer
    {
        public SkinContainer(string name, Color back, Color fore) { SkinName = name; Back = back; Fore = fore; }

        public string SkinName { get; }
        internal Color Back { get; }
        internal Color Fore { get; }
    }

    public class SkinManager
    {
        public static SkinManager Default { get; } = new SkinManager();

        /// <summary>
        /// Only these six names exist here, each just a pair of colours, while DevExpress offers
        /// many more skins that paint every part of a control.
        /// </summary>
        public List<SkinContainer> Skins { get; } = new List<SkinContainer>
        {
            new SkinContainer("DevExpress Style", SystemColors.Control, SystemColors.ControlText),
            new SkinContainer("Blue", Color.FromArgb(191, 219, 255), Color.FromArgb(21, 66, 139)),
            new SkinContainer("Black", Color.FromArgb(64, 64, 64), Color.WhiteSmoke),
            new SkinContainer("Green", Color.FromArgb(200, 230, 201), Color.FromArgb(27, 94, 32)),
            new SkinContainer("Pink", Color.FromArgb(248, 215, 228), Color.FromArgb(136, 14, 79)),
            new SkinContainer("Caramel", Color.FromArgb(238, 222, 196), Color.FromArgb(94, 64, 30)),
        };

        internal SkinContainer Find(string name)
        {
            return Skins.FirstOrDefault(s => s.SkinName == name) ?? Skins[0];
        }
    }
}

namespace DevExpress.LookAndFeel
{
    using DevExpress.Skins;

    public class UserLookAndFeel
    {
        private readonly Control owner;
        private string skinName;
        private bool useDefault = true;

        public UserLookAndFeel(Control owner) { this.owner = owner; }

        public static UserLookAndFeel Default { get; } = new UserLookAndFeel(null);

        public string SkinName
        {
            get { return skinName ?? (owner == null ? SkinManager.Default.Skins[0].SkinName : Default.SkinName); }
            set { skinName = value; Apply(); }
        }

        public bool UseDefaultLookAndFeel
        {
            get { return useDefault; }
            set { useDefault = value; Apply(); }
        }

        /// <summary>Makes the named skin the program's and repaints every open form in it.</summary>
        public void SetSkinStyle(string name)
        {
            SkinName = name;
            foreach (Form form in Application.OpenForms)
                Paint(form);
        }

        private void Apply()
        {
            if (owner != null && !useDefault)
                Paint(owner);
        }

        /// <summary>Paints a control and its children in their skin: their own where they use
        /// their own look and feel, else the program's. Text boxes keep their colours.</summary>
        internal static void Paint(Control control)
        {
            var own = (control as XtraEditors.SimpleButton)?.LookAndFeel;
            SkinContainer skin = SkinManager.Default.Find(own != null && !own.UseDefaultLookAndFeel ? own.SkinName : Default.SkinName);
            if (!(control is TextBoxBase || control is ComboBox))
            {
                control.BackColor = skin.Back;
                control.ForeColor = skin.Fore;
            }
            foreach (Control child in control.Controls)
                Paint(child);
        }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
    public enum CameraMenuItemVisibility { Auto, Always, Never }
    public enum PictureSizeMode { Clip, Stretch, Zoom, StretchHorizontal, StretchVertical, Squeeze }
    public enum ButtonPredefines { Ellipsis, Close, Right, Left, Up, Down, OK, Plus, Minus, Undo, Redo, Delete, Search, Clear, Combo, DropDown }

    public class EditorButton
    {
        public EditorButton(ButtonPredefines kind) { Kind = kind; }

        public ButtonPredefines Kind { get; }
    }

    public class LookUpColumnInfo
    {
        /// <summary>
        /// Width, format, visibility and alignment are dropped and LookUpEdit never reads Columns,
        /// so the drop-down shows only the display member, unlike DevExpress, which draws these
        /// columns.
        /// </summary>
        public LookUpColumnInfo(string fieldName, int width, string caption) { FieldName = fieldName; Caption = caption; }

        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString,
            bool visible, HorzAlignment alignment)
        {
            FieldName = fieldName;
            Caption = caption;
        }

        public string FieldName { get; }
        public string Caption { get; }
    }
}

namespace DevExpress.XtraEditors
{
    public enum ImageLocation { Default, TopCenter, TopLeft, TopRight, MiddleCenter, MiddleLeft, MiddleRight, BottomCenter, BottomLeft, BottomRight }
    public enum ImageAlignToText { None, LeftTop, LeftCenter, LeftBottom, RightTop, RightCenter, RightBottom, TopLeft, TopCenter, TopRight, BottomLeft, BottomCenter, BottomRight }

    public class XtraForm : Form
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();

        protected override void OnLoad(EventArgs e)
        {
            UserLookAndFeel.Paint(this);
            base.OnLoad(e);
        }
    }

    public static class XtraMessageBox
    {
        /// <summary>
        /// Shows a plain Windows message box, not the skinned dialog DevExpress draws.
        /// </summary>
        public static DialogResult Show(string text, string caption) { return MessageBox.Show(text, caption); }
    }

    public class SimpleButton : Button
    {
        private string toolTip;

        public SimpleButton() { LookAndFeel = new UserLookAndFeel(this); }

        public UserLookAndFeel LookAndFeel { get; }
        public ImageLocation ImageLocation { get; set; }
        public ImageAlignToText ImageToTextAlignment { get; set; }

        public string ToolTip
        {
            get { return toolTip; }
            set { toolTip = value; Tips.Set(this, value); }
        }

        /// <summary>
        /// As on Windows: the Click handlers run first, then the button's DialogResult goes to its
        /// form if that form is still open. Mono's Button closes a modal form before the handlers.
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            DialogResult result = DialogResult;
            DialogResult = DialogResult.None;
            base.OnClick(e);
            DialogResult = result;
            Form form = FindForm();
            if (result != DialogResult.None && form != null && !form.IsDisposed)
                form.DialogResult = result;
        }
    }

    public class LabelControl : Label
    {
        public LabelControl() { AutoSize = true; }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class HyperlinkLabelControl : LinkLabel
    {
        public HyperlinkLabelControl() { AutoSize = true; }
    }

    /// <summary>
    /// Only a panel, with no caption bar, unlike DevExpress's GroupControl, which draws one from
    /// its Text.
    /// </summary>
    public class GroupControl : Panel, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>The settings of an editor, kept apart from it as DevExpress does.</summary>
    public class RepositoryItem : ISupportInitialize
    {
        protected readonly Control owner;

        public RepositoryItem(Control owner) { this.owner = owner; }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public BorderStyles BorderStyle { get; set; }
        public bool AllowFocused { get; set; } = true;
        public string NullText { get; set; }

        /// <summary>
        /// Only text-box editors become read-only here: on a CheckEdit, PictureEdit or LookUpEdit
        /// the setter does nothing and the getter gives false, while DevExpress makes any editor
        /// read-only.
        /// </summary>
        public bool ReadOnly
        {
            get { return (owner as TextBoxBase)?.ReadOnly ?? false; }
            set { if (owner is TextBoxBase box) box.ReadOnly = value; }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        public RepositoryItemTextEdit(TextBox owner) : base(owner) { }

        public char PasswordChar
        {
            get { return ((TextBox)owner).PasswordChar; }
            set { ((TextBox)owner).PasswordChar = value; }
        }
    }

    public class TextEdit : TextBox
    {
        public TextEdit() { Properties = new RepositoryItemTextEdit(this); }

        public RepositoryItemTextEdit Properties { get; }

        public object EditValue
        {
            get { return Text; }
            set { Text = Convert.ToString(value); }
        }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit()
        {
            Multiline = true;
            ScrollBars = ScrollBars.Vertical;
        }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        public RepositoryItemCheckEdit(CheckBox owner) : base(owner) { }

        public string Caption
        {
            get { return owner.Text; }
            set { owner.Text = value; }
        }
    }

    public class CheckEdit : CheckBox
    {
        public CheckEdit() { Properties = new RepositoryItemCheckEdit(this); }

        public RepositoryItemCheckEdit Properties { get; }
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        public RepositoryItemPictureEdit(PictureBox owner) : base(owner) { }

        public CameraMenuItemVisibility ShowCameraMenuItem { get; set; }
        public double ZoomAccelerationFactor { get; set; }

        public PictureSizeMode SizeMode
        {
            // Every mode but Clip becomes Zoom here, and the getter reports Zoom for them, so
            // Stretch, Squeeze and the rest lose the scaling DevExpress gives each.
            get { return ((PictureBox)owner).SizeMode == PictureBoxSizeMode.Zoom ? PictureSizeMode.Zoom : PictureSizeMode.Clip; }
            set { ((PictureBox)owner).SizeMode = value == PictureSizeMode.Clip ? PictureBoxSizeMode.Normal : PictureBoxSizeMode.Zoom; }
        }
    }

    public class PictureEdit : PictureBox
    {
        private string toolTip;

        public PictureEdit() { Properties = new RepositoryItemPictureEdit(this); }

        public RepositoryItemPictureEdit Properties { get; }

        public object EditValue
        {
            get { return Image; }
            set { Image = value as Image; }
        }

        public string ToolTip
        {
            get { return toolTip; }
            set { toolTip = value; Tips.Set(this, value); }
        }
    }

    public class RepositoryItemLookUpEdit : RepositoryItem
    {
        private object dataSource;
        private string displayMember;

        public RepositoryItemLookUpEdit(LookUpEdit owner) : base(owner) { }

        public List<EditorButton> Buttons { get; } = new List<EditorButton>();
        public List<LookUpColumnInfo> Columns { get; } = new List<LookUpColumnInfo>();
        public bool ShowFooter { get; set; }
        public bool ShowHeader { get; set; }
        public string KeyMember { get; set; }
        public string ValueMember { get; set; }

        /// <summary>The rows to choose from: any list whose rows have members by name (a JSON
        /// array, a DataTable's rows, plain objects).</summary>
        public object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; ((LookUpEdit)owner).Fill(); }
        }

        public string DisplayMember
        {
            get { return displayMember; }
            set { displayMember = value; ((LookUpEdit)owner).Fill(); }
        }

        internal static object Member(object row, string name)
        {
            if (row == null || string.IsNullOrEmpty(name)) return row;
            PropertyDescriptor property = TypeDescriptor.GetProperties(row)[name];
            return property == null ? null : property.GetValue(row);
        }
    }

    /// <summary>A drop-down list of the rows of Properties.DataSource, shown by DisplayMember;
    /// EditValue is the chosen row's ValueMember.</summary>
    public class LookUpEdit : ComboBox
    {
        private class Row
        {
            public object Data;
            public string Display;
            public override string ToString() { return Display; }
        }

        public LookUpEdit()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
            Properties = new RepositoryItemLookUpEdit(this);
        }

        public RepositoryItemLookUpEdit Properties { get; }

        public event EventHandler EditValueChanged;

        /// <summary>
        /// Read-only in this stub, unlike DevExpress, where setting EditValue chooses the row; here
        /// a row is chosen by its display text through Text.
        /// </summary>
        public object EditValue
        {
            get
            {
                Row row = SelectedItem as Row;
                return row == null ? null : RepositoryItemLookUpEdit.Member(row.Data, Properties.ValueMember);
            }
        }

        /// <summary>The chosen row's display text; setting it chooses the row with that text.</summary>
        public override string Text
        {
            get { return SelectedItem == null ? "" : SelectedItem.ToString(); }
            set { SelectedIndex = Items.Cast<Row>().ToList().FindIndex(r => r.Display == value); }
        }

        internal void Fill()
        {
            Items.Clear();
            if (Properties.DataSource is IEnumerable rows)
                foreach (object data in rows)
                    Items.Add(new Row { Data = data, Display = Convert.ToString(RepositoryItemLookUpEdit.Member(data, Properties.DisplayMember)) });
            // Raised after each refill even when EditValue did not change, where DevExpress raises
            // it only on a change.
            OnEditValueChanged();
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            OnEditValueChanged();
        }

        private void OnEditValueChanged() { EditValueChanged?.Invoke(this, EventArgs.Empty); }
    }
}

namespace DevExpress.XtraTab
{
    public class XtraTabPage : TabPage
    {
    }

    public class XtraTabControl : TabControl, ISupportInitialize
    {
        /// <summary>
        /// Kept only: the tab headers always show, unlike DevExpress, which hides them when this is
        /// False.
        /// </summary>
        public DefaultBoolean ShowTabHeader { get; set; }

        public XtraTabPage SelectedTabPage
        {
            get { return (XtraTabPage)SelectedTab; }
            set { SelectedTab = value; }
        }

        public int SelectedTabPageIndex
        {
            get { return SelectedIndex; }
            set { SelectedIndex = value; }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraBars
{
    public enum BarButtonStyle { Default, DropDown, Check, CheckDropDown }

    public class ImageOptions
    {
        public Image Image { get; set; }
        public Image LargeImage { get; set; }
    }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item) { Item = item; }

        public BarItem Item { get; }
    }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class BarItem : Component
    {
        public string Caption { get; set; }
        public int Id { get; set; }
        public string Name { get; set; }
        public ImageOptions ImageOptions { get; } = new ImageOptions();
        public SuperToolTip SuperTip { get; set; }

        public event ItemClickEventHandler ItemClick;

        public virtual void PerformClick() { ItemClick?.Invoke(this, new ItemClickEventArgs(this)); }
    }

    public class BarButtonItem : BarItem
    {
        public bool ActAsDropDown { get; set; }
        public BarButtonStyle ButtonStyle { get; set; }
        public PopupMenu DropDownControl { get; set; }
    }

    /// <summary>An on/off item: a click flips Checked before ItemClick fires.</summary>
    public class BarToggleSwitchItem : BarItem
    {
        public bool Checked { get; set; }

        public override void PerformClick()
        {
            Checked = !Checked;
            base.PerformClick();
        }
    }

    public class BarItemLink
    {
        public BarItem Item;
        public bool BeginGroup;
    }

    public class BarItemLinkCollection : List<BarItemLink>
    {
        public void Add(BarItem item) { Add(item, false); }
        public void Add(BarItem item, bool beginGroup) { Add(new BarItemLink { Item = item, BeginGroup = beginGroup }); }
    }

    /// <summary>A menu of bar items, groups separated; a click on an item raises its ItemClick.</summary>
    public class PopupMenu : Component, ISupportInitialize
    {
        public PopupMenu(IContainer container) { container?.Add(this); }

        public string Name { get; set; }
        public RibbonControl Ribbon { get; set; }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();

        private ContextMenuStrip Build()
        {
            ContextMenuStrip menu = new ContextMenuStrip();
            foreach (BarItemLink link in ItemLinks)
            {
                if (link.BeginGroup && menu.Items.Count > 0)
                    menu.Items.Add(new ToolStripSeparator());
                BarItem item = link.Item;
                ToolStripMenuItem menuItem = new ToolStripMenuItem(item.Caption, item.ImageOptions.Image) { Name = item.Name };
                if (item is BarToggleSwitchItem toggle)
                    menuItem.Checked = toggle.Checked;
                menuItem.Click += (s, e) => item.PerformClick();
                menu.Items.Add(menuItem);
            }
            return menu;
        }

        public void ShowPopup(Control control, Point location) { Build().Show(control, location); }

        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraBars.Ribbon
{
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;

    public class RibbonPage
    {
        public string Name { get; set; }
        public string Text { get; set; }
    }

    public class RibbonToolbar
    {
        public bool ShowCustomizeItem { get; set; }
    }

    /// <summary>The bar across the top of the window: the application icon at the left and the
    /// page header items at the right; a drop-down item opens its popup menu.</summary>
    public class RibbonControl : Panel, ISupportInitialize
    {
        private readonly PictureBox icon = new PictureBox { SizeMode = PictureBoxSizeMode.Zoom, Location = new Point(6, 6), Size = new Size(38, 38) };

        public RibbonControl()
        {
            Dock = DockStyle.Top;
            Controls.Add(icon);
        }

        public BarItem ExpandCollapseItem { get; } = new BarItem();
        public List<BarItem> Items { get; } = new List<BarItem>();
        public int MaxItemId { get; set; }
        public bool ShowToolbarCustomizeItem { get; set; }
        public RibbonToolbar Toolbar { get; } = new RibbonToolbar();
        public List<BarItem> PageHeaderItemLinks { get; } = new List<BarItem>();

        public Image ApplicationIcon
        {
            get { return icon.Image; }
            set { icon.Image = value; }
        }

        public void BeginInit() { }

        public void EndInit()
        {
            int x = Width;
            foreach (BarItem item in PageHeaderItemLinks)
            {
                x -= 44;
                SimpleButton button = new SimpleButton { Name = item.Name, Image = item.ImageOptions.Image, Location = new Point(x, 6), Size = new Size(38, 38), Anchor = AnchorStyles.Top | AnchorStyles.Right };
                button.ToolTip = item.SuperTip?.Items.FirstOrDefault()?.Text ?? item.Caption;
                BarButtonItem dropDown = item as BarButtonItem;
                button.Click += (s, e) =>
                {
                    if (dropDown?.DropDownControl != null)
                        dropDown.DropDownControl.ShowPopup(button, new Point(0, button.Height));
                    else
                        item.PerformClick();
                };
                Controls.Add(button);
            }
        }
    }

    public class RibbonForm : XtraForm
    {
        public RibbonControl Ribbon { get; set; }
    }
}

namespace DevExpress.XtraBars.Navigation
{
    public enum ItemShowMode { Default, Image, Text, ImageAndText }

    public class NavigationPageProperties
    {
        public ItemShowMode ShowMode { get; set; }
    }

    public class NavigationPageBase : Panel
    {
        public string Caption { get; set; }
        public string PageText { get; set; }
        public Image Image { get; set; }
        public ItemShowMode ItemShowMode { get; set; }
        public Padding BackgroundPadding { get; set; }
        public NavigationPageProperties Properties { get; } = new NavigationPageProperties();
    }

    public class TabNavigationPage : NavigationPageBase
    {
    }

    /// <summary>Pages under a strip of page buttons; the page of the pressed button shows. Other
    /// controls (a refresh button) sit on the strip as they are placed.</summary>
    public class TabPane : Panel, ISupportInitialize
    {
        private const int HeaderHeight = 44;
        private NavigationPageBase selected;

        public List<NavigationPageBase> Pages { get; } = new List<NavigationPageBase>();
        public Size RegularSize { get; set; }

        public NavigationPageBase SelectedPage
        {
            get { return selected; }
            set { selected = value; PerformLayout(); }
        }

        /// <summary>One button a page on the strip, made once the pages have their texts.</summary>
        public void EndInit()
        {
            for (int i = 0; i < Pages.Count; i++)
            {
                NavigationPageBase page = Pages[i];
                Button button = new Button
                {
                    Text = page.PageText, Image = page.Image, ImageAlign = ContentAlignment.MiddleLeft,
                    TextAlign = ContentAlignment.MiddleRight, Location = new Point(4 + i * 96, 4), Size = new Size(92, 36)
                };
                button.Click += (s, e) => SelectedPage = page;
                Controls.Add(button);
            }
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            foreach (NavigationPageBase page in Pages)
            {
                page.Bounds = new Rectangle(0, HeaderHeight, ClientSize.Width, Math.Max(0, ClientSize.Height - HeaderHeight));
                page.Visible = page == selected;
            }
        }

        public void BeginInit() { }
    }
}
