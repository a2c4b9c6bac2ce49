// Stand-in for the DevExpress WinForms library, which can't be had here: a point in float
// coordinates, as the diagram control takes and returns them.
namespace DevExpress.Utils
{
    public struct PointFloat
    {
        public PointFloat(float x, float y) { X = x; Y = y; }
        public float X { get; set; }
        public float Y { get; set; }
        public override string ToString() => "{X=" + X + ", Y=" + Y + "}";
    }
}
