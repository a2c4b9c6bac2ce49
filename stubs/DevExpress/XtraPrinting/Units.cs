// Stand-in for the DevExpress WinForms library, which can't be had here: unit conversion and
// paper sizes as XPLabelInfo and the barcode shapes use them.
using System;
using System.Drawing;
using System.Drawing.Printing;

namespace DevExpress.XtraPrinting
{
    public static class GraphicsDpi
    {
        public const float Pixel = 96f, HundredthsOfAnInch = 100f, Document = 300f;

        internal static float UnitToDpi(GraphicsUnit unit)
        {
            switch (unit)
            {
                case GraphicsUnit.Inch: return 1f;
                case GraphicsUnit.Millimeter: return 25.4f;
                case GraphicsUnit.Point: return 72f;
                case GraphicsUnit.Document: return Document;
                case GraphicsUnit.Display: return 75f;
                default: return Pixel;
            }
        }
    }

    public static class GraphicsUnitConverter
    {
        public static float Convert(float value, float fromDpi, float toDpi) => value * toDpi / fromDpi;
        public static SizeF Convert(SizeF size, float fromDpi, float toDpi) =>
            new SizeF(Convert(size.Width, fromDpi, toDpi), Convert(size.Height, fromDpi, toDpi));
        public static SizeF Convert(SizeF size, GraphicsUnit from, GraphicsUnit to) =>
            Convert(size, GraphicsDpi.UnitToDpi(from), GraphicsDpi.UnitToDpi(to));
        public static SizeF DipToDoc(SizeF size) => Convert(size, GraphicsDpi.Pixel, GraphicsDpi.Document);
    }

    public class PrinterSettingsUsing { }
}

namespace DevExpress.XtraPrinting.Native
{
    public static class PageSizeInfo
    {
        // Sizes in hundredths of an inch, as System.Drawing.Printing.PaperSize reports them.
        static readonly (PaperKind Kind, int W, int H)[] sizes =
        {
            (PaperKind.Letter, 850, 1100), (PaperKind.LetterSmall, 850, 1100), (PaperKind.Legal, 850, 1400),
            (PaperKind.Executive, 725, 1050), (PaperKind.Tabloid, 1100, 1700), (PaperKind.Ledger, 1700, 1100),
            (PaperKind.Statement, 550, 850), (PaperKind.Folio, 850, 1300), (PaperKind.Note, 850, 1100),
            (PaperKind.A3, 1169, 1654), (PaperKind.A4, 827, 1169), (PaperKind.A4Small, 827, 1169),
            (PaperKind.A5, 583, 827), (PaperKind.A6, 413, 583), (PaperKind.B4, 1012, 1433), (PaperKind.B5, 717, 1012),
            (PaperKind.Number10Envelope, 412, 950), (PaperKind.DLEnvelope, 433, 866), (PaperKind.C5Envelope, 638, 902),
        };

        public static Size GetPageSize(PaperKind kind) => GetPageSize(kind, GraphicsDpi.HundredthsOfAnInch);

        // Kinds missing from the table are looked up in the default printer's paper list;
        // unknown kinds give Letter.
        public static Size GetPageSize(PaperKind kind, float dpi)
        {
            Size size = new Size(850, 1100);
            int i = Array.FindIndex(sizes, s => s.Kind == kind);
            if (i >= 0) size = new Size(sizes[i].W, sizes[i].H);
            else
                try
                {
                    foreach (PaperSize p in new PrinterSettings().PaperSizes)
                        if (p.Kind == kind) { size = new Size(p.Width, p.Height); break; }
                }
                catch (Exception) { }
            return Size.Round(GraphicsUnitConverter.Convert(size, GraphicsDpi.HundredthsOfAnInch, dpi));
        }

        // The size, in hundredths of an inch, of the printer's paper of that name; defaultSize
        // when the printer or the paper is not found.
        public static Size GetPageSize(string paperName, string printerName, Size defaultSize)
        {
            try
            {
                foreach (PaperSize p in new PrinterSettings { PrinterName = printerName }.PaperSizes)
                    if (p.PaperName == paperName) return new Size(p.Width, p.Height);
            }
            catch (Exception) { }
            return defaultSize;
        }
    }
}
