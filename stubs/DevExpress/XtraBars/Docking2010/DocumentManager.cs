// Stand-in for the DevExpress WinForms library, which can't be had here: the document manager
// shows its documents as pages of a TabControl filling the free area of its MdiParent form.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraBars.Docking2010.Views.Tabbed;

namespace DevExpress.XtraBars.Docking2010
{
    public class DocumentManager : Component, ISupportInitialize
    {
        BaseView view;
        public DocumentManager(IContainer container) { container?.Add(this); }

        public ContainerControl MdiParent { get; set; }
        public BaseView View { get => view; set { view = value; if (value != null) value.Manager = this; } }
        public BaseViewCollection ViewCollection { get; } = new BaseViewCollection();
        public event DocumentEventHandler DocumentActivate;

        internal void RaiseDocumentActivate(BaseDocument document) => DocumentActivate?.Invoke(this, new DocumentEventArgs(document));

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() => (View as TabbedView)?.EnsureTabs();
    }

    public class BaseViewCollection : Collection<BaseView>
    {
        public void AddRange(BaseView[] views) { foreach (var v in views) Add(v); }
    }
}

namespace DevExpress.XtraBars.Docking2010.Views
{
    public class BaseView : Component, ISupportInitialize
    {
        public DocumentManager Manager { get; internal set; }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class BaseDocument
    {
        string caption;
        internal TabPage Page;

        /// <summary>The text on the document's tab.</summary>
        public string Caption { get => caption; set { caption = value; if (Page != null) Page.Text = value; } }
        public Control Control { get; internal set; }
        public object Header { get; set; }
        public object Footer { get; set; }
    }

    public class DocumentEventArgs : EventArgs
    {
        public DocumentEventArgs(BaseDocument document) { Document = document; }
        public BaseDocument Document { get; }
    }
    public delegate void DocumentEventHandler(object sender, DocumentEventArgs e);
}

namespace DevExpress.XtraBars.Docking2010.Views.Tabbed
{
    public class Document : BaseDocument { }

    public class TabbedViewController
    {
        readonly TabbedView view;
        internal TabbedViewController(TabbedView view) { this.view = view; }

        /// <summary>Closes every document, disposing its control, then reports no active document.</summary>
        public void CloseAll() => view.CloseAll();
    }

    public class TabbedView : BaseView
    {
        readonly List<BaseDocument> documents = new List<BaseDocument>();
        TabControl tabs;
        bool quiet;

        public TabbedView(IContainer container)
        {
            container?.Add(this);
            Documents = documents.AsReadOnly();
            Controller = new TabbedViewController(this);
        }

        public ReadOnlyCollection<BaseDocument> Documents { get; }
        public TabbedViewController Controller { get; }

        /// <summary>Puts the tab control into the MdiParent form, docked last so it fills what the
        /// ribbon and dock panels leave (the form's MDI client is dropped: documents are tabs).</summary>
        internal void EnsureTabs()
        {
            if (tabs != null || !(Manager?.MdiParent is Form form)) return;
            if (form.IsMdiContainer) form.IsMdiContainer = false;
            tabs = new TabControl { Dock = DockStyle.Fill };
            tabs.SelectedIndexChanged += (s, e) => { if (!quiet) Manager.RaiseDocumentActivate(Selected); };
            form.Controls.Add(tabs);
            tabs.BringToFront();
        }

        BaseDocument Selected => documents.FirstOrDefault(d => d.Page == tabs.SelectedTab);

        public void BeginUpdate() { EnsureTabs(); tabs?.SuspendLayout(); }
        public void EndUpdate() => tabs?.ResumeLayout();

        public BaseDocument AddDocument(Control control)
        {
            EnsureTabs();
            var doc = new Document { Control = control, Caption = control.Text, Page = new TabPage(control.Text) };
            if (control is Form f) { f.TopLevel = false; f.FormBorderStyle = FormBorderStyle.None; f.Visible = true; }
            control.Dock = DockStyle.Fill;
            doc.Page.Controls.Add(control);
            documents.Add(doc);
            quiet = true;
            try { tabs.TabPages.Add(doc.Page); }
            finally { quiet = false; }
            return doc;
        }

        /// <summary>Selects the control's tab and raises DocumentActivate.</summary>
        public void ActivateDocument(Control control)
        {
            var doc = documents.FirstOrDefault(d => d.Control == control);
            if (doc == null) return;
            quiet = true;
            try { tabs.SelectedTab = doc.Page; }
            finally { quiet = false; }
            Manager?.RaiseDocumentActivate(doc);
        }

        internal void CloseAll()
        {
            quiet = true;
            try
            {
                foreach (var doc in documents.ToList())
                {
                    documents.Remove(doc);
                    tabs.TabPages.Remove(doc.Page);
                    // Each document is removed and disposed directly, with no event that could
                    // cancel it, unlike DevExpress, whose views raise DocumentClosing and
                    // DocumentClosed for each document they close.
                    doc.Control.Dispose();
                    doc.Page.Dispose();
                }
            }
            finally { quiet = false; }
            Manager?.RaiseDocumentActivate(null);
        }
    }
}

namespace DevExpress.XtraBars.Docking2010.Customization
{
    /// <summary>Keeps this namespace, named by the project's using directives, in existence.</summary>
    internal static class NamespaceAnchor { }
}
