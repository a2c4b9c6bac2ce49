/*
 * Declares small immutable holders for a print page's size and margin and for a range, plus a
 * static orientation flag shared by printing code.
 */
using System.Linq;
using DevExpress.Diagram.Core;
using DevExpress.XtraDiagram;

namespace BrilaRia
{
    public class PrintPageParameters
    {
        private readonly System.Windows.Size size;
        private readonly ThicknessInfo margin;
        public System.Windows.Size Size
        {
            get
            {
                return size;
            }
        }
        public ThicknessInfo Margin
        {
            get
            {
                return margin;
            }
        }
        public PrintPageParameters(System.Windows.Size size, ThicknessInfo margin)
        {
            this.size = size;
            this.margin = margin;
        }
    }

    /// <summary>
    /// Count is a number of positions starting at From; the constructor stores both unchecked, so
    /// zero or negative values pass through.
    /// </summary>
    public class PrintRange
    {
        private readonly int from;
        private readonly int count;

        public int From
        {
            get
            {
                return from;
            }
        }

        public int Count
        {
            get
            {
                return count;
            }
        }

        public PrintRange(int from, int count)
        {
            this.from = from;
            this.count = count;
        }
    }

    /// <summary>
    /// Orientation of the sheet last set through XPLabelInfo.Landscape, kept for the printing code.
    /// </summary>
    public static class PrintHelper
    {
        /// <summary>
        /// A plain static field, false until assigned and shared by the whole process.
        /// </summary>
        public static bool IsLandscape;
    }
}
