// Stand-in for the Office-style ribbon control library that Form1 is built on, which no registry
// serves. Own code, written from Form1's calls, with only the members that Form1 uses, built out of
// ordinary WinForms controls: the orb, the quick-access buttons and the tab headers across the top,
// and below them the active tab's panels, each framed with its caption. Members that only tune looks
// are kept and not drawn.
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace System.Windows.Forms
{
    /// <summary>
    /// Builds a ribbon from ordinary controls the first time it is created. OnCreateControl lays
    /// out the orb, the quick-access items, one header button per tab and one hidden page per tab,
    /// and each RibbonPanel asks its items to Arrange themselves into sized controls. The build
    /// runs only once, so items added after it are never shown. A header click goes to Activate,
    /// which switches activeTab, calls Refresh to show the matching page, and then raises
    /// ActiveChanged on the old tab before the new one; pages, headers and Tabs share indices. The
    /// drop-down lists of the orb and of buttons open as context menus whose entries fire each
    /// item's Click.
    /// </summary>
    public enum RibbonArrowDirection { Up, Down, Left, Right }

    public enum RibbonElementSizeMode { None, DropDown, Compact, Medium, Large }

    public enum RibbonButtonStyle { Normal, DropDown, SplitDropDown }

    /// <summary>The colours that the ribbon paints with.</summary>
    public class RibbonColorTable
    {
        public Color Background { get; set; } = SystemColors.Control;
        public Color PanelBackground { get; set; } = SystemColors.ControlLightLight;
        public Color ActiveTab { get; set; } = SystemColors.Window;
        public Color Text { get; set; } = SystemColors.ControlText;
    }

    public class RibbonProfessionalRenderer
    {
        public RibbonColorTable ColorTable { get; set; } = new RibbonColorTable();
    }

    public class RibbonOrbDropDown
    {
        public int BorderRoundness { get; set; }
        public Point Location { get; set; }
        public string Name { get; set; }
        public Size Size { get; set; }
        public int TabIndex { get; set; }
        public List<RibbonItem> MenuItems { get; } = new List<RibbonItem>();
    }

    public class RibbonQuickAccessToolbar
    {
        public string Text { get; set; }
        public List<RibbonItem> Items { get; } = new List<RibbonItem>();
    }

    public class Ribbon : Control
    {
        internal const int RowHeight = 26;
        internal const int ContentHeight = 4 * RowHeight;
        const int PagesTop = 52;

        readonly List<Control> headers = new List<Control>();
        readonly List<Control> pages = new List<Control>();
        RibbonTab activeTab;

        public bool Minimized { get; set; }
        public Image OrbImage { get; set; }
        public int TabSpacing { get; set; }
        public Padding TabsMargin { get; set; }
        public RibbonOrbDropDown OrbDropDown { get; } = new RibbonOrbDropDown();
        public RibbonQuickAccessToolbar QuickAcessToolbar { get; } = new RibbonQuickAccessToolbar();
        public List<RibbonTab> Tabs { get; } = new List<RibbonTab>();
        public RibbonProfessionalRenderer Renderer { get; set; } = new RibbonProfessionalRenderer();

        /// <summary>
        /// Builds the ribbon's controls once the form creates it, when all items have been added.
        /// The first tab is active, with no event.
        /// </summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (headers.Count > 0)
                return;

            Button orb = new Button { Image = OrbImage, Bounds = new Rectangle(2, 1, 40, 23), FlatStyle = FlatStyle.Flat };
            orb.Click += (s, e) => RibbonItem.ShowDropDown(orb, OrbDropDown.MenuItems);
            Controls.Add(orb);
            int x = orb.Right + 6;
            foreach (RibbonItem item in QuickAcessToolbar.Items)
            {
                Control c = item.Arrange(Font, false);
                c.Location = new Point(x, 1);
                Controls.Add(c);
                x = c.Right + 2;
            }

            x = TabsMargin.Left;
            foreach (RibbonTab tab in Tabs)
            {
                RibbonTab t = tab;
                Button header = new Button { Text = tab.Text, FlatStyle = FlatStyle.Flat };
                header.Bounds = new Rectangle(x, TabsMargin.Top, TextRenderer.MeasureText(tab.Text, Font).Width + 20, 24);
                header.Click += (s, e) => Activate(t);
                Controls.Add(header);
                headers.Add(header);
                x = header.Right + TabSpacing;

                Panel page = new Panel { Bounds = new Rectangle(0, PagesTop, Width, Height - PagesTop), Visible = false };
                int px = 2;
                foreach (RibbonPanel panel in tab.Panels)
                {
                    Control frame = panel.Arrange(Font);
                    frame.Location = new Point(px, 0);
                    page.Controls.Add(frame);
                    px = frame.Right + 3;
                }
                Controls.Add(page);
                pages.Add(page);
            }
            if (Tabs.Count > 0)
                activeTab = Tabs[0];
            Refresh();
        }

        /// <summary>
        /// A click on a tab's header: the tab that loses activity hears of it first, then the one
        /// that gains it.
        /// </summary>
        void Activate(RibbonTab tab)
        {
            if (tab == activeTab)
                return;
            RibbonTab lost = activeTab;
            activeTab = tab;
            Refresh();
            if (lost != null)
                lost.OnActiveChanged();
            tab.OnActiveChanged();
        }

        /// <summary>
        /// Shows the active tab's page and repaints everything in the current colour table.
        /// </summary>
        public override void Refresh()
        {
            RibbonColorTable colors = Renderer.ColorTable;
            BackColor = colors.Background;
            ForeColor = colors.Text;
            for (int i = 0; i < pages.Count; i++)
            {
                bool active = Tabs[i] == activeTab;
                pages[i].Visible = active;
                pages[i].BackColor = colors.PanelBackground;
                headers[i].BackColor = active ? colors.ActiveTab : colors.Background;
            }
            base.Refresh();
        }
    }

    public class RibbonTab
    {
        public string Text { get; set; }
        public List<RibbonPanel> Panels { get; } = new List<RibbonPanel>();
        public event EventHandler ActiveChanged;

        internal void OnActiveChanged()
        {
            if (ActiveChanged != null)
                ActiveChanged(this, EventArgs.Empty);
        }
    }

    /// <summary>
    /// A framed group of items with its Text as caption: buttons at full height, a separator as a
    /// gap, and the other items stacked in rows, a new column when the rows are full.
    /// </summary>
    public class RibbonPanel
    {
        public string Text { get; set; }
        public List<RibbonItem> Items { get; } = new List<RibbonItem>();

        internal Control Arrange(Font font)
        {
            Panel frame = new Panel { BorderStyle = BorderStyle.FixedSingle, Height = Ribbon.ContentHeight + 22 };
            int x = 3, y = 2, column = 0;
            foreach (RibbonItem item in Items)
            {
                bool fullHeight = item is RibbonSeparator || item is RibbonButton && item.MaxSizeMode != RibbonElementSizeMode.Compact;
                Control c = item.Arrange(font, fullHeight);
                if (fullHeight || y + c.Height > Ribbon.ContentHeight + 2)
                {
                    x += column;
                    y = 2;
                    column = 0;
                }
                c.Location = new Point(x, y);
                frame.Controls.Add(c);
                if (fullHeight)
                {
                    x += c.Width + 2;
                }
                else
                {
                    y += Ribbon.RowHeight;
                    column = Math.Max(column, c.Width + 2);
                }
            }
            frame.Width = Math.Max(x + column + 3, TextRenderer.MeasureText(Text, font).Width + 10);
            frame.Controls.Add(new Label { Text = Text, Dock = DockStyle.Bottom, Height = 16, TextAlign = ContentAlignment.MiddleCenter });
            return frame;
        }
    }

    public abstract class RibbonItem
    {
        public enum RibbonItemTextAlignment { Left, Center, Right }

        public virtual string Text { get; set; }
        public Image Image { get; set; }
        public Image SmallImage { get; set; }
        public RibbonElementSizeMode MaxSizeMode { get; set; } = RibbonElementSizeMode.Large;
        public RibbonElementSizeMode MinSizeMode { get; set; }
        public RibbonItemTextAlignment TextAlignment { get; set; }
        public event EventHandler Click;

        internal virtual void OnClick()
        {
            if (Click != null)
                Click(this, EventArgs.Empty);
        }

        /// <summary>Sizes the item's control, full height or one row high, and returns it.</summary>
        internal abstract Control Arrange(Font font, bool fullHeight);

        /// <summary>Opens the items in a drop-down under the owner; a click on one fires its Click.</summary>
        internal static void ShowDropDown(Control owner, List<RibbonItem> items)
        {
            ContextMenuStrip menu = new ContextMenuStrip();
            foreach (RibbonItem item in items)
            {
                RibbonItem clicked = item;
                ToolStripItem entry = menu.Items.Add(item.Text ?? "", item.Image ?? item.SmallImage, (s, e) => clicked.OnClick());
                entry.AutoSize = false;
                entry.Size = new Size(160, 22);
            }
            menu.Show(owner, new Point(0, owner.Height));
        }
    }

    public class RibbonButton : RibbonItem
    {
        readonly Button button = new Button { FlatStyle = FlatStyle.Flat, TextImageRelation = TextImageRelation.ImageAboveText };

        public RibbonButton()
        {
            button.Click += (s, e) => OnClick();
        }

        public List<RibbonItem> DropDownItems { get; } = new List<RibbonItem>();
        public RibbonArrowDirection DropDownArrowDirection { get; set; }
        public Size DropDownArrowSize { get; set; }
        public bool DropDownResizable { get; set; }
        public RibbonButtonStyle Style { get; set; }
        public Image ToolTipImage { get; set; }

        /// <summary>Fires Click, then opens the drop-down items where there are any.</summary>
        internal override void OnClick()
        {
            base.OnClick();
            if (DropDownItems.Count > 0)
                ShowDropDown(button, DropDownItems);
        }

        internal override Control Arrange(Font font, bool fullHeight)
        {
            button.Image = Image ?? SmallImage;
            button.Text = MaxSizeMode == RibbonElementSizeMode.Compact ? "" : Text + (DropDownItems.Count > 0 ? " ▾" : "");
            if (fullHeight)
            {
                // Wide enough for the longest word; the text wraps onto more lines.
                int word = button.Text.Split(' ').Max(w => TextRenderer.MeasureText(w, font).Width);
                button.Size = new Size(Math.Max(44, word + 8), Ribbon.ContentHeight);
            }
            else
            {
                button.Size = new Size(button.Text.Length == 0 ? 22 : TextRenderer.MeasureText(button.Text, font).Width + 16, 22);
            }
            return button;
        }
    }

    public class RibbonOrbMenuItem : RibbonButton
    {
    }

    /// <summary>A caption where there is Text, then an editable box TextBoxWidth wide.</summary>
    public class RibbonTextBox : RibbonItem
    {
        readonly Control box;
        readonly Panel host = new Panel();

        public RibbonTextBox() : this(new TextBox())
        {
        }

        protected RibbonTextBox(Control box)
        {
            this.box = box;
            box.TextChanged += (s, e) => { if (TextBoxTextChanged != null) TextBoxTextChanged(this, e); };
            box.KeyPress += (s, e) => { if (TextBoxKeyPress != null) TextBoxKeyPress(this, e); };
        }

        public event EventHandler TextBoxTextChanged;
        public event KeyPressEventHandler TextBoxKeyPress;
        public int TextBoxWidth { get; set; }

        public string TextBoxText
        {
            get { return box.Text; }
            set { box.Text = value; }
        }

        internal override Control Arrange(Font font, bool fullHeight)
        {
            int captionWidth = string.IsNullOrEmpty(Text) ? 0 : TextRenderer.MeasureText(Text, font).Width + 4;
            if (captionWidth > 0)
                host.Controls.Add(new Label { Text = Text, Bounds = new Rectangle(0, 0, captionWidth, 22), TextAlign = ContentAlignment.MiddleLeft });
            box.Bounds = new Rectangle(captionWidth, 0, TextBoxWidth, 22);
            host.Controls.Add(box);
            host.Size = new Size(captionWidth + TextBoxWidth, 24);
            return host;
        }
    }

    public class RibbonComboBox : RibbonTextBox
    {
        public RibbonComboBox() : base(new ComboBox())
        {
        }
    }

    /// <summary>Shows its Text in LabelWidth, following later changes of Text.</summary>
    public class RibbonLabel : RibbonItem
    {
        readonly Label label = new Label { TextAlign = ContentAlignment.MiddleLeft };

        public int LabelWidth { get; set; }

        public override string Text
        {
            get { return label.Text; }
            set { label.Text = value; }
        }

        internal override Control Arrange(Font font, bool fullHeight)
        {
            if (TextAlignment == RibbonItemTextAlignment.Center)
                label.TextAlign = ContentAlignment.MiddleCenter;
            label.Size = new Size(LabelWidth > 0 ? LabelWidth : TextRenderer.MeasureText(Text, font).Width + 4, 22);
            return label;
        }
    }

    public class RibbonSeparator : RibbonItem
    {
        public bool DrawBackground { get; set; }

        internal override Control Arrange(Font font, bool fullHeight)
        {
            return new Panel { Size = new Size(4, Ribbon.ContentHeight) };
        }
    }

    /// <summary>Its items in one row.</summary>
    public class RibbonItemGroup : RibbonItem
    {
        readonly Panel row = new Panel();

        public List<RibbonItem> Items { get; } = new List<RibbonItem>();

        internal override Control Arrange(Font font, bool fullHeight)
        {
            int x = 0, height = 0;
            foreach (RibbonItem item in Items)
            {
                Control c = item.Arrange(font, false);
                c.Location = new Point(x, 0);
                row.Controls.Add(c);
                x += c.Width + 2;
                height = Math.Max(height, c.Height);
            }
            row.Size = new Size(x, height);
            return row;
        }
    }
}
