// Stand-in for ComponentOne's C1.Win.C1Ribbon (a commercial ribbon that no registry serves): the
// ribbon is drawn plainly as a tab strip over a tool strip that holds the selected tab's groups;
// the status bar is a strip at the form's bottom holding ribbon items.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Forms;

namespace C1.Win.C1Ribbon
{
    /// <summary>A list that tells its owner of each item added.</summary>
    public class RibbonCollection<T> : Collection<T>
    {
        private readonly Action<T> added;
        internal RibbonCollection(Action<T> added) { this.added = added; }
        protected override void InsertItem(int index, T item) { base.InsertItem(index, item); added(item); }
        public void AddRange(T[] items) { foreach (T item in items) Add(item); }
    }

    public abstract class RibbonItem : Component
    {
        internal readonly ToolStripItem Item;
        internal RibbonGroup Group;
        private bool enabled = true, visible = true;

        protected RibbonItem(ToolStripItem item) { Item = item; Item.Click += (s, e) => OnClick(e); }
        public string Name { get { return Item.Name; } set { Item.Name = value; } }
        public string Text { get { return Item.Text; } set { Item.Text = value; } }
        public bool Enabled { get { return enabled; } set { enabled = value; Apply(); } }
        public bool Visible { get { return visible; } set { visible = value; Apply(); } }
        public event EventHandler Click;
        protected virtual void OnClick(EventArgs e) { if (Click != null) Click(this, e); }
        /// <summary>Sends a click as the user's would.</summary>
        public void PerformClick() { if (enabled && (Group == null || Group.Enabled)) Item.PerformClick(); }

        internal void Apply()
        {
            Item.Available = visible && (Group == null || Group.Visible);
            Item.Enabled = enabled && (Group == null || Group.Enabled);
            if (Item.Owner != null) Item.Owner.PerformLayout();
        }
    }

    public class RibbonButton : RibbonItem
    {
        public RibbonButton() : base(new ToolStripButton()) { }
        public RibbonButton(string text) : this() { Text = text; }
    }

    public class RibbonToggleButton : RibbonItem
    {
        public RibbonToggleButton() : base(new ToolStripButton { CheckOnClick = true }) { }
        public bool Pressed { get { return ((ToolStripButton)Item).Checked; } set { ((ToolStripButton)Item).Checked = value; } }
    }

    public class RibbonLabel : RibbonItem
    {
        public RibbonLabel() : base(new ToolStripLabel()) { }
    }

    public class RibbonTrackBar : RibbonItem
    {
        private readonly TrackBar bar;
        public RibbonTrackBar() : base(new ToolStripControlHost(new TrackBar { AutoSize = false, Height = 22, TickStyle = TickStyle.None }))
        {
            bar = (TrackBar)((ToolStripControlHost)Item).Control;
            bar.ValueChanged += (s, e) => { if (Scroll != null) Scroll(this, e); };
        }
        public int Value { get { return bar.Value; } set { bar.Value = value; } }
        public int Minimum { get { return bar.Minimum; } set { bar.Minimum = value; } }
        public int Maximum { get { return bar.Maximum; } set { bar.Maximum = value; } }
        public event EventHandler Scroll;
    }

    public class RibbonGroup : RibbonItem
    {
        private readonly RibbonCollection<RibbonItem> items;
        public RibbonGroup() : base(new ToolStripSeparator())
        {
            items = new RibbonCollection<RibbonItem>(i => { i.Group = this; i.Apply(); });
        }
        public RibbonCollection<RibbonItem> Items { get { return items; } }
        public new bool Enabled { get { return base.Enabled; } set { base.Enabled = value; foreach (RibbonItem i in items) i.Apply(); } }
        public new bool Visible { get { return base.Visible; } set { base.Visible = value; foreach (RibbonItem i in items) i.Apply(); } }
    }

    public class RibbonTab : RibbonItem
    {
        internal C1Ribbon Ribbon;
        private readonly RibbonCollection<RibbonGroup> groups;
        public RibbonTab() : base(new ToolStripButton())
        {
            groups = new RibbonCollection<RibbonGroup>(g => { if (Ribbon != null && Selected) Ribbon.ShowItems(); });
            Click += (s, e) => Selected = true;
        }
        public RibbonCollection<RibbonGroup> Groups { get { return groups; } }
        public new bool Visible
        {
            get { return base.Visible; }
            set { base.Visible = value; if (!value && Selected) Ribbon.SelectOther(this); }
        }
        public bool Selected
        {
            get { return Ribbon != null && Ribbon.SelectedTab == this; }
            set
            {
                if (value) Ribbon.SelectedTab = this;
                else if (Selected) Ribbon.SelectOther(this);
            }
        }
    }

    public class C1Ribbon : Control, ISupportInitialize
    {
        private readonly ToolStrip tabStrip = new ToolStrip();
        private readonly ToolStrip itemStrip = new ToolStrip();
        private readonly RibbonCollection<RibbonTab> tabs;
        private RibbonTab selected;

        public C1Ribbon()
        {
            tabs = new RibbonCollection<RibbonTab>(t => { t.Ribbon = this; tabStrip.Items.Add(t.Item); if (selected == null) SelectedTab = t; });
            tabStrip.Dock = DockStyle.Top;
            tabStrip.GripStyle = ToolStripGripStyle.Hidden;
            itemStrip.Dock = DockStyle.Top;
            itemStrip.GripStyle = ToolStripGripStyle.Hidden;
            itemStrip.LayoutStyle = ToolStripLayoutStyle.Flow;
            Controls.Add(itemStrip);
            Controls.Add(tabStrip);
            Dock = DockStyle.Top;
            Height = 80;
        }
        public void BeginInit() { }
        public void EndInit() { }
        public RibbonCollection<RibbonTab> Tabs { get { return tabs; } }

        public RibbonTab SelectedTab
        {
            get { return selected; }
            set
            {
                selected = value;
                foreach (RibbonTab t in tabs) ((ToolStripButton)t.Item).Checked = t == value;
                ShowItems();
            }
        }

        internal void SelectOther(RibbonTab tab)
        {
            foreach (RibbonTab t in tabs)
                if (t != tab && t.Visible) { SelectedTab = t; return; }
        }

        internal void ShowItems()
        {
            itemStrip.Items.Clear();
            if (selected == null) return;
            foreach (RibbonGroup g in selected.Groups)
            {
                itemStrip.Items.Add(g.Item);
                foreach (RibbonItem i in g.Items) itemStrip.Items.Add(i.Item);
            }
        }
    }

    public class C1StatusBar : Control, ISupportInitialize
    {
        private readonly StatusStrip strip = new StatusStrip();
        private readonly RibbonCollection<RibbonItem> left, right;

        public C1StatusBar()
        {
            left = new RibbonCollection<RibbonItem>(i => strip.Items.Add(i.Item));
            right = new RibbonCollection<RibbonItem>(i => { i.Item.Alignment = ToolStripItemAlignment.Right; strip.Items.Add(i.Item); });
            strip.Dock = DockStyle.Fill;
            strip.SizingGrip = false;
            Controls.Add(strip);
            Dock = DockStyle.Bottom;
            Height = 24;
        }
        public void BeginInit() { }
        public void EndInit() { }
        public RibbonCollection<RibbonItem> LeftPaneItems { get { return left; } }
        public RibbonCollection<RibbonItem> RightPaneItems { get { return right; } }
    }
}
