/*
 * Turns a DevExpress diagram control into a label-sheet designer. LabelInfo holds the sheet
 * layout: margins, label size, rows, columns, gaps, shape and printer. The background handler
 * draws the sheet with every label cell. The item handler repeats each item in every cell, passing
 * a running label number so content can differ per label. Clicks with a tool, image drops and
 * alignment commands change the items. Saving and template export attach LabelInfo as the page's
 * DataContext before SaveDocument, so the layout is written with the items; SetMDIDocument must
 * run before edits or saves because captions are written to that document.
 */
using System;
using DevExpress.Diagram.Core;
using DevExpress.Diagram.Core.Native;
using DevExpress.Services;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Extensions;
using System.Linq;
using DevExpress.XtraDiagram;
using DevExpress.XtraDiagram.Commands;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraPrinting;
using BrilaRia.Properties;
using Size = System.Drawing.Size;
using System.IO;

namespace BrilaRia {
    public partial class XPLabelDesigner : DiagramControl {
        /// <summary>
        /// Index of the page being drawn. CustomDrawItem multiplies it by LabelInfo.LabelCount to
        /// get the first label number, and it is reset to 0 around on-screen (Controller) drawing.
        /// </summary>
        public long PageIndex = 0;
        /// <summary>
        /// Chooses design or preview drawing. LabelDesigner shows cell numbers, the highlighted
        /// first cell and red frames on items outside the edit area; PrintPreview skips the custom
        /// background entirely.
        /// </summary>
        public ContextState ContextState = ContextState.LabelDesigner;
        /// <summary>
        /// Sheet layout that drives the background grid, item repetition and the label-centered
        /// alignments. The property grid shows it when nothing is selected.
        /// </summary>
        public XPLabelInfo LabelInfo;
        public bool IsNewFile = false;

        /// <summary>
        /// Hosting document whose Caption and Footer show the file name and path. It is
        /// dereferenced on every change notification and save, so it has to be assigned through
        /// SetMDIDocument first.
        /// </summary>
        BaseDocument BaseDocument;



        /// <summary>
        /// The first label cell in document units, with its origin at the left and top margins and
        /// its size equal to the label size. For example, margins 10 and 20 with a 200 by 100 label
        /// give a rect at (10,20) sized 200 by 100. Every other cell is this rect shifted by whole
        /// multiples of width plus column gap and height plus row gap.
        /// </summary>
        public RectangleF EditRect {

            get {
                return new RectangleF() {
                    X = (float)LabelInfo.Margins.Left
                    ,
                    Y = (float)LabelInfo.Margins.Top,
                     Width = LabelInfo.LabelSize.Width,
                     Height = LabelInfo.LabelSize.Height
                };
            }
        }
        

        /// <summary>
        /// Builds the label layout, switches off grid, snapping, page breaks and shadows, hooks the
        /// drawing, change and mouse events, and routes quick print through ExQuickPrint.
        /// </summary>
        public XPLabelDesigner() {
            InitializeComponent();
            // LabelInfo gets a back reference to this designer and takes its orientation from the
            // view options. The orientation is then written back at OptionsView.Landscape, so both
            // start out equal.
            LabelInfo = new XPLabelInfo() {
                designer = this,
                Landscape = OptionsView.Landscape,               
                LabelShape = LabelShape.RoundedRectangle,
            };
            LabelInfo.PrinterName = LabelInfo.PrinterName;




            // 設定可開啟的檔案類型
            FileDialogFilter = BrilaRia.Properties.Resources.FileDialogFilter;
            // Items are placed freely, with no snapping or grid, and canvas auto-sizing is off, so
            // only the custom-drawn label sheet appears behind them.
            OptionsBehavior.SelectPartiallyCoveredItems = true;
            OptionsBehavior.SnapToGrid = false;
            OptionsView.ShowMeasureUnit = true;
            OptionsView.Landscape = LabelInfo.Landscape;
            OptionsView.ShowPageBreaks = false;
            OptionsView.CanvasSizeMode = CanvasSizeMode.None;
            OptionsView.ShowGrid = false;
            OptionsView.AllowShapeShadows = false;
            // Replaces the theme with a copy of NoTheme that differs only in its 12-point default
            // font, so new shapes share one font.
            InitFont();
            // Line jumps are disabled and given zero size, so crossing connectors draw as plain
            // lines.
            OptionsConnector.LineJumpPlacement = LineJumpPlacement.None;
            OptionsConnector.LineJumpSize = new SizeF(0, 0);
            // These two handlers do the label rendering: the background draws the sheet, and item
            // drawing repeats each item across the label cells.
            CustomDrawBackground += XPLabelDesigner_CustomDrawBackground;
            CustomDrawItem += XPLabelDesigner_CustomDrawItem;
            HasChangesChanged += XPLabelDesigner_HasChangesChanged;
            MouseUp += XPLabelDesigner_MouseUp;

            // quickprint掌控權
            Commands.RegisterHandlers(h => {
                // The quick-print command's action is replaced with ExQuickPrint, while its
                // enabled state still comes from the default can-execute check.
                h.RegisterHandlerEx(DiagramCommandsBase.QuickPrintCommand, (diagram, defaultAction) => ((XPLabelDesigner) diagram).ExQuickPrint(),
                    (control, defaultCanExecute) => defaultCanExecute());
            }, false);


        }

        /// <summary>
        /// Target of the overridden quick-print command; it passes straight to the control's
        /// QuickPrint.
        /// </summary>
        public void ExQuickPrint()
        {
            QuickPrint();       
        }

        /// <summary>
        /// Only a single left click on empty canvas creates a shape, built for the active tool and
        /// placed at the click point. Clicks that hit an existing item add nothing.
        /// </summary>
        private void XPLabelDesigner_MouseUp(object sender, MouseEventArgs e) {
            if (CalcHitItem(new PointFloat(e.X, e.Y)) == null) {
                if (e.Button == MouseButtons.Left) {
                    if (e.Clicks == 1) {
                        DiagramItem diagramItem = null;
                        // Each branch matches the active tool id and builds that tool's default
                        // shape. The barcode is 130 by 40 with Code128 and visible text, the QR
                        // code is 100 by 100, and the text box and single-line label are 140 by 30
                        // with example content. Barcode and QR shapes start with constant content.
                        if (OptionsBehavior.ActiveTool.ToolId == Settings.BarCodeShapeName) {
                             diagramItem = new BarCodeShape()
                            {
                                Width = 130,
                                Height = 40,
                                DataType = DataSourceType.Constant,
                                Content = Settings.BarCodeShapeText,
                                Symbology = BarCodeSym.Code128,
                                ShowText = true

                            };                            
                        }

                        else if (OptionsBehavior.ActiveTool.ToolId == "QrCode") {
                             diagramItem = new QrCodeShape() {
                                Width = 100, 
                                Height = 100,
                                DataType = DataSourceType.Constant,
                                Content = Settings.BarCodeShapeText,
                                Symbology = QrCodeSym.QRCode
                            };
                           
                        }
                        else if (OptionsBehavior.ActiveTool.ToolId == "{8E174CC6-208C-4326-9F04-D7F3B08E9087}") {
                            // TextBox
                             diagramItem = new DiagramShapeEx() {
                                     Width = 140,
                                    Height = 30,
                                    Content = BrilaRia.Properties.Resources.ExampleContent
                             };
                           
                        }
                        else if (OptionsBehavior.ActiveTool.ToolId == SingleLineTool.Id) {
                            // Label
                             diagramItem = new SingleLineShape() {
                                Width = 140,
                                Height = 30,
                                 Content = BrilaRia.Properties.Resources.ExampleContent

                            };
                           
                        }

                        // diagramItem stays null when no tool id matched, for example with the
                        // pointer tool, so nothing is added.
                        if (diagramItem != null) {
                             // Mouse coordinates are control pixels; PointToDocument converts them
                             // to document units, so the shape's top-left corner lands at the
                             // clicked document position.
                             var point = this.PointToDocument(new PointFloat(e.X, e.Y));
                             diagramItem.Position = point;
                             Items.Add(diagramItem);
                            SelectItem(diagramItem);
                            // Resetting to the default tool means each tool activation places
                            // exactly one shape.
                            OptionsBehavior.ActiveTool = DiagramController.DefaultTool;
                        }

                    }
                }
            }

        }

        /// <summary>
        /// Takes the caption from DocumentSource's file name, or from the current caption when
        /// there is no source, and appends " *" while changes exist. When HasChanges turns false
        /// nothing is written here; SaveFileEx sets the plain file name instead.
        /// </summary>
        void XPLabelDesigner_HasChangesChanged(object sender, EventArgs e) {
            string str = DocumentSource == null ? BaseDocument.Caption : System.IO.Path.GetFileName(DocumentSource.ToString());
            if (HasChanges)
            {
                BaseDocument.Caption = str + " *";
            }
          
        }

        public void SetMDIDocument(BaseDocument baseDocument) {
            BaseDocument = baseDocument;
        }

        /// <summary>
        /// The palette and effects of NoTheme are copied unchanged into the new theme; only the
        /// font settings differ.
        /// </summary>
        public void InitFont() {
            var theme = DiagramThemes.NoTheme;
            DiagramFontSettings fontSetting = new DiagramFontSettings(12d,
                new FontFamilyInfo("Microsoft YaHei"), null);
            OptionsView.Theme = new DiagramTheme(theme.Id, theme.Name,
                theme.ColorPalette, theme.EffectCollection, fontSetting, null);
        }

        /// <summary>
        /// Save As, or a save with no string path, asks for a file name, and cancelling returns
        /// before anything is written. LabelInfo is then attached to the page so the layout is
        /// stored with the items, and the caption, footer and DocumentSource are set to the new
        /// path.
        /// </summary>
        internal void SaveFileEx(bool IsSaveAs)
        {
            // The as-cast yields null for any non-string DocumentSource, which is then handled
            // like an unsaved document and prompts for a name.
            var path = DocumentSource as string;

            if (IsSaveAs || path == null)
            {

                var saveDialog = new SaveFileDialog();
                saveDialog.Filter = FileDialogFilter;


                if (saveDialog.ShowDialog() == DialogResult.OK)
                {
                    path = saveDialog.FileName;
                }
                else return;
            }
            Page.DataContext = LabelInfo;
            SaveDocument(path);
            BaseDocument.Caption = System.IO.Path.GetFileName(path);
            // Storing the path in DocumentSource lets the next plain save write to the same file
            // without asking.
            DocumentSource = BaseDocument.Footer = path;
        }
    
        /// <summary>
        /// Adds the property named LabelInfo of the root item type to the serialized properties,
        /// which puts the label layout into the saved file next to the items.
        /// </summary>
        protected override void OnCustomGetSerializableItemProperties(DevExpress.XtraDiagram.DiagramCustomGetSerializableItemPropertiesEventArgs e)
        {
            // Add PropertyDescriptors to the provided collection (e.Properties), for a specified item's type (e.ItemType).
            base.OnCustomGetSerializableItemProperties(e);
            
            if (e.ItemType == typeof(DiagramRoot)) {
                e.Properties.Add(TypeDescriptor.GetProperties(e.ItemType)["LabelInfo"]);
               
            }

        }



   

        /// <summary>
        /// Builds the property-grid list per shape type: each matching type adds its named
        /// properties before the base handler runs. Barcodes and QR codes share the data,
        /// symbology, content and text settings, and QR codes add error correction and an encode
        /// hint. DiagramShapeEx adds content, data binding, font, color, format and line settings.
        /// </summary>
        protected override void OnCustomGetEditableItemProperties(DevExpress.XtraDiagram.DiagramCustomGetEditableItemPropertiesEventArgs e) {
            // Add PropertyDescriptors to the provided collection (e.Properties), for a specified item (e.Item).
            if (e.Item is BarCodeShape) {
                e.Properties.Add(TypeDescriptor.GetProperties(typeof(BarCodeShape))["DataType"]);
                e.Properties.Add(TypeDescriptor.GetProperties(typeof(BarCodeShape))["Symbology"]);
                e.Properties.Add(TypeDescriptor.GetProperties(typeof(BarCodeShape))["Content"]);
                e.Properties.Add(TypeDescriptor.GetProperties(typeof(BarCodeShape))["DataField"]);
                e.Properties.Add(TypeDescriptor.GetProperties(typeof(BarCodeShape))["ShowText"]);
            }

            if (e.Item is QrCodeShape) {
                e.Properties.Add(TypeDescriptor.GetProperties(typeof(QrCodeShape))["DataType"]);
                e.Properties.Add(TypeDescriptor.GetProperties(typeof(QrCodeShape))["Symbology"]);
                e.Properties.Add(TypeDescriptor.GetProperties(typeof(QrCodeShape))["Content"]);
                e.Properties.Add(TypeDescriptor.GetProperties(typeof(QrCodeShape))["DataField"]);
                e.Properties.Add(TypeDescriptor.GetProperties(typeof(QrCodeShape))["ShowText"]);

                e.Properties.Add(TypeDescriptor.GetProperties(typeof(QrCodeShape))["QRCodeErrorCorrectionLevel"]);
                e.Properties.Add(TypeDescriptor.GetProperties(typeof(QrCodeShape))["AcceptEncodeHint"]);

            }

            if (e.Item is DiagramShapeEx) {
                e.Properties.Add(TypeDescriptor.GetProperties(typeof(DiagramShapeEx))["Content"]);
                e.Properties.Add(TypeDescriptor.GetProperties(typeof(DiagramShapeEx))["DataType"]);
                e.Properties.Add(TypeDescriptor.GetProperties(typeof(DiagramShapeEx))["DataField"]);
                e.Properties.Add(TypeDescriptor.GetProperties(typeof(DiagramShapeEx))["Shape"]);


                e.Properties.Add(TypeDescriptor.GetProperties(typeof(DiagramShapeEx))["Alignment"]);
                e.Properties.Add(TypeDescriptor.GetProperties(typeof(DiagramShapeEx))["Appearance"]);
                e.Properties.Add(TypeDescriptor.GetProperties(typeof(DiagramShapeEx))["ForeColor"]);
                e.Properties.Add(TypeDescriptor.GetProperties(typeof(DiagramShapeEx))["FontStyle"]);
                e.Properties.Add(TypeDescriptor.GetProperties(typeof(DiagramShapeEx))["FontSize"]);
                e.Properties.Add(TypeDescriptor.GetProperties(typeof(DiagramShapeEx))["FontFamilyName"]);
                e.Properties.Add(TypeDescriptor.GetProperties(typeof(DiagramShapeEx))["AutoSizeMode"]);
                e.Properties.Add(TypeDescriptor.GetProperties(typeof(DiagramShapeEx))["AutoWrapText"]);
                e.Properties.Add(TypeDescriptor.GetProperties(typeof(DiagramShapeEx))["FontUnderline"]);
                e.Properties.Add(TypeDescriptor.GetProperties(typeof(DiagramShapeEx))["BackColor"]);
                e.Properties.Add(TypeDescriptor.GetProperties(typeof(DiagramShapeEx))["ShowFieldName"]);

                e.Properties.Add(TypeDescriptor.GetProperties(typeof(DiagramShapeEx))["FormatString"]);
                e.Properties.Add(TypeDescriptor.GetProperties(typeof(DiagramShapeEx))["DataCulture"]);

                e.Properties.Add(TypeDescriptor.GetProperties(typeof(DiagramShapeEx))["LineColor"]);
                e.Properties.Add(TypeDescriptor.GetProperties(typeof(DiagramShapeEx))["LineWidth"]);

            }
            
            base.OnCustomGetEditableItemProperties(e);
        }

        #region Print

        /// <summary>
        /// Opens a modal print preview built on this designer.
        /// </summary>
        internal void PrintFile() {
            var dp = new PrintPreview(this);
            dp.ShowDialog();
        }

        #endregion

        #region Align Label

        /// <summary>
        /// Runs every move inside ExecuteWithSelectionRestore, so property changes go through the
        /// transaction and the selection comes back afterwards. Edge cases snap to the outermost
        /// selected edge, center cases use the selection's midpoint or the first label cell, and
        /// spacing cases spread items evenly. The selection-based cases need at least one selected
        /// item, since Min and Max over an empty sequence throw.
        /// </summary>
        internal void AlignLabel(LabelAlignment align) {


            SelectionActions.ExecuteWithSelectionRestore(this, trans => {



                // Target center line shared by the four centering cases.
                float b = 0;

                switch (align) {
                    case LabelAlignment.ToLeft:

                        var min_X = SelectedItems.Min(item => item.X);
                        SelectedItems.ForEach(item => {
                            DiagramPropertyActions.SetItemProperty(trans, item, min_X, TypeDescriptor.GetProperties(typeof(DiagramShape))["X"]);
                        });
                        break;
                    case LabelAlignment.ToRight:

                        // Right edges meet at the largest right edge. For example, items at X=10
                        // W=50 and X=40 W=100 give max_R 140, so they move to X=90 and X=40.
                        var max_R = SelectedItems.Max(item => item.X + item.Width);
                        SelectedItems.ForEach(item => {
                            DiagramPropertyActions.SetItemProperty(trans, item, max_R - item.Width, TypeDescriptor.GetProperties(typeof(DiagramShape))["X"]);
                        });
                        break;
                    case LabelAlignment.ToTop:

                        var min_Y = SelectedItems.Min(item => item.Y);
                        SelectedItems.ForEach(item => {
                            item.Y = min_Y;
                            DiagramPropertyActions.SetItemProperty(trans, item, min_Y, TypeDescriptor.GetProperties(typeof(DiagramShape))["Y"]);
                        });
                        break;
                    case LabelAlignment.ToBottom:

                        var max_B = SelectedItems.Max(item => item.Y + item.Height);
                        SelectedItems.ForEach(item => {
                            DiagramPropertyActions.SetItemProperty(trans, item, max_B - item.Height, TypeDescriptor.GetProperties(typeof(DiagramShape))["Y"]);
                        });
                        break;
                    case LabelAlignment.ToHCenter:

                        // Centers vertically on the midpoint of the selection's top and bottom.
                        // Tops 0 and 100 with heights 20 and 40 give b = (0+140)/2 = 70, so the
                        // items move to Y=60 and Y=50.
                        var min_Hc = SelectedItems.Min(item => item.Y);
                        var max_Hc = SelectedItems.Max(item => item.Y + item.Height);


                        b = (min_Hc + max_Hc) / 2;



                        SelectedItems.ForEach(item => {
                            float offset = b - (item.Y + (item.Height / 2.0f));//要移動的offset
                            DiagramPropertyActions.SetItemProperty(trans, item, item.Y + offset, TypeDescriptor.GetProperties(typeof(DiagramShape))["Y"]);
                        });
                        break;
                    case LabelAlignment.ToVCenter:

                        // Same as the vertical centering but along X: every item's center moves to
                        // the middle of the selection's left and right extents.
                        var min_Vc = SelectedItems.Min(item => item.X);
                        var max_Vc = SelectedItems.Max(item => item.X + item.Width);

                        b = (min_Vc + max_Vc) / 2;

                        SelectedItems.ForEach(item => {
                            float offset = b - (item.X + (item.Width / 2.0f));//要移動的offset
                            DiagramPropertyActions.SetItemProperty(trans, item, item.X + offset, TypeDescriptor.GetProperties(typeof(DiagramShape))["X"]);
                        });


                        break;
                    case LabelAlignment.ToLHCenter:

                        // These two cases center on the first label cell instead of the selection.
                        // For example, top margin 20 and label height 100 give b = 20 + 50 = 70.
                        b = (EditRect.Height / 2.0f) + EditRect.Y;

                        SelectedItems.ForEach(item => {
                            float offset = b - (item.Y + (item.Height / 2.0f));//要移動的offset
                            DiagramPropertyActions.SetItemProperty(trans, item, item.Y + offset, TypeDescriptor.GetProperties(typeof(DiagramShape))["Y"]);
                        });


                        break;
                    case LabelAlignment.ToLVCenter:

                        b = (EditRect.Width / 2.0f) + EditRect.X;

                        SelectedItems.ForEach(item => {
                            float offset = b - (item.X + (item.Width / 2.0f));//要移動的offset
                            DiagramPropertyActions.SetItemProperty(trans, item, item.X + offset, TypeDescriptor.GetProperties(typeof(DiagramShape))["X"]);
                        });
                        break;
                    case LabelAlignment.ToHSpace:
                        // Needs two or more items. The free space is the span minus the summed
                        // widths, split over Count-1 gaps. Items at X=0 W=10, X=30 W=10 and X=100
                        // W=20 give span 120 and widths 40, so space is 40 and the items land at
                        // 0, 50 and 100. Overlapping items (space 0 or less) are packed edge to
                        // edge.
                        if (SelectedItems.Count > 1) {
                            var start_x = SelectedItems.Min(item => item.X);
                            var total_width = SelectedItems.Max(item => item.X + item.Width) - start_x;
                            var items_width = SelectedItems.Sum(item => item.Width);

                            var int_space = total_width - items_width;
                            var space = (int_space) <= 0 ? 0 : int_space / (SelectedItems.Count - 1);
                            // Items are sorted by X, and each one is placed after the already
                            // moved previous item. The leftmost item keeps its place, and the loop
                            // has to run in this order.
                            var items = SelectedItems.OrderBy(item => item.X).ToArray();
                            for (int i = 1; i < SelectedItems.Count; i++) {
                                items[i].X = items[i - 1].X + items[i - 1].Width + space;
                            }
                        }
                        break;
                    case LabelAlignment.ToVSpace:
                        // Same distribution as the horizontal case but along Y, with the topmost
                        // item fixed.
                        if (SelectedItems.Count > 1) {
                            var start_y = SelectedItems.Min(item => item.Y);
                            var total_height = SelectedItems.Max(item => item.Y + item.Height) - start_y;
                            var items_height = SelectedItems.Sum(item => item.Height);

                            var int_space = total_height - items_height;

                            var space = int_space <= 0 ? 0 : int_space / (SelectedItems.Count - 1);
                            var items = SelectedItems.OrderBy(item => item.Y).ToArray();
                            for (int i = 1; i < SelectedItems.Count; i++) {
                                items[i].Y = items[i - 1].Y + items[i - 1].Height + space;
                            }
                        }
                        break;
                }
            });

        }
        #endregion
        ///<summary>
        /// 繪製標籤欄位的內容文字
        /// </summary>
        void DrawLabelItems(DevExpress.XtraDiagram.CustomDrawItemEventArgs e, long idx)
        {
            // Marking the event handled takes over the item's drawing. The background is drawn by
            // default, then barcodes and QR codes render themselves for label number idx, text
            // shapes draw their content for idx, and any other item falls back to default content
            // drawing.
            e.Handled = true;

            e.DefaultDraw(CustomDrawItemMode.Background);



            var barcodeItem = e.Item as BarCodeShape;
            var qrcodeItem = e.Item as QrCodeShape;
            var textEX = e.Item as DiagramShapeEx;
            if (barcodeItem != null) {
                barcodeItem.DrawImage(e, idx);
            }
            else if (qrcodeItem != null) {
                qrcodeItem.DrawImage(e, idx);
            }
            else if (textEX != null) {
                e.DefaultDraw(CustomDrawItemMode.Background);

                GdiGraphicsWrapper grw = new GdiGraphicsWrapper(e.Graphics);

                // The text box starts at (0,0) with the shape's own size, the same item-relative
                // frame the red border in CustomDrawItem uses.
                var rect = new RectangleF(0, 0, textEX.Width, textEX.Height);
                var brush = e.Appearance.GetForeBrush(e.GraphicsCache);
                var stringFormat = e.Appearance.GetStringFormat();
                // Clearing NoWrap lets long text wrap inside the rectangle.
                stringFormat.FormatFlags &= ~StringFormatFlags.NoWrap;
                // Default horizontal alignment becomes centered and Near stays near; other values
                // keep what GetStringFormat returned.
                if (e.Appearance.TextOptions.HAlignment == HorzAlignment.Default)
                    stringFormat.Alignment = StringAlignment.Center;
                if (e.Appearance.TextOptions.HAlignment == HorzAlignment.Near)
                    stringFormat.Alignment = StringAlignment.Near;

                grw.SmoothingMode = SmoothingMode.HighQuality;

                // GetContent(idx) supplies the value for this label number. With ShowFieldName
                // set, field "Code" and content "A1" show as "Code: A1".
                string txt = textEX.ShowFieldName? textEX.DataField +": "+ textEX.GetContent(idx)  : textEX.GetContent(idx);

                grw.DrawString(txt, e.Appearance.GetFont(), brush, rect, stringFormat);

            }
            else
                e.DefaultDraw(CustomDrawItemMode.Content);


        }




        /// <summary>
        /// Draws each item once per label cell: the graphics are shifted by the cell offset,
        /// DrawLabelItems renders the item with the running label number, and the saved transform
        /// is restored. Items wholly inside the first cell repeat over Rows times Columns cells;
        /// any other item draws once.
        /// </summary>
        void XPLabelDesigner_CustomDrawItem(object sender, CustomDrawItemEventArgs e) {

            // Shape content is saved here and restored after the loop, because per-label drawing
            // can replace it.
            var content = "";
            var shape = e.Item as DiagramShape;
            if (shape != null)
                content = shape.Content;


            //分頁初始化 
            if (e.Context == DiagramDrawingContext.Controller)
                PageIndex = 0;



            var offsetX = 0f;
            var offsetY = 0f;



            // The original transform is saved so each cell's shift starts from the same base
            // instead of adding to the previous one.
            var m = e.GraphicsCache.GetTransform();

            // 取得設計區的矩形
            var editRect = EditRect;
            // Contains requires the whole item inside the first cell. An item crossing its edge
            // counts as outside, is drawn only once and gets the red frame in design mode.
            bool outsideEditArea = !editRect.Contains(e.Item.Bounds);
            var rows = (outsideEditArea) ? 1 : LabelInfo.Rows;
            var columns = (outsideEditArea) ? 1 : LabelInfo.Columns;
            // Absolute number of the first label on this page: PageIndex 2 with LabelCount 10
            // starts at 20.
            var labelCount = PageIndex * LabelInfo.LabelCount;


            for (int y1 = 0; y1 < rows; y1++) {
                for (int x1 = 0; x1 < columns; x1++) {


                    // With label width 200 and column gap 10, column 2 is shifted 2 × 210 = 420 to
                    // the right.
                    offsetX = x1 * (editRect.Width + LabelInfo.Column_GapF);
                    offsetY = y1 * (editRect.Height + LabelInfo.Row_GapF);

                    // Prepend applies the shift before the existing transform, so it is measured
                    // in item document units.
                    e.GraphicsCache.TranslateTransform(offsetX, offsetY, MatrixOrder.Prepend);



                    DrawLabelItems(e, labelCount);

                    e.GraphicsCache.SetTransform(m);

                    labelCount++;

                    // The check follows the drawing, so a cell is drawn before the limit is
                    // tested. With 2 rows of 3 columns and PrintLabels 5 from label 0, the inner
                    // break ends row 2 after its second cell and the outer break stops the rows.
                    if (labelCount >= LabelInfo.PrintLabels)
                        break;
                }

                if (labelCount >= LabelInfo.PrintLabels)
                    break;
            }




            // 把被替換的內容給復原
            if (shape != null)
                shape.Content = content;



            //繪製邊界
            if (e.Context == DiagramDrawingContext.Controller && outsideEditArea && ContextState == ContextState.LabelDesigner) {

                // The red frame is drawn only on screen in design mode, for items outside the
                // first cell, so they stand out as not repeated.
                using var pen = new Pen(Brushes.Red, 1.0f);

                GdiGraphicsWrapper grw = new GdiGraphicsWrapper(e.Graphics);

                var rect = new RectangleF(0, 0, e.Item.Size.Width, e.Item.Size.Height);

                grw.DrawRectangle(pen, rect);


                var p = rect.Location;
                var stringFormat = base.Appearance.Shape.GetStringFormat();

                if (shape != null) {
                    stringFormat = shape.Appearance.GetStringFormat();
                }

            }

            if (e.Context == DiagramDrawingContext.Controller)
                PageIndex = 0;

        }



        /// <summary>
        /// Seeds the dialog from the current printer settings. The printable area is converted from
        /// hundredths of an inch to millimetres (×254/1000, so 400 becomes 101.6). On OK the
        /// printer, shape and name are stored; custom paper sizes store converted width and height,
        /// and standard sizes only their name.
        /// </summary>
        internal void PaperSetup() {
            var labelInfo = LabelInfo;
            var paperSetupForm = new PaperSetupForm ();
            paperSetupForm.SelectedPrinterSetting = labelInfo.SelectedPrinterSettings;
            paperSetupForm.LabelShape = labelInfo.LabelShape;

            if (paperSetupForm.SelectedPrinterSetting != null) {
                paperSetupForm.PaperWidth = (decimal)
                   (labelInfo.SelectedPrinterSettings.DefaultPageSettings.PrintableArea.Width
                   * 254f / 1000f);
                paperSetupForm.PaperHeight = (decimal)
                    (labelInfo.SelectedPrinterSettings.DefaultPageSettings.PrintableArea.Height
                    * 254f / 1000f);

            }
            if (paperSetupForm.ShowDialog() == DialogResult.OK) {
                if (LabelInfo != null) {
                    System.Drawing.Printing.PrinterSettings s = paperSetupForm.SelectedPrinterSetting;
                    labelInfo.SelectedPrinterSettings = s;
                    labelInfo.LabelShape = paperSetupForm.LabelShape;
                    labelInfo.PrinterName = s.PrinterName;
                    // RawKind 0 or 256 is a custom paper size, so its dimensions are stored (from
                    // hundredths of an inch to pixels); standard sizes are stored by name.
                    if (s.DefaultPageSettings.PaperSize.RawKind == (int)PaperKind.Custom || s.DefaultPageSettings.PaperSize.RawKind == 256)
                    {
                        labelInfo.PageWidth = GraphicsUnitConverter.Convert(s.DefaultPageSettings.PaperSize.Width, 100, GraphicsDpi.Pixel);
                        labelInfo.PageHeight = GraphicsUnitConverter.Convert(s.DefaultPageSettings.PaperSize.Height, 100, GraphicsDpi.Pixel);
                    }
                    else
                        labelInfo.PaperName = s.DefaultPageSettings.PaperSize.PaperName;
                    // Refreshes the grid so the new printer and page values show.
                    PropertyGrid.InvalidateRows();
                }
            }
        }

        /// <summary>
        /// With nothing selected, the grid shows LabelInfo, so clicking blank canvas edits the
        /// sheet layout. Otherwise a DiagramShapeEx primary selection runs its PropertyFilter and
        /// the grid rows are refreshed.
        /// </summary>
        protected override void OnSelectionChanged(DiagramSelectionChangedEventArgs e) {
            base.OnSelectionChanged(e);

            if (PropertyGrid != null && SelectedItems.Count == 0) {
                PropertyGrid.SelectedObject = LabelInfo;
            }
            else {
                var textEX = PrimarySelection as DiagramShapeEx;
                textEX?.PropertyFilter();
                PropertyGrid.InvalidateRows();
            }

        }
// draw custom background (page) 
        void XPLabelDesigner_CustomDrawBackground(object sender, CustomDrawBackgroundEventArgs e) {
            // Printing and preview return early, so only items appear in output. On screen a light
            // gray page is drawn, then every label cell in white in the chosen shape. With more
            // than one label per page in design mode, cells get numbers, and the first cell gets
            // the blue outline and editor-area caption.
            var designer = sender as XPLabelDesigner;

            if (designer == null || e.Context == DiagramDrawingContext.Printer || ContextState == ContextState.PrintPreview)
                return;

            var editRect = EditRect; 
            // The page rectangle starts at the content bounds and takes its size from
            // LabelInfo.PageSize.
            var pageRect = new RectangleF() {
                X = e.ContentBounds.X,
                Y = e.ContentBounds.Y,               
                Width = LabelInfo.PageSize.Width-2,
                Height = LabelInfo.PageSize.Height
            };

            // The using declarations dispose the pens and fonts when the handler returns.
            using var border = new Pen(Color.DarkGray);
            using var border2 = new Pen(Color.DarkBlue) { Width=2.0f };
            using var indexFont = new Font("Segoe UI", 18f);
            using var editorAreaFont = new Font("Segoe UI", 24f);


            e.GraphicsCache.SmoothingMode = SmoothingMode.HighQuality;
            e.GraphicsCache.CompositingQuality = CompositingQuality.HighQuality;
            e.GraphicsCache.InterpolationMode = InterpolationMode.HighQualityBilinear;
            e.GraphicsCache.FillRectangle(Color.LightGray, pageRect); //頁面背景


            var labelCount = designer.LabelInfo.LabelCount;

            // Cells are numbered from 1 row by row, so in a 3-column grid the first cell of row 2
            // is number 4.
            var lpCount = 0;
// draw boarders for sample label(s)
            for (int y = 0; y < designer.LabelInfo.Rows; y++) {
                for (int x = 0; x < designer.LabelInfo.Columns; x++) {
                    lpCount++;

                    // Only the first cell is highlighted, and only when the sheet holds several
                    // labels.
                    var isSelected = ContextState == ContextState.LabelDesigner && labelCount > 1 && lpCount == 1;

                    //编辑区
                    editRect.X = x * (editRect.Width + designer.LabelInfo.Column_GapF)
                        + designer.LabelInfo.Margins.Left;

                    editRect.Y = y * (editRect.Height + designer.LabelInfo.Row_GapF)
                        + designer.LabelInfo.Margins.Top;

                    // editRect now holds cell (x,y); with left margin 10, width 200 and column gap
                    // 10, column 1 sits at X=220. Rectangles draw only the highlighted outline
                    // plus white fill, while the other shapes always get a gray or blue outline.
                    switch (LabelInfo.LabelShape)
                    {


                        case LabelShape.Rectangle:
                            if (isSelected)
                                e.GraphicsCache.DrawRectangle(border2, editRect); // 第1個是被選取到的標籤外框(為了提示使用者)
                            e.GraphicsCache.FillRectangle(Color.White, editRect);
                            break;
                        case LabelShape.RoundedRectangle:

                            DrawRoundedRectangle(e.GraphicsCache, Brushes.White, isSelected ? border2 : border, editRect,  GetRadius());

                            break;
                        case LabelShape.Ellipse:
                            e.GraphicsCache.DrawEllipse(isSelected ? border2 : border, editRect);
                            e.GraphicsCache.FillEllipse(Color.White, editRect);
                            break;

                    }

                    // Editor Area + Index 
                    if (ContextState == ContextState.LabelDesigner && labelCount > 1) {

                        // The text is shifted up and left by fixed amounts from the cell center so
                        // it sits near the middle.
                        e.GraphicsCache.DrawString(lpCount.ToString(), indexFont,
                            Brushes.LightGray, new PointF(editRect.X + (editRect.Width / 2) - 5, editRect.Y + (editRect.Height / 2) - 5));

                        if (lpCount == 1) {

                            e.GraphicsCache.DrawString(Resources.EditorArea, editorAreaFont,
                                Brushes.LightGray, new PointF(editRect.X + (editRect.Width / 2) - 80,
                                    editRect.Y + (editRect.Height / 2) - 50));
                        }

                    }
                   
                }





            }
          


        }


        #region rounded rect
        /// <summary>
        /// The fill goes first and the outline second, so the border stays visible; the path is
        /// disposed on return.
        /// </summary>
        public void DrawRoundedRectangle(GraphicsCache gr, Brush br, Pen pen, RectangleF rect, float radius) {
            using var gp = CreateRoundRectPath(rect.X, rect.Y, rect.Width, rect.Height, radius);
            gr.FillPath(br, gp);
            gr.DrawPath(pen, gp);
        }
        /// <summary>
        /// Corner radius for rounded label cells, read from LabelInfo.RadiusPixel.
        /// </summary>
        float GetRadius()
        {
            return LabelInfo.RadiusPixel;
        }


        /// <summary>
        /// AddArc takes the arc's bounding square, hence the doubled value. The path runs clockwise
        /// from the top-left corner, with 90-degree arcs joined by straight edges, then closes.
        /// x=0, y=0, w=100, h=50, r=5 give ex 90 and ey 40, so the top edge runs from 10 to 90. The
        /// caller owns and disposes the returned path.
        /// </summary>
        public GraphicsPath CreateRoundRectPath(float x, float y, float width, float height, float radius) {
            // The diameter is double the radius.
            radius *= 2;

            GraphicsPath gp = new GraphicsPath();
            float ex = x + width - radius;
            float ey = y + height - radius;
            gp.AddArc(x, y, radius, radius, 180, 90);
            gp.AddLine(x + radius, y, ex, y);
            gp.AddArc(ex, y, radius, radius, 270, 90);
            gp.AddLine(x + width, y + radius, x + width, ey);
            gp.AddArc(ex, ey, radius, radius, 0, 90);
            gp.AddLine(ex, y + height, x + radius, y + height);
            gp.AddArc(x, ey, radius, radius, 90, 90);
            gp.CloseFigure();
            return gp;
        }

        #endregion

        /// <summary>
        /// Every new connector is straight and has no end arrow.
        /// </summary>
        protected override DiagramConnector CreateConnector() {
            // Create and return a custom connector in this method's code
            var conn = base.CreateConnector();
            conn.Type = ConnectorType.Straight;
            conn.EndArrow = null;
            return conn;
        }

        /// <summary>
        /// The item connection border and every connection point are hidden, so no connection hints
        /// appear while editing.
        /// </summary>
        protected override void OnQueryConnectionPoints(DiagramQueryConnectionPointsEventArgs e) {
            // Customize connection point settings using e's properties
            e.ItemConnectionBorderState = ConnectionElementState.Hidden;
            foreach (var item in e.ItemConnectionPointStates) {
                item.State = ConnectionElementState.Hidden;
            }
        }

        protected override DiagramCommands CreateCommands() {
            // Create and return a custom instance of the commands collection in this method's code
            return new DiagramCommandsEx(this);
        }

       

        protected override void OnDragDrop(DragEventArgs drgevent) {
            // Dropped files with an image extension (as OnDragOver checks) are each added as an
            // image item at its natural pixel size; other files are skipped.
            string[] files = (string[])drgevent.Data.GetData(DataFormats.FileDrop);
            if (files != null && files.Length > 0) {
                var dx =0;
                var dy=0;
                // Drag coordinates are in screen pixels; they are converted to client and then
                // document coordinates to place the first image under the cursor.
                var pp = this.PointToClient(new System.Drawing.Point(drgevent.X, drgevent.Y));
                var pointf = this.PointToDocument(new PointFloat(pp.X, pp.Y));
                foreach (string file in files) {
                    // Extensions are lowered before the lookup, so ".PNG" matches ".png".
                    if (!ImageFileExt.Contains(System.IO.Path.GetExtension(file).ToLower()))
                        continue;
                    DiagramImage diagramImage = new DiagramImage();
                    // The bitmap becomes the item's Image, so it is not disposed here.
                    var bmp = new Bitmap(file);
                    diagramImage.Size = new SizeF(bmp.Width, bmp.Height);
                    diagramImage.Position = new PointFloat(pointf.X + dx, pointf.Y + dy);

                    diagramImage.Image = bmp;
                    Items.Add(diagramImage);
                    this.SelectItem(diagramImage);
                    // Each further image moves 20 units right and down, so several dropped files
                    // cascade instead of stacking.
                    dx += 20;
                    dy += 20;
                }

            }
            else {
                // Drops without a file list go to the default diagram handling.
                base.OnDragDrop(drgevent);
            }

        }


        /// <summary>
        /// Lowercase image extensions accepted by both OnDragOver and OnDragDrop.
        /// </summary>
        static string[] ImageFileExt = new string[] {
                ".png",".jpg",".bmp",".jpeg"

            };

        /// <summary>
        /// Shows the copy effect when any dropped file is an image, so a mixed drop is accepted and
        /// only its images are added. Other data is left to the base handler.
        /// </summary>
        protected override void OnDragOver(DragEventArgs drgevent) {
            string[] files = (string[])drgevent.Data.GetData(DataFormats.FileDrop);
            if (files != null) {
                if (files.Any(name =>
                    {
                        
                        string ext = System.IO.Path.GetExtension(name);                        return ImageFileExt.Contains(ext.ToLower());
                    })) {
                    drgevent.Effect = DragDropEffects.Copy;
                }
                else
                    base.OnDragOver(drgevent);

            }
            else
                base.OnDragOver(drgevent);


        }

        protected override void OnDragEnter(DragEventArgs drgevent) {
            base.OnDragEnter(drgevent);
        }

        /// <summary>
        /// The dialog gets a template name that receives the document. Its thumbnail name replaces
        /// every "custom" in that name with ".bmp", so "labelcustom" becomes "label.bmp".
        /// </summary>
        internal void SaveToTemplate()
        {

            SaveAsTempForm templateForm = new SaveAsTempForm { labelInfo = LabelInfo };
            if (templateForm.ShowDialog() == DialogResult.OK) {
                var thumbnail = templateForm.fname.Replace("custom", ".bmp");

                // A label of 160 by 60 gives scaleX 2 and scaleY 4, so scale is 2 and the image is
                // 320 by 120.
                float scaleX = 320f / LabelInfo.Label_Width;
                float scaleY = 240f / LabelInfo.Label_Height;

                // Scales to fit a 320 by 240 thumbnail: the smaller ratio shrinks or enlarges the
                // label so that neither side passes its bound.
                float scale = scaleX < scaleY ? scaleX : scaleY;

                ExportToImage(thumbnail, null, null, scale);

                // As in SaveFileEx, the layout is attached to the page before saving so the
                // template carries it.
                Page.DataContext = LabelInfo;
                //將設計完的標籤存成範本
              
                using (FileStream fs = new FileStream(templateForm.fname, FileMode.Create, FileAccess.ReadWrite)) {
                    SaveDocument(fs);
                }

                // The confirmation appears only when the template file exists after the save.
                if (File.Exists(templateForm.fname))
                    MessageBox.Show(Resources.TemplateSaved);
            }
        }
    }
}
