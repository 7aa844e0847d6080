// Stands in for DevExpress XtraBars, XtraTab and XtraLayout: bar items and popup menu, fluent form, accordion, navigation frame, tab control with close buttons, layout control.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraTab.ViewInfo;

namespace DevExpress.XtraBars
{
    public enum BarDockStyle { None, Top }
    public enum BarItemLinkAlignment { Default, Right }
    public enum BarItemPaintStyle { Standard, CaptionGlyph }

    public class Bar
    {
        public string BarName { get; set; }
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarDockStyle DockStyle { get; set; }
        public string Text { get; set; }
    }

    public abstract class BarItem : Component
    {
        string caption;
        internal Control Host;

        public string Caption
        {
            get => caption;
            set
            {
                caption = value;
                Host?.Invalidate();
            }
        }

        public int Id { get; set; }
        public string Name { get; set; }
        public ImageOptions ImageOptions { get; } = new ImageOptions();
    }

    public class ItemClickEventArgs : EventArgs
    {
    }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class BarButtonItem : BarItem
    {
        /// <summary>
        /// ItemClick is declared only on this class here, so choosing any other kind of BarItem
        /// from a popup menu raises nothing. In DevExpress, BarItem itself declares ItemClick, so
        /// every bar item has the event.
        /// </summary>
        public event ItemClickEventHandler ItemClick;
        internal void RaiseItemClick() => ItemClick?.Invoke(this, new ItemClickEventArgs());
    }

    public class BarStaticItem : BarItem
    {
        public BarItemLinkAlignment Alignment { get; set; }
        public BarItemPaintStyle PaintStyle { get; set; }
    }

    public class BarManager : Component, ISupportInitialize
    {
        public BarManager(IContainer container)
        {
            container?.Add(this);
        }

        public List<BarDockControl> DockControls { get; } = new List<BarDockControl>();
        public Form Form { get; set; }
        public List<BarItem> Items { get; } = new List<BarItem>();
        public int MaxItemId { get; set; }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class BarDockControl : Control
    {
        public BarManager Manager { get; set; }
    }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item)
        {
            Item = item;
        }

        public BarItem Item { get; }
    }

    /// <summary>Context menu of its links; choosing an entry raises that item's ItemClick.</summary>
    public class PopupMenu : Component, ISupportInitialize
    {
        public PopupMenu(IContainer container)
        {
            container?.Add(this);
        }

        public List<LinkPersistInfo> LinksPersistInfo { get; } = new List<LinkPersistInfo>();
        public BarManager Manager { get; set; }
        public string Name { get; set; }

        /// <summary>
        /// The stub shows a plain WinForms ContextMenuStrip, built anew on each call and listing
        /// only captions and images. DevExpress instead shows its own skinned popup made of bar
        /// item links.
        /// </summary>
        public void ShowPopup(Point screenPoint)
        {
            var menu = new ContextMenuStrip();
            foreach (var link in LinksPersistInfo)
            {
                var item = link.Item;
                menu.Items.Add(item.Caption, item.ImageOptions.Image, (s, e) => (item as BarButtonItem)?.RaiseItemClick());
            }
            menu.Closed += (s, e) => menu.BeginInvoke(new Action(menu.Dispose));
            menu.Show(screenPoint);
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}

namespace DevExpress.XtraBars.FluentDesignSystem
{
    using DevExpress.XtraBars.Navigation;
    using DevExpress.XtraEditors;

    public class FluentDesignForm : XtraForm
    {
        public FluentDesignFormContainer ControlContainer { get; set; }
        public FluentDesignFormControl FluentDesignFormControl { get; set; }
        public AccordionControl NavigationControl { get; set; }
    }

    public class FluentDesignFormContainer : Panel
    {
    }

    public class FluentFormDefaultManager : BarManager
    {
        public FluentFormDefaultManager(IContainer container) : base(container)
        {
        }
    }

    /// <summary>Title strip: shows the captions of its title item links at the right.</summary>
    public class FluentDesignFormControl : Control, ISupportInitialize
    {
        public FluentDesignFormControl()
        {
            Dock = DockStyle.Top;
        }

        public FluentDesignForm FluentDesignForm { get; set; }
        public List<BarItem> Items { get; } = new List<BarItem>();
        public FluentFormDefaultManager Manager { get; set; }
        public List<BarItem> TitleItemLinks { get; } = new List<BarItem>();

        /// <summary>
        /// The title items appear only as painted, right-aligned text, so they cannot be clicked.
        /// DevExpress's fluent title bar hosts them as working bar items that raise their events.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            string text = string.Join("   ", TitleItemLinks.Select(i => i.Caption).Where(c => !string.IsNullOrEmpty(c)));
            TextRenderer.DrawText(e.Graphics, text, Font, new Rectangle(0, 0, Width - 8, Height), ForeColor, TextFormatFlags.Right | TextFormatFlags.VerticalCenter);
        }

        void ISupportInitialize.BeginInit() { }

        void ISupportInitialize.EndInit()
        {
            foreach (var item in TitleItemLinks) item.Host = this;
        }
    }
}

namespace DevExpress.XtraBars.Navigation
{
    public enum AccordionControlViewType { Standard, HamburgerMenu }
    public enum ActiveGroupDisplayMode { Default, Hide }
    public enum ElementStyle { Group, Item }
    public enum ExpandElementMode { Default, Multiple }
    public enum ScrollBarMode { Default, Touch, TouchOverlap }

    public class AccordionAppearances
    {
        public AppearanceObject AccordionControl { get; } = new AppearanceObject();
        public StateAppearances Item { get; } = new StateAppearances();
        public StateAppearances ItemWithContainer { get; } = new StateAppearances();
    }

    public class AccordionOptionsFooter
    {
        public ActiveGroupDisplayMode ActiveGroupDisplayMode { get; set; }
    }

    public class AccordionControlElement : Component
    {
        string text;
        bool visible = true;
        internal AccordionControl Owner;

        public event EventHandler Click;
        public string Hint { get; set; }
        public ImageOptions ImageOptions { get; } = new ImageOptions();
        public string Name { get; set; }
        public ElementStyle Style { get; set; }
        public string Text { get => text; set { text = value; Owner?.ShowElements(); } }
        public bool Visible { get => visible; set { visible = value; Owner?.ShowElements(); } }
        internal void RaiseClick() => Click?.Invoke(this, EventArgs.Empty);
    }

    public class AccordionControlElementCollection : List<AccordionControlElement>
    {
        readonly AccordionControl owner;

        internal AccordionControlElementCollection(AccordionControl owner)
        {
            this.owner = owner;
        }

        public new void AddRange(IEnumerable<AccordionControlElement> elements)
        {
            foreach (var element in elements) element.Owner = owner;
            base.AddRange(elements);
            owner.ShowElements();
        }
    }

    /// <summary>A column of buttons, one per visible element; a click raises the element's Click.</summary>
    public class AccordionControl : Panel, ISupportInitialize
    {
        public AccordionControl()
        {
            AutoScroll = true;
            Elements = new AccordionControlElementCollection(this);
        }

        public bool AllowHtmlText { get; set; }
        public bool AllowItemSelection { get; set; }
        public AccordionAppearances Appearance { get; } = new AccordionAppearances();
        public AccordionControlElementCollection Elements { get; }
        public ExpandElementMode ExpandElementMode { get; set; }
        public AccordionOptionsFooter OptionsFooter { get; } = new AccordionOptionsFooter();
        public ScrollBarMode ScrollBarMode { get; set; }
        public AccordionControlViewType ViewType { get; set; }

        internal void ShowElements()
        {
            var old = Controls.Cast<Control>().ToList();
            Controls.Clear();
            old.ForEach(c => c.Dispose());
            // Each visible element becomes one flat button in a single column, and Style, ViewType
            // and ExpandElementMode are never read. So groups here neither expand nor collapse,
            // and there is no hamburger view, unlike DevExpress's accordion.
            foreach (var element in Elements.Where(e => e.Visible).Reverse())
            {
                var button = new Button
                {
                    Text = element.Text, UseMnemonic = false, Image = element.ImageOptions.Image, Dock = DockStyle.Top, Height = 40, FlatStyle = FlatStyle.Flat,
                    ImageAlign = ContentAlignment.MiddleLeft, TextAlign = ContentAlignment.MiddleLeft, TextImageRelation = TextImageRelation.ImageBeforeText
                };
                button.FlatAppearance.BorderSize = 0;
                button.Click += (s, e) => element.RaiseClick();
                Controls.Add(button);
            }
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() => ShowElements();
    }

    public class NavigationPageBase : Panel
    {
    }

    public class NavigationPage : NavigationPageBase
    {
        public string Caption { get; set; }
    }

    /// <summary>Shows one page at a time.</summary>
    public class NavigationFrame : Panel, ISupportInitialize
    {
        NavigationPageBase selected;

        /// <summary>
        /// The value is stored but never read. Setting SelectedPage swaps pages at once, without
        /// the transition animation that DevExpress's NavigationFrame can play.
        /// </summary>
        public DefaultBoolean AllowTransitionAnimation { get; set; }
        public List<NavigationPageBase> Pages { get; } = new List<NavigationPageBase>();

        public NavigationPageBase SelectedPage
        {
            get => selected;
            set
            {
                selected = value;
                foreach (var page in Pages)
                {
                    page.Dock = DockStyle.Fill;
                    page.Visible = page == value;
                }
            }
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() => SelectedPage = selected ?? Pages.FirstOrDefault();
    }
}

namespace DevExpress.XtraTab
{
    public enum ClosePageButtonShowMode { Default, InAllTabPageHeaders }

    public class XtraTabPage : TabPage
    {
        bool pageVisible = true;
        internal XtraTabControl Owner;

        public Image Image { get; set; }

        /// <summary>Hides or shows the page's header and page (the page keeps its place).</summary>
        public bool PageVisible
        {
            get => pageVisible;
            set
            {
                pageVisible = value;
                Owner?.ShowPages();
            }
        }
    }

    public class XtraTabPageCollection : IEnumerable<XtraTabPage>
    {
        readonly XtraTabControl owner;
        internal readonly List<XtraTabPage> pages = new List<XtraTabPage>();

        internal XtraTabPageCollection(XtraTabControl owner)
        {
            this.owner = owner;
        }

        public void Add(XtraTabPage page)
        {
            page.Owner = owner;
            pages.Add(page);
            owner.ShowPages();
        }

        public void AddRange(XtraTabPage[] pages)
        {
            foreach (var page in pages) Add(page);
        }

        public void Remove(XtraTabPage page)
        {
            page.Owner = null;
            pages.Remove(page);
            owner.ShowPages();
        }

        public IEnumerator<XtraTabPage> GetEnumerator() => pages.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>Tab control; in InAllTabPageHeaders mode every header draws a close button that raises CloseButtonClick.</summary>
    public class XtraTabControl : TabControl, ISupportInitialize
    {
        ClosePageButtonShowMode closeMode;
        XtraTabPage pendingSelection;

        public XtraTabControl()
        {
            TabPages = new XtraTabPageCollection(this);
        }

        public event EventHandler CloseButtonClick;
        public new XtraTabPageCollection TabPages { get; }

        public ClosePageButtonShowMode ClosePageButtonShowMode
        {
            get => closeMode;
            set
            {
                closeMode = value;
                bool buttons = value == ClosePageButtonShowMode.InAllTabPageHeaders;
                DrawMode = buttons ? TabDrawMode.OwnerDrawFixed : TabDrawMode.Normal;
                Padding = buttons ? new Point(24, 4) : new Point(6, 3);
            }
        }

        public XtraTabPage SelectedTabPage
        {
            get => SelectedTab as XtraTabPage;
            set
            {
                if (value != null && base.TabPages.Contains(value)) SelectedTab = value;
                else pendingSelection = value;
            }
        }

        internal void ShowPages()
        {
            var shown = TabPages.pages.Where(p => p.PageVisible).ToList();
            foreach (var page in base.TabPages.Cast<TabPage>().Except(shown).ToList()) base.TabPages.Remove(page);
            for (int i = 0; i < shown.Count; i++)
            {
                if (i < base.TabPages.Count && base.TabPages[i] == shown[i]) continue;
                base.TabPages.Remove(shown[i]);
                base.TabPages.Insert(i, shown[i]);
            }
            if (pendingSelection != null && shown.Contains(pendingSelection))
            {
                SelectedTab = pendingSelection;
                pendingSelection = null;
            }
            if (SelectedTab != null) ((Control)SelectedTab).Visible = true; // Mono leaves the page that takes a removed page's place hidden
        }

        Rectangle CloseBox(int index)
        {
            var tab = GetTabRect(index);
            return new Rectangle(tab.Right - 18, tab.Top + (tab.Height - 14) / 2, 14, 14);
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            base.OnDrawItem(e);
            var page = base.TabPages[e.Index] as XtraTabPage;
            var bounds = e.Bounds;
            int x = bounds.X + 4;
            if (page?.Image != null)
            {
                e.Graphics.DrawImage(page.Image, x, bounds.Y + (bounds.Height - 16) / 2, 16, 16);
                x += 20;
            }
            TextRenderer.DrawText(e.Graphics, base.TabPages[e.Index].Text, Font, new Rectangle(x, bounds.Y, bounds.Right - x - 18, bounds.Height), SystemColors.ControlText, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
            TextRenderer.DrawText(e.Graphics, "×", Font, CloseBox(e.Index), SystemColors.ControlText, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (closeMode != ClosePageButtonShowMode.InAllTabPageHeaders || e.Button != MouseButtons.Left) return;
            for (int i = 0; i < base.TabPages.Count; i++)
            {
                if (CloseBox(i).Contains(e.Location))
                {
                    CloseButtonClick?.Invoke(this, new ClosePageButtonEventArgs(base.TabPages[i]));
                    return;
                }
            }
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() => ShowPages();
    }
}

namespace DevExpress.XtraTab.ViewInfo
{
    public class ClosePageButtonEventArgs : EventArgs
    {
        public ClosePageButtonEventArgs(object page)
        {
            Page = page;
        }

        public object Page { get; }
    }
}

namespace DevExpress.XtraLayout.Utils
{
    /// <summary>
    /// This enum holds only Always and Never. DevExpress's LayoutVisibility also has
    /// OnlyInCustomization and OnlyInRuntime.
    /// </summary>
    public enum LayoutVisibility { Always, Never }

    public struct Padding
    {
        public Padding(int left, int right, int top, int bottom)
        {
            Left = left;
            Right = right;
            Top = top;
            Bottom = bottom;
        }

        public int Left { get; }
        public int Right { get; }
        public int Top { get; }
        public int Bottom { get; }
    }
}

namespace DevExpress.XtraLayout
{
    public enum SizeConstraintsType { Default, Custom }

    public class LayoutOptionsItemText
    {
        public int TextToControlDistance { get; set; }
    }

    public class LayoutOptionsCustomizationForm
    {
        public Rectangle DesignTimeCustomizationFormPositionAndSize { get; set; }
    }

    public abstract class BaseLayoutItem : Component, ISupportInitialize
    {
        LayoutVisibility visibility;
        internal LayoutControl Owner;
        internal LayoutControlGroup Parent;

        public string CustomizationFormText { get; set; }
        public Point Location { get; set; }
        public Size MinSize { get; set; }
        public string Name { get; set; }
        public Size Size { get; set; }
        public SizeConstraintsType SizeConstraintsType { get; set; }
        public string Text { get; set; }
        public Size TextSize { get; set; }
        public bool TextVisible { get; set; } = true;

        public LayoutVisibility Visibility
        {
            get => visibility;
            set
            {
                visibility = value;
                Owner?.ArrangeItems();
            }
        }

        /// <summary>Whether the item is shown (its Visibility is not Never).</summary>
        public bool Visible => visibility != LayoutVisibility.Never;

        internal int Top => Location.Y + (Parent?.Top ?? 0);
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class EmptySpaceItem : BaseLayoutItem
    {
    }

    public class SimpleLabelItem : BaseLayoutItem
    {
    }

    public class LayoutControlItem : BaseLayoutItem
    {
        public AppearanceObject AppearanceItemCaption { get; } = new AppearanceObject();
        public Control Control { get; set; }
        public ContentAlignment ControlAlignment { get; set; }
        public Utils.Padding Spacing { get; set; }
        public Locations TextLocation { get; set; }
        internal Label Caption;
    }

    public class LayoutControlGroup : BaseLayoutItem
    {
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }
        public bool GroupBordersVisible { get; set; } = true;
        public List<BaseLayoutItem> Items { get; } = new List<BaseLayoutItem>();
        public LayoutOptionsItemText OptionsItemText { get; } = new LayoutOptionsItemText();
        public Utils.Padding Padding { get; set; }
    }

    /// <summary>Keeps the designer's control positions, adds each item's caption at the left of its control,
    /// and hides items whose Visibility is Never, closing the rows they leave empty.</summary>
    public class LayoutControl : Panel, ISupportInitialize
    {
        readonly Dictionary<Control, Rectangle> placed = new Dictionary<Control, Rectangle>();

        public LayoutControlGroup Root { get; set; }
        public LayoutOptionsCustomizationForm OptionsCustomizationForm { get; } = new LayoutOptionsCustomizationForm();

        /// <summary>Every item of the layout, groups included.</summary>
        public List<BaseLayoutItem> Items
        {
            get
            {
                var all = new List<BaseLayoutItem>();
                void Walk(BaseLayoutItem item, LayoutControlGroup parent)
                {
                    item.Owner = this;
                    item.Parent = parent;
                    all.Add(item);
                    if (item is LayoutControlGroup group) group.Items.ForEach(i => Walk(i, group));
                }
                if (Root != null) Walk(Root, null);
                return all;
            }
        }

        public LayoutControlItem GetItemByControl(Control control) => Items.OfType<LayoutControlItem>().FirstOrDefault(i => i.Control == control);

        /// <summary>
        /// DevExpress computes each control's bounds from the item tree. This stub keeps each
        /// control's first-seen bounds and only moves it up by the heights of rows whose items are
        /// all hidden. For example, a hidden row at Top 30 with height 24, holding no shown item,
        /// moves every item whose Top is above 30 up by 24 pixels.
        /// </summary>
        internal void ArrangeItems()
        {
            var leaves = Items.Where(i => !(i is LayoutControlGroup)).ToList();
            var shownRows = new HashSet<int>(leaves.Where(i => i.Visible).Select(i => i.Top));
            var emptyRows = leaves.Where(i => !i.Visible && !shownRows.Contains(i.Top))
                .GroupBy(i => i.Top).Select(g => new { Top = g.Key, Height = g.Max(i => i.Size.Height) }).ToList();
            foreach (var item in leaves.OfType<LayoutControlItem>().Where(i => i.Control != null))
            {
                var control = item.Control;
                if (!placed.TryGetValue(control, out var bounds)) placed[control] = bounds = control.Bounds;
                int shift = emptyRows.Where(r => r.Top < item.Top).Sum(r => r.Height);
                control.Bounds = new Rectangle(bounds.X, bounds.Y - shift, bounds.Width, bounds.Height);
                control.Visible = item.Visible;
                if (item.TextVisible && item.Caption == null)
                {
                    item.Caption = new Label { AutoEllipsis = true, TextAlign = ContentAlignment.MiddleLeft };
                    Controls.Add(item.Caption);
                }
                if (item.Caption != null)
                {
                    int width = item.TextSize.Width > 0 ? item.TextSize.Width : 70;
                    item.Caption.Text = item.Text;
                    item.Caption.Bounds = new Rectangle(Math.Max(0, bounds.X - width - 5), bounds.Y - shift, width, bounds.Height);
                    item.Caption.Visible = item.Visible;
                }
            }
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() => ArrangeItems();
    }
}
