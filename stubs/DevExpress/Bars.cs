// Stand-in for DevExpress written for this project (DevExpress is not on any registry here).
// Bar items and the ribbon. The ribbon is shown as a menu strip: one top menu per ribbon page (plus one for
// the application menu), its groups' items below, separated per group; choosing an entry raises the bar
// item's ItemClick. Captions and visibility follow the items; images and drawing options are stored.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;

namespace DevExpress.XtraBars
{
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item) { Item = item; }
        public BarItem Item { get; }
    }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class BarItem : Component
    {
        private readonly List<ToolStripItem> shown = new List<ToolStripItem>();
        private string caption = "";
        private BarItemVisibility visibility;
        private bool enabled = true;

        public string Name { get; set; }
        public int Id { get; set; }
        public object Tag { get; set; }
        public bool CausesValidation { get; set; }
        public ImageOptions ImageOptions { get; } = new ImageOptions();

        public string Caption { get => caption; set { caption = value ?? ""; foreach (var i in shown) i.Text = caption; } }
        public BarItemVisibility Visibility { get => visibility; set { visibility = value; foreach (var i in shown) i.Visible = IsShown; } }
        public bool Enabled { get => enabled; set { enabled = value; foreach (var i in shown) i.Enabled = value; } }
        internal bool IsShown => visibility != BarItemVisibility.Never && visibility != BarItemVisibility.OnlyInCustomizing;

        public event ItemClickEventHandler ItemClick;

        /// <summary>Raises ItemClick as a click on the item does.</summary>
        public void PerformClick()
        {
            if (enabled) ItemClick?.Invoke(this, new ItemClickEventArgs(this));
        }

        internal ToolStripItem MakeMenuEntry()
        {
            var entry = new ToolStripMenuItem(caption, ImageOptions.Image) { Visible = IsShown, Enabled = enabled };
            entry.Click += (s, e) => PerformClick();
            shown.Add(entry);
            return entry;
        }

        internal void ForgetMenuEntries() => shown.Clear();
    }

    public class BarButtonItem : BarItem { }

    /// <summary>Items shown in a group or menu.</summary>
    public class BarItemLinkCollection : List<BarItem>
    {
        public void AddRange(params BarItem[] items) => base.AddRange(items);
    }
}

namespace DevExpress.XtraBars.Ribbon
{
    public class RibbonPageGroup
    {
        public string Name { get; set; }
        public string Text { get; set; }
        public object Tag { get; set; }
        public bool Visible { get; set; } = true;
        public ImageOptions ImageOptions { get; } = new ImageOptions();
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
    }

    public class RibbonPageGroupCollection : List<RibbonPageGroup>
    {
        public void AddRange(params RibbonPageGroup[] groups) => base.AddRange(groups);
    }

    public class RibbonPage
    {
        public string Name { get; set; }
        public string Text { get; set; }
        public object Tag { get; set; }
        public bool Visible { get; set; } = true;
        public RibbonPageGroupCollection Groups { get; } = new RibbonPageGroupCollection();
    }

    public class RibbonPageCollection : List<RibbonPage>
    {
        public void AddRange(params RibbonPage[] pages) => base.AddRange(pages);
    }

    public class RibbonBarItems : List<BarItem>
    {
        public void AddRange(params BarItem[] items) => base.AddRange(items);
    }

    public class ApplicationMenu : Component, ISupportInitialize
    {
        public ApplicationMenu() { }
        public ApplicationMenu(IContainer container) { container?.Add(this); }
        public string Name { get; set; }
        public RibbonControl Ribbon { get; set; }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class GalleryDropDown : Component, ISupportInitialize
    {
        public GalleryDropDown() { }
        public GalleryDropDown(IContainer container) { container?.Add(this); }
        public string Name { get; set; }
        public RibbonControl Ribbon { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>The ribbon, shown as a menu strip at the top of its form.</summary>
    public class RibbonControl : Control, ISupportInitialize
    {
        private readonly MenuStrip menu;

        public RibbonControl()
        {
            menu = new MenuStrip { Dock = DockStyle.Fill };
            Controls.Add(menu);
            Dock = DockStyle.Top;
            Height = 28;
        }

        public RibbonBarItems Items { get; } = new RibbonBarItems();
        public RibbonPageCollection Pages { get; } = new RibbonPageCollection();
        public BarItem ExpandCollapseItem { get; } = new BarButtonItem();
        public BarItem SearchEditItem { get; } = new BarButtonItem();
        public object ApplicationButtonDropDownControl { get; set; }
        public ImageOptions ApplicationButtonImageOptions { get; } = new ImageOptions();
        public bool AutoHideEmptyItems { get; set; }
        public DefaultBoolean DrawGroupCaptions { get; set; }
        public DefaultBoolean DrawGroupsBorderMode { get; set; }
        public DefaultBoolean ShowApplicationButton { get; set; }
        public int MaxItemId { get; set; }

        /// <summary>Keeps the height of the menu whatever height the designer gives.</summary>
        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            base.SetBoundsCore(x, y, width, Math.Max(menu?.PreferredSize.Height ?? 28, 24), specified);
        }

        /// <summary>Builds the menu from the pages, groups and item links.</summary>
        public void RefreshMenu()
        {
            foreach (BarItem i in Items) i.ForgetMenuEntries();
            menu.Items.Clear();
            if (ApplicationButtonDropDownControl is ApplicationMenu app && ShowApplicationButton != DefaultBoolean.False && app.ItemLinks.Count > 0)
            {
                var top = new ToolStripMenuItem("Menü");
                foreach (BarItem item in app.ItemLinks) top.DropDownItems.Add(item.MakeMenuEntry());
                menu.Items.Add(top);
            }
            foreach (RibbonPage page in Pages)
            {
                if (!page.Visible) continue;
                var top = new ToolStripMenuItem(page.Text);
                foreach (RibbonPageGroup group in page.Groups)
                {
                    if (!group.Visible || group.ItemLinks.Count == 0) continue;
                    if (top.DropDownItems.Count > 0) top.DropDownItems.Add(new ToolStripSeparator());
                    foreach (BarItem item in group.ItemLinks) top.DropDownItems.Add(item.MakeMenuEntry());
                }
                menu.Items.Add(top);
            }
        }

        public void BeginInit() { }
        public void EndInit() => RefreshMenu();
    }

    public class RibbonForm : DevExpress.XtraEditors.XtraForm
    {
        public RibbonControl Ribbon { get; set; }
    }
}
