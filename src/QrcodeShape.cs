/*
 * Defines a diagram shape that renders its content as a QR code or another two-dimensional symbol
 * through DevExpress barcode generators. Serializable properties edited in the property grid hold
 * the symbology, module, error correction level, logo and text options, and only ShowText and
 * Symbology raise OnPropertiesChanged when changed. At draw time DrawImage picks a generator for
 * the symbology. It fills a BarCodeBrick with the shape's content for the given index and its
 * settings, then draws into a rectangle the size of the shape.
 */
using System;
using System.Drawing;
using System.Drawing.Design;
using System.Text;
using DevExpress.Diagram.Core;
using DevExpress.Diagram.Core.Native;
using DevExpress.Diagram.Core.Serialization;
using DevExpress.Utils;
using DevExpress.Utils.Serializing;
using DevExpress.XtraDiagram;
using System.Windows.Forms;
using System.Reflection;
using DevExpress.XtraPrinting.BarCode.Native;
using DevExpress.Data;
using System.Resources;
using System.Linq;
using System.Windows.Media;
using System.ComponentModel;
using DevExpress.Printing.ExportHelpers;
using System.IO;

using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.BarCode;
using DevExpress.XtraEditors;
using DevExpress.Diagram.Core.LayoutBase;
namespace BrilaRia
{
    public class QrCodeShape :DiagramShapeEx, IBarCodeData
    {
        public const float DefaultModule = 2f;

        public const bool DefaultAutoModule = true;

        public const bool DefaultShowText = false;

        public const TextAlignment DefaultAlignment = TextAlignment.TopLeft;

        public const BarCodeOrientation DefaultOrientation = BarCodeOrientation.Normal;

        [EditorBrowsable(EditorBrowsableState.Never)]
        public const string DefaultBinaryDataBase64 = "";

        /// <summary>
        /// Module in its own DPI units; the Module getter rescales it, while DrawImage passes this
        /// raw value.
        /// </summary>
        private double module;

        private bool autoModule;

        private BarCodeOrientation orientation;

        private BarCodeGeneratorBase generator;

        private TextAlignment alignment;

        /// <summary>
        /// FromDpi and ToDpi both start at 300 in the constructor; only when they differ does the
        /// Module getter rescale.
        /// </summary>
        private float fromDpi;

        private float toDpi;


        /// <summary>
        /// DrawImage reads several of these directly, such as _ShowText, _Logo,
        /// _ErrorCorrectionLevel and _Version, rather than going through the property getters.
        /// </summary>
        private string _text;
        private bool _ShowText;
        private QrCodeSym _Symbology;
        private QRCodeErrorCorrectionLevel _ErrorCorrectionLevel;
        private bool _IncludeQuietZone;
        private Bitmap _Logo;
        private QRCodeVersion _Version;

        private BrickStyle _style;

        [MyCategory("2DCode")]
        [DefaultValue(false)]
        [DevExpress.Utils.Serializing.XtraSerializableProperty]
        [MyDisplayName("ShowText")]
        [MyDescription("ShowText")]
        [LocalizableAttribute(true)]
        public bool ShowText
        {
            get
            {
                return _ShowText;
            }
            set
            {

                // Returns early on an unchanged value, so setting true twice raises only one
                // OnPropertiesChanged.
                if (_ShowText == value)
                    return;
                _ShowText = value;

                this.OnPropertiesChanged();
            }
        }




        [DefaultValue(QrCodeSym.QRCode)]
        [DevExpress.Utils.Serializing.XtraSerializableProperty]
        [MyCategory("2DCode")]
        [MyDisplayName("Symbology")]
        [MyDescription("Symbology")]
        [LocalizableAttribute(true)]
        public virtual QrCodeSym Symbology

        {

            get
            {
                return _Symbology;
            }
            set
            {

                // Same early return as ShowText: only a different symbology reaches
                // OnPropertiesChanged.
                if (_Symbology == value)
                    return;
                _Symbology = value;

                this.OnPropertiesChanged();
            }
        }


        [MyDisplayName("Module")]
        [MyCategory("2DCode")]
        [MyDescription("Module")]
        [DevExpress.Utils.Serializing.XtraSerializableProperty]
        [DefaultValue(2d)]
        [LocalizableAttribute(true)]
        public double Module
        {
            get
            {
                // With module 2, FromDpi 300 and ToDpi 96 the getter returns 2 × 96 / 300 = 0.64.
                // The setter stores the value unconverted, so reading back after a set gives a
                // different number whenever the two DPIs differ.
                if (FromDpi != ToDpi)
                    return GraphicsUnitConverter.Convert((float)module, FromDpi, ToDpi);
                else
                    return module;
            }
            set { this.module = value; }
        }

        [MyDisplayName("AutoModule")]
        [MyCategory("2DCode")]
        [MyDescription("AutoModule")]
        [DevExpress.Utils.Serializing.XtraSerializableProperty]
        [DefaultValue(true)]
        [LocalizableAttribute(true)]
        public bool AutoModule
        {
            // When true, QRCodeGeneratorEx skips the logo, because it draws the logo only for data
            // whose AutoModule is off.
            get { return this.autoModule; }
            set { this.autoModule = value; }
        }


        [MyCategory("2DCode")]
        [DefaultValue(BarCodeOrientation.Normal)]
        [MyDisplayName("Orientation")]
        [MyDescription("Orientation")]
        [DevExpress.Utils.Serializing.XtraSerializableProperty]
        [LocalizableAttribute(true)]
        public BarCodeOrientation Orientation
        {

            get
            {
                return this.orientation;
            }
            set
            {
                this.orientation = value;
            }
        }

        [MyDisplayName("Alignment")]
        [MyCategory("2DCode")]
        [MyDescription("Alignment")]
        [DevExpress.Utils.Serializing.XtraSerializableProperty]
        [DefaultValue(TextAlignment.TopLeft)]
        [LocalizableAttribute(true)]
        public TextAlignment Alignment
        {
            get { return this.alignment; }
            set { this.alignment = value; }
        }

        /// <summary>
        /// Maps the appearance text options to one of six barcode text alignments. Top vertical
        /// alignment picks the top row and any other vertical alignment the bottom row, while Near,
        /// Far or anything else picks left, right or center. For example VAlignment Center with
        /// HAlignment Far gives BottomRight.
        /// </summary>
        private TextAlignment GetTextAlignment()
        {
            TextAlignment result = TextAlignment.BottomCenter;
            if (Appearance.TextOptions.VAlignment == VertAlignment.Top)
            {
                if (Appearance.TextOptions.HAlignment == HorzAlignment.Near)
                    result = TextAlignment.TopLeft;
                else
                    if (Appearance.TextOptions.HAlignment == HorzAlignment.Far)
                    result = TextAlignment.TopRight;
                else
                    result = TextAlignment.TopCenter;
            }
            else
                if (Appearance.TextOptions.HAlignment == HorzAlignment.Near)
                result = TextAlignment.BottomLeft;
            else
                    if (Appearance.TextOptions.HAlignment == HorzAlignment.Far)
                result = TextAlignment.BottomRight;
            else
                result = TextAlignment.BottomCenter;

            return result;
        }

        /// <summary>
        /// Read by DrawImage only when the symbology is QRCode.
        /// </summary>
        [MyCategory("2DCode")]
        [DefaultValue(QRCodeErrorCorrectionLevel.Q)]
        [MyDisplayName("ErrorCorrectionLevel")]
        [MyDescription("ErrorCorrectionLevel")]
        [DevExpress.Utils.Serializing.XtraSerializableProperty]
        [LocalizableAttribute(true)]
        public QRCodeErrorCorrectionLevel ErrorCorrectionLevel
        {

            get
            {
                return _ErrorCorrectionLevel;
            }
            set
            {
                _ErrorCorrectionLevel = value;
            }
        }

        [MyCategory("2DCode")]
        [DefaultValue(false)]
        [MyDisplayName("IncludeQuietZone")]
        [MyDescription("IncludeQuietZone")]
        [DevExpress.Utils.Serializing.XtraSerializableProperty]
        [LocalizableAttribute(true)]
        public bool IncludeQuietZone
        {

            get
            {
                return _IncludeQuietZone;
            }
            set
            {
                _IncludeQuietZone = value;
            }
        }

        /// <summary>
        /// Gets or sets an image placed within the QR code.
        /// </summary>

        [TypeConverter(typeof(DevExpress.XtraPrinting.Native.ImageSourceConverter))]
        [MyCategory("2DCode")]
        [DefaultValue(null)]
        [Browsable(true)]
        [MyDisplayName("Logo")]
        [MyDescription("Logo")]
        [DevExpress.Utils.Serializing.XtraSerializableProperty]
        [RefreshProperties(RefreshProperties.All)]
        [LocalizableAttribute(true)]
        public Bitmap Logo
        {
            // DrawImage wraps this bitmap in an ImageSource for the QRCode generator only; other
            // symbologies do not use it.
            get
            {
                return _Logo;
            }
            set
            {
                _Logo = value;
            }
        }

        [MyDisplayName("Version")]
        [MyCategory("2DCode")]
        [Description("Gets or sets the IncludeQuietZone of the code QR code.")]
        [MyDescription("Version")]
        [DevExpress.Utils.Serializing.XtraSerializableProperty]
        [LocalizableAttribute(true)]
        public QRCodeVersion Version
        {

            get
            {
                return _Version;
            }
            set
            {
                _Version = value;
            }
        }

        /// <summary>
        /// Style and Text are plain stored values; DrawImage builds its own brick style and takes
        /// its text from GetContent instead.
        /// </summary>
        public BrickStyle Style
        {

            get
            {
                return _style;
            }
            set
            {
                _style = value;
            }
        }

        public string Text
        {
            get
            {
                return _text;
            }
            set
            {
                _text = value;
            }
        }

        /// <summary>
        /// protected internal, so code in this assembly can set the target DPI used by the Module
        /// getter.
        /// </summary>
        protected internal float ToDpi
        {
            get { return toDpi; }
            set { toDpi = value; }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        protected internal float FromDpi
        {
            get { return fromDpi; }
            set { fromDpi = value; }
        }


        /// <summary>
        /// Both DPI values start at 300, so Module stays in its own units until they are changed.
        /// The error correction level starts at its declared default, Q.
        /// </summary>
        public QrCodeShape()
        {
            this.module = QrCodeShape.DefaultModule;
            this.autoModule = QrCodeShape.DefaultAutoModule;
            this.generator = new QRCodeGenerator();
            this.alignment = QrCodeShape.DefaultAlignment;
            fromDpi = 300f;
            toDpi = 300f;
            _Symbology = QrCodeSym.QRCode;
            _ErrorCorrectionLevel = QRCodeErrorCorrectionLevel.Q;
            this.Appearance.BorderSize = 0;
        }


        /// <summary>
        /// Draws the code for one item index onto the event's graphics. The bounds start at 0,0 and
        /// take the shape's Width and Height, so the code lands relative to the graphics' current
        /// origin.
        /// </summary>
        public virtual void DrawImage(CustomDrawItemEventArgs e, long index)
        {
            GdiGraphicsWrapper IgrBase = new GdiGraphicsWrapper(e.Graphics);

            RectangleF rectangle = new RectangleF(0,0, Width, Height);

            // The factory's generator is kept for any symbology other than QRCode and
            // DataMatrixGS1; those two are replaced below by configured instances.
            BarCodeGeneratorBase activeCodeGenerator = BarCodeGeneratorFactory.Create(this.Symbology);

            if (Symbology == QrCodeSym.QRCode)
            {
                // QRCodeGeneratorEx adds logo drawing; Byte compaction is fixed, and the shape's
                // error correction level and version are copied in.
                activeCodeGenerator = new QRCodeGeneratorEx
                {
                    CompactionMode = DevExpress.XtraPrinting.BarCode.QRCodeCompactionMode.Byte,
                    Logo = new DevExpress.XtraPrinting.Drawing.ImageSource(_Logo),
                    ErrorCorrectionLevel = _ErrorCorrectionLevel,
                    Version = _Version
                };
            }
            else if (Symbology == QrCodeSym.DataMatrixGS1)
            {
                DataMatrixGS1Generator activeCodeGeneratorTyped = new DataMatrixGS1Generator();
                // A caret in the content stands for the GS1 FNC1 separator, and the matrix size is
                // fixed at 52x52 whatever the content length.
                activeCodeGeneratorTyped.FNC1Substitute = "^";
                activeCodeGeneratorTyped.MatrixSize = DataMatrixSize.Matrix52x52;
                activeCodeGenerator = activeCodeGeneratorTyped;
            }



            // The brick serves as the IBarCodeData the generator reads: text from GetContent for
            // this index, and the raw module field rather than the DPI-converted Module.
            BarCodeBrick data = new BarCodeBrick
            {
                ShowText = _ShowText,
                Text = this.GetContent(index),
                AutoModule = this.autoModule,
                Module = this.module,
                Orientation = this.orientation,
            };
            // Font and string format are set on the brick's Style after the initializer. The
            // format comes from GetTextAlignment, so the text follows Appearance.TextOptions and
            // not the Alignment property.
            data.Style.Font = this.Appearance.Font;
            data.Style.StringFormat = BrickStringFormat.Create(this.GetTextAlignment(), true);
            // DrawContent lays out code and text inside the rectangle; for QRCode,
            // QRCodeGeneratorEx overrides its bar-drawing step.
            activeCodeGenerator.DrawContent(IgrBase, rectangle, data);



        }
    }
}
