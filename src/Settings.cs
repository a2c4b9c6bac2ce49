namespace BrilaRia
{
    /// <summary>
    /// Fixed values shared by the barcode tool and the designer's click handler.
    /// </summary>
    public static class Settings
    {
        /// <summary>
        /// Tool id of the barcode tool; XPLabelDesigner's MouseUp compares the active tool's id with it.
        /// </summary>
        public const string BarCodeShapeName = "{C55C0B83-E081-4D98-8283-D16B56E7CE2E}";

        /// <summary>
        /// Sample content of a new barcode.
        /// </summary>
        public const string BarCodeShapeText = "E123456789";
    }
}
