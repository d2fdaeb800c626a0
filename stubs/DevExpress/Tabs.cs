// Stand-in for DevExpress written for this project (DevExpress is not on any registry here).
// Tab control: a panel whose pages fill it, only the selected page visible, with a row of header buttons
// unless ShowTabHeader is False. Selecting by index or by page raises SelectedPageChanging (cancelable) and
// SelectedPageChanged when the selection really changes; a page may be selected before it is added.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraTab
{
    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page) { PrevPage = prevPage; Page = page; }
        public XtraTabPage PrevPage { get; }
        public XtraTabPage Page { get; }
    }

    public class TabPageChangingEventArgs : CancelEventArgs
    {
        public TabPageChangingEventArgs(XtraTabPage prevPage, XtraTabPage page) { PrevPage = prevPage; Page = page; }
        public XtraTabPage PrevPage { get; }
        public XtraTabPage Page { get; }
    }

    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);
    public delegate void TabPageChangingEventHandler(object sender, TabPageChangingEventArgs e);

    public class PageAppearance
    {
        internal PageAppearance(Control owner) { PageClient = new AppearanceObject(owner); }
        public AppearanceObject PageClient { get; }
    }

    public class XtraTabPage : Panel
    {
        public XtraTabPage() { Appearance = new PageAppearance(this); Dock = DockStyle.Fill; }

        public PageAppearance Appearance { get; }

        [Browsable(true), EditorBrowsable(EditorBrowsableState.Always)]
        public override string Text { get => base.Text; set { base.Text = value; (Parent as XtraTabControl)?.BuildHeader(); } }
    }

    public class XtraTabPageCollection : IEnumerable<XtraTabPage>
    {
        private readonly List<XtraTabPage> pages = new List<XtraTabPage>();
        private readonly XtraTabControl owner;
        internal XtraTabPageCollection(XtraTabControl owner) { this.owner = owner; }

        public int Count => pages.Count;
        public XtraTabPage this[int index] => pages[index];
        public int IndexOf(XtraTabPage page) => pages.IndexOf(page);
        public bool Contains(XtraTabPage page) => pages.Contains(page);

        public XtraTabPage Add(string text) { var p = new XtraTabPage { Text = text }; Add(p); return p; }
        public void Add(XtraTabPage page) => Insert(pages.Count, page);
        public void AddRange(params XtraTabPage[] list) { foreach (var p in list) Add(p); }

        public void Insert(int index, XtraTabPage page)
        {
            if (page == null || pages.Contains(page)) return;
            pages.Insert(index, page);
            owner.PageAdded(page);
        }

        public void Remove(XtraTabPage page)
        {
            if (pages.Remove(page)) owner.PageRemoved(page);
        }

        public void Clear() { foreach (var p in pages.ToArray()) Remove(p); }

        public IEnumerator<XtraTabPage> GetEnumerator() => pages.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => pages.GetEnumerator();
    }

    public class XtraTabControl : Panel, ISupportInitialize
    {
        private readonly FlowLayoutPanel header;
        private XtraTabPage selected;
        private int pendingIndex = -1;
        private DefaultBoolean showTabHeader = DefaultBoolean.Default;

        public XtraTabControl()
        {
            TabPages = new XtraTabPageCollection(this);
            Appearance = new AppearanceObject(this);
            header = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 26, WrapContents = false, Padding = new Padding(0) };
            Controls.Add(header);
        }

        public XtraTabPageCollection TabPages { get; }
        public AppearanceObject Appearance { get; }
        public new BorderStyles BorderStyle { get; set; }

        public DefaultBoolean ShowTabHeader
        {
            get => showTabHeader;
            set { showTabHeader = value; header.Visible = value != DefaultBoolean.False; }
        }

        public event TabPageChangedEventHandler SelectedPageChanged;
        public event TabPageChangingEventHandler SelectedPageChanging;

        /// <summary>The selected page (it may be set before the page is added).</summary>
        public XtraTabPage SelectedTabPage
        {
            get => selected != null && TabPages.Contains(selected) ? selected : null;
            set
            {
                if (value == null) return;
                if (!TabPages.Contains(value)) { selected = value; pendingIndex = -1; return; }
                Select(value);
            }
        }

        /// <summary>Index of the selected page; -1 when there is none. Before the pages exist the index is kept until they come.</summary>
        public int SelectedTabPageIndex
        {
            get => SelectedTabPage == null ? -1 : TabPages.IndexOf(selected);
            set
            {
                if (value >= 0 && value < TabPages.Count) Select(TabPages[value]);
                else if (TabPages.Count == 0) pendingIndex = value;
            }
        }

        private void Select(XtraTabPage page)
        {
            XtraTabPage prev = SelectedTabPage;
            if (page == prev) return;
            var changing = new TabPageChangingEventArgs(prev, page);
            SelectedPageChanging?.Invoke(this, changing);
            if (changing.Cancel) return;
            selected = page;
            ShowSelected();
            SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(prev, page));
        }

        private void ShowSelected()
        {
            foreach (XtraTabPage p in TabPages) p.Visible = p == selected;
            if (selected != null) selected.BringToFront();
            for (int i = 0; i < header.Controls.Count; i++)
                header.Controls[i].Font = new Font(header.Font, i == SelectedTabPageIndex ? FontStyle.Bold : FontStyle.Regular);
        }

        internal void PageAdded(XtraTabPage page)
        {
            page.Dock = DockStyle.Fill;
            Controls.Add(page);
            page.BringToFront();
            BuildHeader();
            if (pendingIndex >= 0 && pendingIndex < TabPages.Count) { int i = pendingIndex; pendingIndex = -1; Select(TabPages[i]); }
            else if (SelectedTabPage == null && (selected == null || selected == page)) { XtraTabPage s = page; selected = null; Select(s); }
            else ShowSelected();
        }

        internal void PageRemoved(XtraTabPage page)
        {
            Controls.Remove(page);
            BuildHeader();
            if (selected == page)
            {
                selected = null;
                if (TabPages.Count > 0) Select(TabPages[0]);
            }
        }

        internal void BuildHeader()
        {
            header.Controls.Clear();
            foreach (XtraTabPage p in TabPages)
            {
                XtraTabPage page = p;
                var b = new Button { Text = page.Text, AutoSize = true, FlatStyle = FlatStyle.Flat, Margin = new Padding(0), TabStop = false };
                b.Click += (s, e) => SelectedTabPage = page;
                header.Controls.Add(b);
            }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
