/*
 * Connects custom bar buttons of a DevExpress diagram designer to actions on an XPLabelDesigner.
 * Each command class receives the designer, registers under a CustomDiagramCommandIds value
 * through its SimpleXtraDiagramCommand base, and forwards Execute to one designer method:
 * PrintFile, DeleteSelectedItems, AlignLabel, ZoomIn, ZoomOut or PaperSetup. Each button item
 * class returns a command id from CommandId and derives Enabled from the bound control. Zoom,
 * print, save and paper setup need only a control; delete needs one selected item, alignment two
 * and spacing three.
 */
namespace BrilaRia {
    using DevExpress.XtraPrinting.Export.Pdf;
    using DevExpress.XtraEditors;
    using DevExpress.XtraDiagram;
    using DevExpress.XtraDiagram.Layouts;
    using DevExpress.XtraDiagram.Extensions;
    using DevExpress.XtraDiagram.Printing;
    using DevExpress.XtraDiagram.Commands;
    using DevExpress.XtraDiagram.Base;
    using DevExpress.XtraDiagram.Items;
    using DevExpress.XtraDiagram.Tools;
    using DevExpress.XtraDiagram.Bars;
    using DevExpress.XtraDiagram.Handles;
    using System.ComponentModel.DataAnnotations;
    using System.Windows.Forms;
    using System.Drawing.Printing;

    using DevExpress.XtraDiagram.Shapes;
    using DevExpress.DataAccess.Excel;
    using DevExpress.XtraPrinting;
    using DevExpress.DataAccess.Sql;
    using DevExpress.XtraEditors.ButtonPanel;
    using DevExpress.XtraEditors.ViewInfo;
    using DevExpress.XtraEditors.Registrator;

    /// <summary>
    /// Button for the save-as-file command id; it has no selection rule, so it is available as soon
    /// as it is bound to a diagram control.
    /// </summary>
    public class DiagramCommandSaveAsFileButtonItem : DiagramCommandBarButtonItem
    {
       
        /// <summary>
        /// The id returned here ties the bar item to the command registered with the same
        /// CustomDiagramCommandIds value, so it must match the id that command passes to its base
        /// constructor.
        /// </summary>
        protected override DiagramCommandId CommandId
        {
            get { return CustomDiagramCommandIds.SaveAsFileCommand; }
        }

        /// <summary>
        /// Computed on every read from the current Control; the setter stores into the base
        /// property, but this getter never reads it, so an assigned value does not change the
        /// reported state.
        /// </summary>
        public override bool Enabled {
            get { return Control != null; }
            set { base.Enabled = value; }
        }

    }

    /// <summary>
    /// Print command: Execute hands the whole job to the designer's PrintFile.
    /// </summary>
    public class DiagramPrintFileCommand : SimpleXtraDiagramCommand {

       

        /// <summary>
        /// Kept with its XPLabelDesigner type, besides being passed to the base constructor, so
        /// Execute can call the designer's own methods.
        /// </summary>
        XPLabelDesigner designer;
        public DiagramPrintFileCommand(XPLabelDesigner designer) : base(designer, CustomDiagramCommandIds.PrintFileCommand) {
            this.designer = designer;
        }

        /// <summary>
        /// No state or selection check happens here; availability is decided by the matching button
        /// item's Enabled.
        /// </summary>
        public override void Execute() {

            designer.PrintFile();
        }
    }

    public class DiagramPrintFileCommandButtonItem : DiagramCommandBarButtonItem
    {
       
        protected override DiagramCommandId CommandId
        {
            // Must equal the id given to DiagramPrintFileCommand's base constructor, or this
            // button is bound to a different command.
            get { return CustomDiagramCommandIds.PrintFileCommand; }
        }

        public override bool Enabled
        {
            // Printing needs only an attached control, not a selection.
            get { return Control != null; }
            set { base.Enabled = value; }
        }

    }



    /// <summary>
    /// Delete command: forwards to DeleteSelectedItems on the designer.
    /// </summary>
    public class DiagramDeleteItemsCommand : SimpleXtraDiagramCommand {



        XPLabelDesigner designer;
        public DiagramDeleteItemsCommand(XPLabelDesigner designer) : base(designer, CustomDiagramCommandIds.DeleteSelectedItems) {
            this.designer = designer;
        }

        public override void Execute() {

            // Runs with whatever is selected at call time; the button item disables itself when
            // nothing is selected.
            designer.DeleteSelectedItems();
        }
    }

    public class DiagramDeleteItemsCommandButtonItem : DiagramCommandBarButtonItem
    {
       
        protected override DiagramCommandId CommandId
        {
            get { return CustomDiagramCommandIds.DeleteSelectedItems; }
        }

        public override bool Enabled
        {
            // Requires at least one selected item: with zero selected the button is disabled, with
            // one or more it is enabled.
            get { return Control != null && Control.SelectedItems.Count > 0; }
            set { base.Enabled = value; }
        }

    }


    /// <summary>
    /// Left-alignment command; like the other align commands it differs only in its id and in the
    /// LabelAlignment value passed to AlignLabel.
    /// </summary>
    public class DiagramAlignToLeftCommand : SimpleXtraDiagramCommand {



        XPLabelDesigner designer;
        public DiagramAlignToLeftCommand(XPLabelDesigner designer) : base(designer, CustomDiagramCommandIds.AlignToLeft) {
            this.designer = designer;
        }

        public override void Execute() {

            designer.AlignLabel(LabelAlignment.ToLeft);
        }
    }

    public class DiagramAlignToLeftCommandButtonItem : DiagramCommandBarButtonItem
    {
       
        protected override DiagramCommandId CommandId
        {
            get { return CustomDiagramCommandIds.AlignToLeft; }
        }

        public override bool Enabled
        {
            // Requires more than one selected item, so two is the minimum: one selected item
            // disables the button, two enable it. The right, top, bottom and centre alignment
            // buttons below use the same rule.
            get { return Control != null && Control.SelectedItems.Count > 1; }
            set { base.Enabled = value; }
        }

    }

    /// <summary>
    /// Right-alignment command, registered under AlignToRight and passing LabelAlignment.ToRight.
    /// </summary>
    public class DiagramAlignToRightCommand : SimpleXtraDiagramCommand {



        XPLabelDesigner designer;
        public DiagramAlignToRightCommand(XPLabelDesigner designer) : base(designer, CustomDiagramCommandIds.AlignToRight) {
            this.designer = designer;
        }

        public override void Execute() {

            designer.AlignLabel(LabelAlignment.ToRight);
        }
    }

    public class DiagramAlignToRightCommandButtonItem : DiagramCommandBarButtonItem
    {
       
        protected override DiagramCommandId CommandId
        {
            get { return CustomDiagramCommandIds.AlignToRight; }
        }

        public override bool Enabled
        {
            get { return Control != null && Control.SelectedItems.Count > 1; }
            set { base.Enabled = value; }
        }

    }

    /// <summary>
    /// Top-alignment command; its id AlignToTop and LabelAlignment.ToTop must stay paired with the
    /// button item that returns AlignToTop.
    /// </summary>
    public class DiagramAlignToTopCommand : SimpleXtraDiagramCommand {



        XPLabelDesigner designer;
        public DiagramAlignToTopCommand(XPLabelDesigner designer) : base(designer, CustomDiagramCommandIds.AlignToTop) {
            this.designer = designer;
        }

        public override void Execute() {

            designer.AlignLabel(LabelAlignment.ToTop);
        }
    }

    public class DiagramAlignToTopCommandButtonItem : DiagramCommandBarButtonItem
    {
       
        protected override DiagramCommandId CommandId
        {
            get { return CustomDiagramCommandIds.AlignToTop; }
        }

        public override bool Enabled
        {
            get { return Control != null && Control.SelectedItems.Count > 1; }
            set { base.Enabled = value; }
        }

    }

    /// <summary>
    /// Bottom-alignment command, registered under AlignToBottom and passing ToBottom.
    /// </summary>
    public class DiagramAlignToBottomCommand : SimpleXtraDiagramCommand {



        XPLabelDesigner designer;
        public DiagramAlignToBottomCommand(XPLabelDesigner designer) : base(designer, CustomDiagramCommandIds.AlignToBottom) {
            this.designer = designer;
        }

        public override void Execute() {

            designer.AlignLabel(LabelAlignment.ToBottom);
        }
    }

    public class DiagramAlignToBottomCommandButtonItem : DiagramCommandBarButtonItem
    {
       
        protected override DiagramCommandId CommandId
        {
            get { return CustomDiagramCommandIds.AlignToBottom; }
        }

        public override bool Enabled
        {
            get { return Control != null && Control.SelectedItems.Count > 1; }
            set { base.Enabled = value; }
        }

    }

    /// <summary>
    /// Horizontal-centre command passing ToHCenter; it is separate from the ToLHCenter command
    /// further down, which has its own id AlignToLabelHCenter.
    /// </summary>
    public class DiagramAlignToHCenterCommand : SimpleXtraDiagramCommand {



        XPLabelDesigner designer;
        public DiagramAlignToHCenterCommand(XPLabelDesigner designer) : base(designer, CustomDiagramCommandIds.AlignToHCenter) {
            this.designer = designer;
        }

        public override void Execute() {

            designer.AlignLabel(LabelAlignment.ToHCenter);
        }
    }

    public class DiagramAlignToHCenterCommandButtonItem : DiagramCommandBarButtonItem
    {
       
        protected override DiagramCommandId CommandId
        {
            get { return CustomDiagramCommandIds.AlignToHCenter; }
        }

        public override bool Enabled
        {
            get { return Control != null && Control.SelectedItems.Count > 1; }
            set { base.Enabled = value; }
        }

    }

    /// <summary>
    /// Vertical-centre command, registered under AlignToVCenter and passing ToVCenter.
    /// </summary>
    public class DiagramAlignToVCenterCommand : SimpleXtraDiagramCommand {



        XPLabelDesigner designer;
        public DiagramAlignToVCenterCommand(XPLabelDesigner designer) : base(designer, CustomDiagramCommandIds.AlignToVCenter) {
            this.designer = designer;
        }

        public override void Execute() {

            designer.AlignLabel(LabelAlignment.ToVCenter);
        }
    }

    public class DiagramAlignToVCenterCommandButtonItem : DiagramCommandBarButtonItem
    {
       
        protected override DiagramCommandId CommandId
        {
            get { return CustomDiagramCommandIds.AlignToVCenter; }
        }

        public override bool Enabled
        {
            get { return Control != null && Control.SelectedItems.Count > 1; }
            set { base.Enabled = value; }
        }

    }

    /// <summary>
    /// Uses the id AlignToLabelHCenter with LabelAlignment.ToLHCenter; the class name, id and enum
    /// value are spelled differently, so all three must be kept in step when renaming.
    /// </summary>
    public class DiagramAlignToLHCenterCommand : SimpleXtraDiagramCommand {



        XPLabelDesigner designer;
        public DiagramAlignToLHCenterCommand(XPLabelDesigner designer) : base(designer, CustomDiagramCommandIds.AlignToLabelHCenter) {
            this.designer = designer;
        }

        public override void Execute() {

            designer.AlignLabel(LabelAlignment.ToLHCenter);
        }
    }

    public class DiagramAlignToLHCenterCommandButtonItem : DiagramCommandBarButtonItem
    {
       
        protected override DiagramCommandId CommandId
        {
            get { return CustomDiagramCommandIds.AlignToLabelHCenter; }
        }

        public override bool Enabled
        {
            // Same two-item minimum as the other alignment buttons.
            get { return Control != null && Control.SelectedItems.Count > 1; }
            set { base.Enabled = value; }
        }

    }

    /// <summary>
    /// Counterpart of the ToLHCenter command, pairing id AlignToLabelVCenter with
    /// LabelAlignment.ToLVCenter.
    /// </summary>
    public class DiagramAlignToLVCenterCommand : SimpleXtraDiagramCommand {



        XPLabelDesigner designer;
        public DiagramAlignToLVCenterCommand(XPLabelDesigner designer) : base(designer, CustomDiagramCommandIds.AlignToLabelVCenter) {
            this.designer = designer;
        }

        public override void Execute() {

            designer.AlignLabel(LabelAlignment.ToLVCenter);
        }
    }

    public class DiagramAlignToLVCenterCommandButtonItem : DiagramCommandBarButtonItem
    {
       
        protected override DiagramCommandId CommandId
        {
            get { return CustomDiagramCommandIds.AlignToLabelVCenter; }
        }

        public override bool Enabled
        {
            get { return Control != null && Control.SelectedItems.Count > 1; }
            set { base.Enabled = value; }
        }

    }



    /// <summary>
    /// Horizontal-spacing command passing ToHSpace to AlignLabel.
    /// </summary>
    public class DiagramAlignToHSpaceCommand : SimpleXtraDiagramCommand {



        XPLabelDesigner designer;
        public DiagramAlignToHSpaceCommand(XPLabelDesigner designer) : base(designer, CustomDiagramCommandIds.AlignToHSpace) {
            this.designer = designer;
        }

        public override void Execute() {

            designer.AlignLabel(LabelAlignment.ToHSpace);
        }
    }

    public class DiagramAlignToHSpaceCommandButtonItem : DiagramCommandBarButtonItem
    {
       
        protected override DiagramCommandId CommandId
        {
            get { return CustomDiagramCommandIds.AlignToHSpace; }
        }

        public override bool Enabled
        {
            // Requires more than two selected items: with two selected this button stays disabled
            // while the alignment buttons are enabled, and with three it becomes enabled.
            get { return Control != null && Control.SelectedItems.Count > 2; }
            set { base.Enabled = value; }
        }

    }

    /// <summary>
    /// Vertical-spacing command passing ToVSpace; its button has the same three-item minimum as
    /// horizontal spacing.
    /// </summary>
    public class DiagramAlignToVSpaceCommand : SimpleXtraDiagramCommand {



        XPLabelDesigner designer;
        public DiagramAlignToVSpaceCommand(XPLabelDesigner designer) : base(designer, CustomDiagramCommandIds.AlignToVSpace) {
            this.designer = designer;
        }

        public override void Execute() {

            designer.AlignLabel(LabelAlignment.ToVSpace);
        }
    }

    public class DiagramAlignToVSpaceCommandButtonItem : DiagramCommandBarButtonItem
    {
       
        protected override DiagramCommandId CommandId
        {
            get { return CustomDiagramCommandIds.AlignToVSpace; }
        }

        public override bool Enabled
        {
            get { return Control != null && Control.SelectedItems.Count > 2; }
            set { base.Enabled = value; }
        }

    }


    /// <summary>
    /// Zoom-in command; ZoomIn is called with no argument, so the size of each zoom step is left to
    /// the designer.
    /// </summary>
    public class DiagramZoomInCommand : SimpleXtraDiagramCommand {



        XPLabelDesigner designer;
        public DiagramZoomInCommand(XPLabelDesigner designer) : base(designer, CustomDiagramCommandIds.ZoomIn) {
            this.designer = designer;
        }

        public override void Execute() {

            designer.ZoomIn();
        }
    }

    public class DiagramZoomInCommandButtonItem : DiagramCommandBarButtonItem
    {
       
        protected override DiagramCommandId CommandId
        {
            get { return CustomDiagramCommandIds.ZoomIn; }
        }

        public override bool Enabled
        {
            // Zooming ignores the selection; a bound control is enough.
            get { return Control != null;  }
            set { base.Enabled = value; }
        }

    }

    /// <summary>
    /// Zoom-out counterpart, forwarding to ZoomOut.
    /// </summary>
    public class DiagramZoomOutCommand : SimpleXtraDiagramCommand {



        XPLabelDesigner designer;
        public DiagramZoomOutCommand(XPLabelDesigner designer) : base(designer, CustomDiagramCommandIds.ZoomOut) {
            this.designer = designer;
        }

        public override void Execute() {

            designer.ZoomOut();
        }
    }

    public class DiagramZoomOutCommandButtonItem : DiagramCommandBarButtonItem
    {
       
        /// <summary>
        /// Paired with DiagramZoomOutCommand through the shared ZoomOut id.
        /// </summary>
        protected override DiagramCommandId CommandId
        {
            get { return CustomDiagramCommandIds.ZoomOut; }
        }

        public override bool Enabled
        {
            get { return Control != null; }
            set { base.Enabled = value; }
        }

    }

    /// <summary>
    /// Paper-setup command forwarding to the designer's PaperSetup.
    /// </summary>
    public class DiagramPaperSetupCommand : SimpleXtraDiagramCommand {



        XPLabelDesigner designer;
        public DiagramPaperSetupCommand(XPLabelDesigner designer) : base(designer, CustomDiagramCommandIds.PaperSetup) {
            this.designer = designer;
        }

        public override void Execute() {

            designer.PaperSetup();
        }
    }

    public class DiagramPaperSetupCommandButtonItem : DiagramCommandBarButtonItem
    {
       
        protected override DiagramCommandId CommandId
        {
            get { return CustomDiagramCommandIds.PaperSetup; }
        }

        public override bool Enabled
        {
            // Available whenever a control is attached, independent of the selection.
            get { return Control != null; }
            set { base.Enabled = value; }
        }

    }
}
