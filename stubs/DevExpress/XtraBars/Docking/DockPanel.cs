// Stand-in for the DevExpress WinForms library, which can't be had here: dock panels as
// docked WinForms panels with a caption strip; their container fills the rest.
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Docking
{
    public enum DockingStyle { Float, Left, Right }

    public class DockPanelCollection : System.Collections.ObjectModel.Collection<DockPanel>
    {
        public void AddRange(DockPanel[] panels) { foreach (var p in panels) Add(p); }
    }

    public class DockManager : Component, ISupportInitialize
    {
        public DockManager(IContainer container) { container?.Add(this); }
        public ContainerControl Form { get; set; }
        public DockPanelCollection RootPanels { get; } = new DockPanelCollection();
        public StringCollection TopZIndexControls { get; } = new StringCollection();
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class DockPanelOptions
    {
        public bool ShowCloseButton { get; set; } = true;
    }

    public class ControlContainer : Panel
    {
        public ControlContainer() { Dock = DockStyle.Fill; }
    }

    public class DockPanel : Panel
    {
        readonly Label caption = new Label { Dock = DockStyle.Top, Height = 20, TextAlign = ContentAlignment.MiddleLeft, BackColor = SystemColors.ActiveCaption, ForeColor = SystemColors.ActiveCaptionText };
        DockingStyle dock = DockingStyle.Float;

        public DockPanel()
        {
            Width = 200;
            Controls.Add(caption);
        }

        public new DockingStyle Dock
        {
            get => dock;
            set
            {
                dock = value;
                base.Dock = value == DockingStyle.Left ? DockStyle.Left : value == DockingStyle.Right ? DockStyle.Right : DockStyle.None;
            }
        }

        public override string Text { get => base.Text; set { base.Text = value; caption.Text = value; } }
        public bool FloatVertical { get; set; }
        public Guid ID { get; set; }
        public DockPanelOptions Options { get; } = new DockPanelOptions();

        /// <summary>The size the panel is docked with.</summary>
        public Size OriginalSize { get => Size; set => Size = value; }

        /// <summary>A filling child goes to the front of the z-order so it is docked after the caption.</summary>
        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control.Dock == DockStyle.Fill) e.Control.BringToFront();
        }
    }
}
