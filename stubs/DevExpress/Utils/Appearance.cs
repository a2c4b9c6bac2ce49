// Stand-in for the DevExpress WinForms library, which can't be had here: the appearance
// types that the label designer's controls and diagram items use.
using System.Drawing;
using DevExpress.Utils.Drawing;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False }
    public enum HorzAlignment { Default, Near, Far }
    public enum VertAlignment { Default, Top, Bottom }
    public enum WordWrap { Default, NoWrap }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
        public WordWrap WordWrap { get; set; }
    }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseTextOptions { get; set; }
    }

    /// <summary>Colours, font and text layout of a control or a diagram item.</summary>
    public class AppearanceObject
    {
        Font font;
        public Font Font { get => font ?? SystemFonts.DefaultFont; set => font = value; }
        public Color ForeColor { get; set; } = Color.Black;
        public Color BackColor { get; set; }
        public Color BorderColor { get; set; }
        public TextOptions TextOptions { get; } = new TextOptions();
        public AppearanceOptions Options { get; } = new AppearanceOptions();

        public Font GetFont() => Font;
        public Brush GetForeBrush(GraphicsCache cache) => new SolidBrush(ForeColor);

        /// <summary>A string format built from TextOptions.</summary>
        public StringFormat GetStringFormat()
        {
            var sf = new StringFormat();
            sf.Alignment = ToAlignment(TextOptions.HAlignment == HorzAlignment.Near ? 0 : TextOptions.HAlignment == HorzAlignment.Far ? 2 : 1);
            sf.LineAlignment = ToAlignment(TextOptions.VAlignment == VertAlignment.Top ? 0 : TextOptions.VAlignment == VertAlignment.Bottom ? 2 : 1);
            if (TextOptions.WordWrap == WordWrap.NoWrap)
                sf.FormatFlags |= StringFormatFlags.NoWrap;
            return sf;
        }

        static StringAlignment ToAlignment(int i) => i == 0 ? StringAlignment.Near : i == 2 ? StringAlignment.Far : StringAlignment.Center;
    }
}
