/*
 * Defines a diagram shape that draws a one-dimensional barcode, with serializable, localizable
 * properties for text display, symbology, module width, orientation and alignment. DrawImage is
 * the rendering path: it picks a generator for the current symbology, copies the shape's settings
 * and its content for a given index into a BarCodeBrick, maps the shape's text options to a
 * barcode text alignment, and draws into a rectangle the size of the shape. ShowText and Symbology
 * raise OnPropertiesChanged when their value changes; every other setter only stores its value.
 */
using System;
using System.ComponentModel;
using System.Text;
using DevExpress.XtraEditors;
using System.IO;
using System.Drawing;
using BrilaRia.Properties;
using DevExpress.Utils.Serializing;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Native;
using DevExpress.XtraDiagram;
using DevExpress.XtraPrinting.BarCode;
using DevExpress.XtraPrinting.Preview;
using DevExpress.XtraPrinting.BarCode.Native;

namespace BrilaRia {
    public class BarCodeShape : DiagramShapeEx, IBarCodeData {
        [MyDescription("ShowText")]
        [MyDisplayName("ShowText")]
        [MyCategory("1DCode")]
        [Localizable(true), XtraSerializableProperty, DefaultValue(DefaultShowText)]
        public bool ShowText {
            get { return _ShowText; }
            set { 
	            // Returning early on an unchanged value means OnPropertiesChanged fires only on a
	            // real change; the Symbology setter follows the same rule.
	            if(_ShowText == value) return;
	            _ShowText = value;
                OnPropertiesChanged();
            }
        }
        [MyDescription("Symbology")]
        [MyDisplayName("Symbology")]
        [MyCategory("1DCode")]
        [Localizable(true), XtraSerializableProperty, DefaultValue(BarCodeSym.Code128)]
        public virtual BarCodeSym Symbology {
            get { return _Symbology; }
            set {
                if(_Symbology == value) return;
                _Symbology = value;
                OnPropertiesChanged();
            }
        }

        /// <summary>
        /// The constructor assigns DefaultModule, DefaultAutoModule, DefaultAlignment and
        /// DefaultShowText; DefaultOrientation appears only in the DefaultValue attribute, and the
        /// orientation field keeps its default enum value.
        /// </summary>
        public const float DefaultModule = 2.0F;
        public const bool DefaultAutoModule = true;
        public const bool DefaultShowText = true;
        public const TextAlignment DefaultAlignment = TextAlignment.TopLeft;
        public const BarCodeOrientation DefaultOrientation = BarCodeOrientation.Normal;

        [MyDescription("Module")]
        [Localizable(true), MyCategory("1DCode"), MyDisplayName("Module"), 
        Description("Gets or sets the width of the narrowest bar or space in the current BarCodeBrick instance."), 
        XtraSerializableProperty, DefaultValue((double)DefaultModule)]
        public double Module {
            get
            {
                // Both DPI values are 300 after construction, so the stored module is returned
                // unchanged until FromDpi or ToDpi is reassigned to a different value.
                if(this.FromDpi != this.ToDpi)
                    return GraphicsUnitConverter.Convert((float)this.module, this.FromDpi, this.ToDpi);
                return this.module;
            }
            set {
                this.module = value; 
            } 
        }
        [MyDescription("AutoModule")]
        [Localizable(true), MyCategory("1DCode"), MyDisplayName("AutoModule"), 
        Description("Gets or sets a value that specifies whether the BarCodeBrick.Module property value should be calculated automatically based upon the bar code's size."), 
        XtraSerializableProperty, DefaultValue(DefaultAutoModule)]
        public bool AutoModule {
            // DrawImage copies this value into the brick; setting it only stores the flag and
            // raises no change notification.
            get { return this.autoModule; }
            set { this.autoModule = value; }
        }
        [MyDescription("Orientation")]
        [Localizable(true), MyCategory("1DCode"), MyDisplayName("Orientation"), 
        Description("Gets or sets how a barcode should be rotated in a report."), 
        XtraSerializableProperty, DefaultValue(DefaultOrientation)]
        public BarCodeOrientation Orientation {
            get { return this.orientation; }
            set { this.orientation = value; }
        }
        [MyDescription("Alignment")]
        [Localizable(true), MyCategory("1DCode"), MyDisplayName("Alignment"), 
        Description("Gets or sets the alignment of the barcode in the brick rectangle."), 
        XtraSerializableProperty, DefaultValue(DefaultAlignment)]
        public TextAlignment Alignment {
            // This value is stored and serialized, but DrawImage places the text using
            // GetTextAlignment instead of reading it.
            get { return this.alignment; }
            set { this.alignment = value; }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public const string DefaultBinaryDataBase64 = "";

        public string Text
        {
            get => _text;
            set => _text = value;
        }

        public BrickStyle Style
        {
            get => _style;
            set => _style = value;
        }

        /// <summary>
        /// Any vertical alignment other than Top maps to the bottom row, and any horizontal
        /// alignment other than Near or Far maps to the center column; for example, VAlignment
        /// Center with HAlignment Near gives BottomLeft.
        /// </summary>
        private TextAlignment GetTextAlignment() {
            TextAlignment ta = TextAlignment.BottomCenter;

            if (this.Appearance.TextOptions.VAlignment == DevExpress.Utils.VertAlignment.Top) {
                if (this.Appearance.TextOptions.HAlignment == DevExpress.Utils.HorzAlignment.Near) {
                    ta = TextAlignment.TopLeft;
                } else if (this.Appearance.TextOptions.HAlignment == DevExpress.Utils.HorzAlignment.Far) {
                    ta = TextAlignment.TopRight;
                } else {
                    ta = TextAlignment.TopCenter;
                }
            } else {
                if (this.Appearance.TextOptions.HAlignment == DevExpress.Utils.HorzAlignment.Near) {
                    ta = TextAlignment.BottomLeft;
                } else if (this.Appearance.TextOptions.HAlignment == DevExpress.Utils.HorzAlignment.Far) {
                    ta = TextAlignment.BottomRight;
                } else {
                    ta = TextAlignment.BottomCenter;
                }
            }

            return ta;
        }
        
        /// <summary>
        /// Each call builds a new generator and brick, so no drawing state is kept between calls,
        /// and index selects which content GetContent supplies.
        /// </summary>
        public virtual void DrawImage(CustomDrawItemEventArgs e,long index) {
            IGraphicsBase gr = new GdiGraphicsWrapper(e.Graphics);
            // The rectangle starts at (0, 0) and spans the shape's Width and Height.
            RectangleF rect = new RectangleF(0, 0, this.Width, this.Height);
            // The factory is keyed by the current symbology, so changing Symbology changes the
            // encoding on the next draw.
            BarCodeGeneratorBase generator = BarCodeGeneratorFactory.Create(_Symbology);
            BarCodeBrick brick = new BarCodeBrick {
                Text = this.GetContent(index),
                ShowText = this._ShowText,

            };
            brick.AutoModule = this.autoModule;
            // Takes the stored module field, not the Module property, so the getter's DPI
            // conversion is not applied here.
            brick.Module = this.module;
            brick.Orientation = this.orientation;
            brick.Style.Font = this.Appearance.Font;
            // The shape's font and the alignment from its text options decide how the
            // human-readable text is laid out under or over the bars.
            brick.Style.StringFormat = BrickStringFormat.Create(this.GetTextAlignment(), true);
            generator.DrawContent(gr, rect, brick);
        }

        protected internal float ToDpi {
            get { return this.toDpi; }
            set { this.toDpi = value; }
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected internal float FromDpi {
            get { return this.fromDpi; }
            set { this.fromDpi = value; }
        }

        private void InitializeComponent() {

        }

        public BarCodeShape() { 
            this.module = BarCodeShape.DefaultModule;
            this.autoModule = BarCodeShape.DefaultAutoModule;
            this.alignment = BarCodeShape.DefaultAlignment;
            this.binaryData = new byte[0];
            // Equal source and target DPI values leave the Module getter returning the stored
            // value as is.
            this.fromDpi = 300.0F;
            this.toDpi = 300.0F;
            _ShowText = DefaultShowText;
            _Symbology = BarCodeSym.Code128;

            // A zero border size leaves only the barcode visible in the shape's bounds.
            this.Appearance.BorderSize = 0;
        }

        private double module;
        private bool autoModule;
        private BarCodeOrientation orientation;
        private TextAlignment alignment;
        private byte[] binaryData;
        private float fromDpi;
        private float toDpi;
        private string _text;
        private bool _ShowText;
        private BarCodeSym _Symbology;
        private BrickStyle _style;
    }
}
