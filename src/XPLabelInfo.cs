/*
 * Holds the printer, paper and label-grid settings of a label sheet and pushes changes to an
 * attached XPLabelDesigner. Page size and margins are stored unrotated, and the public getters and
 * setters rotate them when Landscape is on. Setting a printer cascades into DPI, paper kind and
 * paper name, and each of those recomputes size and margins in turn. Label size is derived from
 * the page, the margins, the grid and the gaps. While Loading is set, the paper and orientation
 * setters skip those recalculations.
 */
namespace BrilaRia;

using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Globalization;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;

using DevExpress.Diagram.Core.Native;
using DevExpress.Utils.Serializing;
using DevExpress.XtraDiagram;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Native;

/// <summary>
/// Binary serialization skips the fields marked NonSerialized, so the designer link, the loading
/// flag, the selected printer settings, the default printer settings object and the measure unit
/// are not carried across it.
/// </summary>
[Serializable]
public class XPLabelInfo {
  [NonSerialized]
  public PrinterSettings SelectedPrinterSettings;

  public const PaperKind DefaultPaperKind = PaperKind.Letter;
  public static readonly Size DefaultPageSize = new(850, 1100);
  internal static readonly Margins DefaultMargins = new(100, 100, 100, 100);

  [NonSerialized]
  public XPLabelDesigner designer;

  /// <summary>
  /// While true, the PaperKind and PaperName setters do not recompute size or margins, and
  /// Landscape does not notify the designer, so restoring stored values triggers none of those
  /// cascades.
  /// </summary>
  [NonSerialized]
  public bool Loading = false;
  private static readonly PrintDocument defaultPrintDocument = new();

  private string paperName;
  private string printerName;
  /// <summary>
  /// Static initializers run in text order, so defaultPrintDocument already exists when the default
  /// printer's paper size is read here.
  /// </summary>
  private static readonly PaperSize defaultPaperSize = defaultPrintDocument.DefaultPageSettings.PaperSize;
  /// <summary>
  /// Unrotated size in pixel units from PageSizeInfo with GraphicsDpi.Pixel; the page properties
  /// swap width and height on read when landscape.
  /// </summary>
  private SizeF pageSize;
  /// <summary>
  /// The value (-1, -1) marks this as unset, as set by the constructor and ResetLoadingPageSize.
  /// </summary>
  private SizeF loadingPageSize;
  private PaperKind paperKind;
  private bool landscape;
  private bool rollPaper;
  private Margins margins;

  [NonSerialized]
  private PrinterSettingsUsing defaultPrinterSettingsUsing;

  private float dpi;
  private LabelShape labelShape;
  private float radius;
  private int rows;
  private int cols;
  private float row_gap;
  private float col_gap;

  [NonSerialized]
  private MyUnit measureUnit;

  private int printLabels;

  [Browsable(false), Localizable(true), XtraSerializableProperty, MyCategory("PaperSettings")]
  public PrinterSettingsUsing DefaultPrinterSettingsUsing {
    get => defaultPrinterSettingsUsing;
    set => defaultPrinterSettingsUsing = value;
  }

  [DefaultValue(""), MyDisplayName("PrinterName"), XtraSerializableProperty, RefreshProperties(RefreshProperties.All),
      TypeConverter(typeof(PrinterNameConverter)), MyDescription("PrinterName"), MyCategory("PaperSettings"), Browsable(false)]
  public string PrinterName {
    get => printerName;
    set {
      printerName = value;
      // A fresh PrinterSettings for the named printer supplies its resolutions and default paper;
      // the first Custom resolution sets Dpi, using 96 when its X is not positive, and Dpi stays
      // unchanged if none is Custom.
      PrinterSettings p = new() { PrinterName = value };
      foreach (PrinterResolution res in p.PrinterResolutions) {
        if (res.Kind == PrinterResolutionKind.Custom) {
          Dpi = res.X > 0 ? res.X : 96;
          break;
        }
      }
      // PaperKind must become Custom before PaperName is assigned, because the PaperName setter
      // only recomputes size and margins for Custom paper; printerName is already stored, which
      // that setter reads.
      PaperKind = PaperKind.Custom;
      PaperName = p.DefaultPageSettings.PaperSize.PaperName;
    }
  }


  [Browsable(false), ReadOnly(true), MyDisplayName("DPI"), MyCategory("PaperSettings"), MyDescription("DPI")]
  public float Dpi {
    get => dpi;
    set => dpi = value;
  }

  [Browsable(false), Localizable(true), DefaultValue(false), XtraSerializableProperty, RefreshProperties(RefreshProperties.All),
      TypeConverter(typeof(DevExpress.Utils.Design.BooleanTypeConverter)), MyCategory("PaperSettings"), MyDisplayName("RollPaper"), MyDescription("RollPaper")]
  public bool RollPaper {
    get => rollPaper;
    set {
      rollPaper = value;
      if (rollPaper) {
        PaperKind = PaperKind.Custom;
      }
    }
  }

  [Browsable(false), DefaultValue(DefaultPaperKind), XtraSerializableProperty, RefreshProperties(RefreshProperties.All),
      TypeConverter(typeof(LabelPaperKindConverter)), MyCategory("PaperSettings"), MyDisplayName("PaperKind"), MyDescription("PaperKind"), Localizable(true)]
  public PaperKind PaperKind {
    get => paperKind;
    set {
      paperKind = value;
      // Custom paper keeps its current size; a standard kind replaces it with the library's size
      // for that kind, resets each margin to 100, then clears RollPaper and updates the designer.
      if (!Loading && paperKind != PaperKind.Custom) {
        SizeF oldSize = pageSize;
        SyncPageSize(paperKind);
        OnPaperKindChanged(oldSize, pageSize);
      }
    }
  }

  private void SyncPageSize(PaperKind paperKind) {
    pageSize = PageSizeInfo.GetPageSize(paperKind, GraphicsDpi.Pixel);
    // Fields are written directly rather than through the Margins property, so nothing is pushed
    // to the designer until the caller does it.
    margins.Bottom = margins.Top = margins.Left = margins.Right = 100;
  }

  [Browsable(false), TypeConverter(typeof(PaperNameConverter)), MyDisplayName("PaperName"), RefreshProperties(RefreshProperties.All), Editor(typeof(PaperNameEditor), typeof(UITypeEditor)),
      MyCategory("PaperSettings"), XtraSerializableProperty, Localizable(true), MyDescription("PaperName")]
  public string PaperName {
    get => paperName;
    set {
      paperName = value;
      // Runs only for Custom paper outside loading and with a printer named; printerName.Length is
      // read, so the printer name must not be null here.
      if (!Loading && paperKind == PaperKind.Custom && printerName.Length > 0) {
        // The size is looked up by paper name on this printer, falling back to the default paper's
        // size, then converted from a scale of 100 per inch to GraphicsDpi.Pixel.
        pageSize = GraphicsUnitConverter.Convert(PageSizeInfo.GetPageSize(paperName, printerName, new Size(defaultPaperSize.Width, defaultPaperSize.Height)), 100, GraphicsDpi.Pixel);
        margins.Bottom = margins.Top = 0;
        // The settings chosen in Paper Setup are used while they name this printer; otherwise
        // (another printer, or an opened sheet, which keeps no settings) the printer's own.
        PrinterSettings settings = SelectedPrinterSettings?.PrinterName == printerName ? SelectedPrinterSettings : new() { PrinterName = printerName };
        // Left is the printable area's X and right is paper width minus the area's right edge:
        // width 850, X 20, right edge 830 gives 20; a result of zero or less copies the left
        // margin.
        margins.Left = (int)settings.DefaultPageSettings.PrintableArea.X;
        // Mono reports an empty printable area; the paper then keeps no side margins.
        RectangleF area = settings.DefaultPageSettings.PrintableArea;
        int right = area.IsEmpty ? 0 : (int)(settings.DefaultPageSettings.PaperSize.Width - area.Right);
        margins.Right = right > 0 ? right : margins.Left;
        OnPageSizeChanged();
      }
    }
  }

  [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
  public SizeF PageSize {
    get => new(PageWidth, PageHeight);
    // The size is read rotated in landscape, so it is stored turned back.
    set {
      pageSize.Width = landscape ? value.Height : value.Width;
      pageSize.Height = landscape ? value.Width : value.Height;
    }
  }

  [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
  public float RadiusPixel => radius;

  [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
  public SizeF LabelSize {
    get {
      // Usable area is the stored page minus the margins, before any rotation.
      float w = pageSize.Width - margins.Left - margins.Right;
      float h = pageSize.Height - margins.Top - margins.Bottom;
      // Width and height are taken from the unrotated page and swapped here when the sheet is
      // landscape, which the designer's view follows.
      if (landscape) {
        (h, w) = (w, h);
      }
      // Gaps lie only between cells: usable width 650, 2 columns, gap 10 gives (650 - 10) / 2 =
      // 320.
      if (Columns > 1) {
        w = (w - ((Columns - 1) * Column_GapF)) / Columns;
      }
      if (rows > 1) {
        // Height is truncated and divided as integers: 1000 high, 3 rows, gap 10 gives 980 / 3 =
        // 326.
        h = (int)(h - ((Rows - 1) * Row_GapF)) / Rows;
      }
      return new SizeF(w, h);
    }
  }

  private GraphicsUnit GetSelectedUnit() {
    // Any unit other than inch or millimetre maps to pixels.
    GraphicsUnit unit = GraphicsUnit.Pixel;
    if (measureUnit == MyUnit.Inch) {
      unit = GraphicsUnit.Inch;
    } else if (measureUnit == MyUnit.Millimeter) {
      unit = GraphicsUnit.Millimeter;
    }

    return unit;
  }

  [MyDisplayName("PageWidth"), TypeConverter(typeof(MeasureUnitFloatConverter)), MyCategory("PaperSettings"), MyDescription("PageWidth"), Browsable(false), DefaultValue(-1),
      XtraSerializableProperty, Localizable(true)]
  public float PageWidth {
    get => landscape ? pageSize.Height : pageSize.Width;
    set {
      // Values of 10 or less are ignored, so this setter never shrinks the page to 10 or below.
      if (value <= 0) {
        return;
      }

      if (value <= 10) {
        return;
      }

      // In landscape the visible width is the stored height; SetPageSize applies it only for
      // Custom paper, yet the designer is refreshed either way.
      if (landscape) {
        SetPageSize(pageSize.Width, value);
      } else {
        SetPageSize(value, pageSize.Height);
      }

      OnPageSizeChanged();
    }
  }

  [MyDisplayName("PageHeight"), TypeConverter(typeof(MeasureUnitFloatConverter)), MyCategory("PaperSettings"), MyDescription("PageHeight"), Browsable(false), DefaultValue(-1),
      XtraSerializableProperty, Localizable(true)]
  public float PageHeight {
    get => landscape ? pageSize.Width : pageSize.Height;
    set {
      if (value <= 10) {
        return;
      }

      // In landscape the visible height is the stored width, so the value goes to the width slot.
      if (landscape) {
        SetPageSize(value, pageSize.Height);
      } else {
        SetPageSize(pageSize.Width, value);
      }

      OnPageSizeChanged();
    }
  }

  private void ResetLoadingPageSize() {
    // Either positive dimension counts as set and sends the size back to (-1, -1).
    if (loadingPageSize.Width > 0 || loadingPageSize.Height > 0) {
      loadingPageSize = new Size(-1, -1);
    }
  }

  private void SetPageSize(float width, float height) {
    // Standard paper kinds keep their fixed size; only Custom paper takes a typed width and
    // height.
    if (paperKind == PaperKind.Custom) {
      pageSize = new SizeF(width, height);
    }
  }

  [Browsable(false), TypeConverter(typeof(MarginsConverter)), MyDisplayName("Margins"), ReadOnly(true), XtraSerializableProperty, RefreshProperties(RefreshProperties.All), MyCategory("PaperSettings"), MyDescription("Margins"), Localizable(true)]
  public Margins Margins {
    get {
      // A clone is returned, so edits to the result change nothing until assigned back; in
      // landscape left shows stored bottom, top stored left, right stored top and bottom stored
      // right.
      Margins m = (Margins)margins.Clone();
      if (landscape) {
        (m.Left, m.Top, m.Right, m.Bottom) = (m.Bottom, m.Left, m.Top, m.Right);
      }

      return m;
    }
    set {
      // A null value is ignored; otherwise the inverse rotation turns the visible margins back
      // into stored order.
      if (value != null) {
        Margins m = (Margins)value.Clone();
        if (landscape) {
          (m.Left, m.Top, m.Right, m.Bottom) = (m.Top, m.Right, m.Bottom, m.Left);
        }

        margins = m;
        OnPageSizeChanged();
      }
    }
  }

  /// <summary>
  /// The designer view is given the unrotated size and margins. Orientation is passed separately
  /// through OnLandscapeChanged. Like OnLabelSizeChanged, this waits for a designer.
  /// </summary>
  private void OnPageSizeChanged() {
    if (designer == null) {
      return;
    }
    designer.OptionsView.PaperKind = paperKind;
    designer.OptionsView.PageSize = pageSize;
    designer.OptionsView.PageMargin = new Padding(margins.Left, margins.Top, margins.Right, margins.Bottom);
    // The unit is reapplied here because UpdateUnit does nothing before a designer is attached.
    UpdateUnit(measureUnit);
    OnLabelSizeChanged();
  }

  private void OnPaperKindChanged(SizeF oldSize, SizeF newSize) {
    // Setting RollPaper to false does not touch PaperKind, so this cannot loop back into the
    // PaperKind setter.
    RollPaper = false;
    OnPageSizeChanged();
  }

  private void OnLandscapeChanged() {
    if (designer == null) {
      return;
    }
    designer.OptionsView.Landscape = landscape;
    OnLabelSizeChanged();
  }

  [Localizable(true), XtraSerializableProperty, MyCategory("PaperSettings"), MyDisplayName("Landscape"), TypeConverter(typeof(LandscapeConverter)), DefaultValue(false), RefreshProperties(RefreshProperties.All), MyDescription("Landscape"), Browsable(false)]
  public bool Landscape {
    get => landscape;
    set {
      // The designer hears only a real change outside loading, while PrintHelper.IsLandscape is
      // updated on every assignment.
      bool fire = landscape;
      landscape = value;
      if ((fire != landscape) && !Loading) {
        OnLandscapeChanged();
      }

      PrintHelper.IsLandscape = landscape;
    }
  }

  [MyDescription("LabelShape"), MyDisplayName("LabelShape"), RefreshProperties(RefreshProperties.All), MyCategory("LabelSettings")]
  public LabelShape LabelShape {
    get => labelShape;
    set {
      labelShape = value;
      // Radius is shown in the property grid only for rounded rectangles.
      PropertyHandle.SetPropertyVisibility(this, "Radius", (labelShape == LabelShape.RoundedRectangle));
      OnLabelSizeChanged();
    }
  }

  [Browsable(false), MyDisplayName("Radius"), TypeConverter(typeof(MeasureUnitFloatConverter)), MyDescription("Radius"), MyCategory("LabelSettings")]
  public float Radius {
    get => radius;
    set {
      // Clamped between 1 and half the shorter page side: on an 850 by 1100 page, 0.5 becomes 1
      // and 500 becomes 425.
      float maxValue = (pageSize.Width < pageSize.Height ? pageSize.Width : pageSize.Height) / 2;
      if (value < 1) {
        radius = 1;
      } else if (value > maxValue) {
        radius = maxValue;
      } else {
        radius = value;
      }

      OnLabelSizeChanged();
    }
  }

  [MyDisplayName("Rows"), MyDescription("Rows"), Browsable(true), RefreshProperties(RefreshProperties.All), MyCategory("LabelSettings")]
  public int Rows {
    get => rows;
    set {
      int oldRows = rows;
      // Counts below 1 become 1, and a count that would leave labels under 50 high is reverted:
      // usable height 900 with gap 10 allows 10 rows (81) but not 20 (35).
      rows = value < 1 ? 1 : value;
      if (LabelSize.Height < 50) {
        rows = oldRows;
      }

      // PrintLabels is reset to one full sheet even when the count was reverted.
      printLabels = LabelCount;
      PropertyHandle.SetPropertyVisibility(this, "Row_Gap", rows > 1);
      OnLabelSizeChanged();
    }
  }

  [MyDisplayName("Columns"), MyDescription("Columns"), Browsable(true), RefreshProperties(RefreshProperties.All), MyCategory("LabelSettings")]
  public int Columns {
    get => cols;
    set {
      int oldCols = cols;
      // Same rule on width: a column count that leaves labels under 50 wide restores the previous
      // count.
      cols = value < 1 ? 1 : value;
      if (LabelSize.Width < 50) {
        cols = oldCols;
      }

      printLabels = LabelCount;
      PropertyHandle.SetPropertyVisibility(this, "Column_Gap", cols > 1);
      OnLabelSizeChanged();
    }
  }

  [Browsable(false)]
  public float Row_GapF => row_gap;

  [Browsable(false)]
  public float Column_GapF => col_gap;

  [Browsable(false), MyDisplayName("Row_Gap"), TypeConverter(typeof(MeasureUnitFloatConverter)), MyDescription("Row_Gap"), MyCategory("LabelSettings")]
  public float Row_Gap {
    get => row_gap;
    set {
      // The gap is stored as given; LabelSize picks it up on the next read.
      row_gap = value;
      OnLabelSizeChanged();
    }
  }

  [Browsable(false), MyDisplayName("Column_Gap"), TypeConverter(typeof(MeasureUnitFloatConverter)), MyDescription("Column_Gap"), MyCategory("LabelSettings")]
  public float Column_Gap {
    get => col_gap;
    set {
      col_gap = value;
      OnLabelSizeChanged();
    }
  }

  [Browsable(false), MyDisplayName("Label_Width"), TypeConverter(typeof(MeasureUnitFloatConverter)), MyDescription("Label_Width"), MyCategory("LabelSettings")]
  public float Label_Width => LabelSize.Width;

  [Browsable(false), MyDisplayName("Label_Height"), TypeConverter(typeof(MeasureUnitFloatConverter)), MyDescription("Label_Height"), MyCategory("LabelSettings")]
  public float Label_Height => LabelSize.Height;

  private void OnLabelSizeChanged() {
    // Refits and redraws the designer so the new label layout is shown.
    if (designer != null) {
      designer.FitToPage();
      designer.Refresh();
    }
  }

  private static MyUnit GetDefaultUnit() {
    string culture = CultureInfo.CurrentUICulture.Name;
    // Culture names ending in US or GB choose inches, so en-US gives inches and de-DE or neutral
    // en gives millimetres.
    return culture.EndsWith("US") || culture.EndsWith("GB") ? MyUnit.Inch : MyUnit.Millimeter;
  }

  private void UpdateUnit(MyUnit value) {
    if (designer != null) {
      DevExpress.Diagram.Core.MeasureUnit unit = DevExpress.Diagram.Core.MeasureUnits.Pixels;
      if (value == MyUnit.Millimeter) {
        unit = DevExpress.Diagram.Core.MeasureUnits.Millimeters;
      } else if (value == MyUnit.Inch) {
        unit = DevExpress.Diagram.Core.MeasureUnits.Inches;
      }
      designer.OptionsView.MeasureUnit = unit;
      designer.Refresh();
    }
  }

  [MyCategory("Ruler"), RefreshProperties(RefreshProperties.All), MyDescription("MeasureUnit"), MyDisplayName("MeasureUnit"), Localizable(true)]
  public MyUnit MeasureUnit {
    get => measureUnit;
    set {
      measureUnit = value;
      UpdateUnit(value);
    }
  }

  [Browsable(false), MyDisplayName("LabelCount"), MyDescription("LabelCount")]
  public int LabelCount => rows * cols;

  [MyDisplayName("PrintLabels"), MyDescription("PrintLabels"), MyCategory("LabelSettings"), XtraSerializableProperty, RefreshProperties(RefreshProperties.All), Localizable(true)]
  public int PrintLabels {
    get => printLabels;
    set {
      // A repeated value returns before any refresh; values below 1 become 1, others are capped at
      // the printer's MaximumCopies times labels per sheet, so 100 copies and 6 labels cap at 600.
      if (value == printLabels) {
        return;
      }

      if (value < 1) {
        printLabels = 1;
      } else {
        PrinterSettings p = new() { PrinterName = PrinterName };
        if (value > (p.MaximumCopies * LabelCount)) {
          printLabels = p.MaximumCopies * LabelCount;
        } else {
          printLabels = value;
        }
      }

      designer?.Refresh();
    }
  }

  [Browsable(false), MyDisplayName("PrintPages"), MyDescription("PrintPages")]
  public int PrintPages => (PrintLabels + LabelCount - 1) / LabelCount;

  [Browsable(false)]
  public string PreViewImage { get; internal set; }

  [Browsable(false)]
  public PaperSize GetPaperSize() {
    // Stored pixels become inches, then hundredths of an inch, the unit PaperSize takes, with
    // fractions truncated and no landscape swap.
    SizeF inch = GraphicsUnitConverter.Convert(pageSize, GraphicsUnit.Pixel, GraphicsUnit.Inch);
    return new PaperSize(paperName, (int)(inch.Width * 100), (int)(inch.Height * 100));
  }

  private readonly string[] attributs = ["PageWidth", "PageHeight", "Radius", "LabelWidth", "LabelHeight", "Row_Gap", "Column_Gap"];

  public XPLabelInfo() {
    // Fields are assigned directly, bypassing setters, so no clamping, printer lookup or designer
    // call happens during construction.
    SelectedPrinterSettings = new PrinterSettings();
    paperName = defaultPrintDocument.DefaultPageSettings.PaperSize.PaperName;
    printerName = defaultPrintDocument.PrinterSettings.PrinterName;
    // Custom default paper is looked up by name on the default printer with DefaultPageSize as
    // fallback; standard paper by its kind.
    pageSize = defaultPaperSize.Kind == PaperKind.Custom ? PageSizeInfo.GetPageSize(defaultPrintDocument.DefaultPageSettings.PaperSize.PaperName, defaultPrintDocument.PrinterSettings.PrinterName, DefaultPageSize) : PageSizeInfo.GetPageSize(defaultPaperSize.Kind);
    loadingPageSize = new Size(-1, -1);
    // paperKind starts as Letter whatever the default paper is, and margins start at zero rather
    // than DefaultMargins.
    paperKind = PaperKind.Letter;
    margins = new Margins(0, 0, 0, 0);
    defaultPrinterSettingsUsing = new PrinterSettingsUsing();
    dpi = 96;
    labelShape = LabelShape.RoundedRectangle;
    radius = 4;
    rows = 1;
    cols = 1;
    row_gap = 10;
    col_gap = 10;
    measureUnit = MyUnit.Millimeter;
    printLabels = 1;
  }
}
