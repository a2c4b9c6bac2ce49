// Stand-in for the DevExpress WinForms library, which can't be had here: the diagram engine's
// shared types (measure units, themes, stencils, tools, enums) as the label designer uses them.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using DevExpress.XtraDiagram;

namespace DevExpress.Diagram.Core
{
    /// <summary>A length unit; document coordinates are device-independent pixels (1/96 inch).</summary>
    public sealed class MeasureUnit
    {
        readonly double pixelsPerUnit;
        internal MeasureUnit(string suffix, double pixelsPerUnit) { Suffix = suffix; this.pixelsPerUnit = pixelsPerUnit; }
        public string Suffix { get; }
        public double ToDeviceIndependentPixels(double value) => value * pixelsPerUnit;
        public double FromDeviceIndependentPixels(double value) => value / pixelsPerUnit;
    }

    public static class MeasureUnits
    {
        public static MeasureUnit Pixels { get; } = new MeasureUnit("px", 1);
        public static MeasureUnit Millimeters { get; } = new MeasureUnit("mm", 96 / 25.4);
        public static MeasureUnit Inches { get; } = new MeasureUnit("in", 96);
    }

    public class FontFamilyInfo
    {
        public FontFamilyInfo(string name) { Name = name; }
        public string Name { get; }
    }

    public class DiagramFontSettings
    {
        public DiagramFontSettings(double fontSize, FontFamilyInfo fontFamily, object fontStyle)
        {
            FontSize = fontSize;
            FontFamily = fontFamily;
        }
        public double FontSize { get; }
        public FontFamilyInfo FontFamily { get; }
    }

    /// <summary>A theme; here only its font matters: it is the default font of the items.</summary>
    public class DiagramTheme
    {
        public DiagramTheme(string id, string name, object colorPalette, object effectCollection, DiagramFontSettings fontSettings, object themeStyles)
        {
            Id = id; Name = name; ColorPalette = colorPalette; EffectCollection = effectCollection; FontSettings = fontSettings;
        }
        public string Id { get; }
        public string Name { get; }
        public object ColorPalette { get; }
        public object EffectCollection { get; }
        public DiagramFontSettings FontSettings { get; }

        /// <summary>The theme font (size in document pixels), or null when its family is not installed.</summary>
        internal Font CreateFont()
        {
            var name = FontSettings?.FontFamily?.Name;
            if (name == null || !FontFamily.Families.Any(f => string.Equals(f.Name, name, StringComparison.OrdinalIgnoreCase)))
                return null;
            return new Font(name, (float)FontSettings.FontSize, GraphicsUnit.Pixel);
        }
    }

    public static class DiagramThemes
    {
        public static DiagramTheme NoTheme { get; } = new DiagramTheme("NoTheme", "No Theme", null, null,
            new DiagramFontSettings(12, new FontFamilyInfo("Segoe UI"), null), null);
    }

    public class StencilCollection : List<string>
    {
        public StencilCollection(IEnumerable<string> stencilIds) : base(stencilIds) { }
    }

    /// <summary>A shape the toolbox lists; an SVG shape keeps its SVG text.</summary>
    public class ShapeDescription
    {
        ShapeDescription(string id, string name, string svg)
        {
            Id = id; Name = name; Svg = svg;
        }
        public string Id { get; }
        public string Name { get; }
        internal string Svg { get; }

        public static ShapeDescription CreateSvgShape(string id, string name, Stream svgStream) =>
            new ShapeDescription(id, name, new StreamReader(svgStream).ReadToEnd());

        /// <summary>A copy with the given id and name where they are not null. The default size is
        /// asked only when a shape is dropped at it, which the stand-in's toolbox never does.</summary>
        public ShapeDescription Update(string id = null, Func<string> getName = null, Func<System.Windows.Size> getDefaultSize = null) =>
            new ShapeDescription(id ?? Id, getName != null ? getName() : Name, Svg);
    }

    public class DiagramStencil
    {
        internal readonly List<ShapeDescription> Shapes = new List<ShapeDescription>();
        public DiagramStencil(string id, string name) { Id = id; Name = name; }
        public string Id { get; }
        public string Name { get; }
        public void RegisterShape(ShapeDescription shape) => Shapes.Add(shape);
    }

    /// <summary>The stencils a diagram's toolbox lists (see DiagramControl.Toolbox).</summary>
    public static class DiagramToolboxRegistrator
    {
        internal static readonly List<DiagramStencil> Stencils = new List<DiagramStencil>();
        public static void RegisterStencil(DiagramStencil stencil)
        {
            Stencils.RemoveAll(s => s.Id == stencil.Id);
            Stencils.Add(stencil);
        }
    }

    public delegate void MouseUpHandler(IDiagramControl diagram, System.Windows.Forms.MouseEventArgs e);
    public sealed class HitInfoCallbacks { }

    public interface IDiagramItem { }
    public interface IDiagramControl { }
    public enum ItemUsage { }

    /// <summary>What a click on the canvas does: the pointer selects and moves items; with any
    /// other tool the control leaves the click to its MouseUp handlers.</summary>
    public abstract class DiagramTool
    {
        public virtual string ToolName => GetType().Name;
        public virtual string ToolId => ToolName;
    }

    internal sealed class PointerTool : DiagramTool
    {
        internal static readonly PointerTool Instance = new PointerTool();
        public override string ToolName => "Pointer";
    }

    public abstract class ItemTool : DiagramTool
    {
        protected abstract IDiagramItem CreateItemCore(IDiagramControl diagram, ItemUsage itemUsageKind);
        public virtual MouseUpHandler CreateMouseUpHandler(Action<HitInfoCallbacks> hitInfoVisitor) => null;
    }

    public class TextTool : ItemTool
    {
        public override string ToolName => "Text";
        public override string ToolId => "{8E174CC6-208C-4326-9F04-D7F3B08E9087}";
        protected override IDiagramItem CreateItemCore(IDiagramControl diagram, ItemUsage itemUsageKind) =>
            new DiagramShape { ThemeStyleId = DiagramShapeStyleId.TextItemStyleId };
    }

    /// <summary>A shape style; a shape with TextItemStyleId draws no border or background.</summary>
    public sealed class DiagramShapeStyleId
    {
        DiagramShapeStyleId(string id) { Id = id; }
        public string Id { get; }
        public static readonly DiagramShapeStyleId TextItemStyleId = new DiagramShapeStyleId("Text");
    }

    public struct ThicknessInfo { }

    public enum DiagramDrawingContext { Controller, Printer, ExportToImage }
    public enum DiagramImageExportFormat { PNG, JPEG, BMP, GIF }
    public enum CanvasSizeMode { None }
    public enum LineJumpPlacement { None }
    public enum ConnectorType { Straight }
    public enum ConnectionElementState { Visible, Hidden }
}
