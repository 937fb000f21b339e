// Stand-in for DevExpress (the UI library can't be had): the tab control, built on the Windows Forms TabControl.
// Only the members the program calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraTab
{
    public class XtraTabPage : TabPage
    {
    }

    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage page)
        {
            Page = page;
        }

        public XtraTabPage Page { get; }
    }

    /// <summary>The pages of an XtraTabControl, typed as XtraTabPage.</summary>
    public class XtraTabPageCollection : IEnumerable<XtraTabPage>
    {
        private readonly XtraTabControl owner;

        internal XtraTabPageCollection(XtraTabControl owner)
        {
            this.owner = owner;
        }

        public int Count
        {
            get { return owner.BasePages.Count; }
        }

        public XtraTabPage this[int index]
        {
            get { return (XtraTabPage)owner.BasePages[index]; }
        }

        public void AddRange(XtraTabPage[] pages)
        {
            owner.BasePages.AddRange(pages);
            owner.ApplyPendingSelection();
        }

        public IEnumerator<XtraTabPage> GetEnumerator()
        {
            foreach (TabPage page in owner.BasePages)
            {
                yield return (XtraTabPage)page;
            }
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public class XtraTabControl : TabControl, ISupportInitialize
    {
        // The designer selects a page before adding the pages; the choice is applied once the page is in.
        private XtraTabPage pendingSelection;

        public XtraTabControl()
        {
            TabPages = new XtraTabPageCollection(this);
        }

        public event EventHandler<TabPageChangedEventArgs> SelectedPageChanged;

        public new XtraTabPageCollection TabPages { get; }

        public XtraTabPage SelectedTabPage
        {
            get { return SelectedTab as XtraTabPage; }
            set
            {
                pendingSelection = value;
                ApplyPendingSelection();
            }
        }

        internal TabPageCollection BasePages
        {
            get { return base.TabPages; }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        internal void ApplyPendingSelection()
        {
            if (pendingSelection != null && base.TabPages.Contains(pendingSelection))
            {
                SelectedTab = pendingSelection;
                pendingSelection = null;
            }
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            XtraTabPage page = SelectedTabPage;
            if (page != null)
            {
                SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(page));
            }
        }
    }
}
