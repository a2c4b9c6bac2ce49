using System.ComponentModel;
using System.Drawing;

namespace BrilaRia
{
    /// <summary>
    /// Values are fixed explicitly, so renumbering changes what any stored or compared integer maps
    /// to; 26 and 27 are left unassigned.
    /// </summary>
    public enum QrCodeSym
    {
        PDF417 = 21,
        DataMatrix = 22,
        QRCode = 23,
        IntelligentMail = 24,
        DataMatrixGS1 = 25,
        IntelligentMailPackage = 28,
    }

    /// <summary>
    /// Members take implicit values 0, 1, 2 by position, so inserting a member in the middle shifts
    /// every later value.
    /// </summary>
    public enum MyUnit
    {
        /// <summary>
        /// 像素介质，根据当前PPI来度量长度
        /// </summary>
        [MyDescription("Pixel")]
        Pixel,
        /// <summary>
        /// 毫米介质
        /// </summary>
        [MyDescription("Millimeter")]
        Millimeter,
        /// <summary>
        /// 英寸介质
        /// </summary>
        [MyDescription("Inch")]
        Inch,
    }

    /// <summary>
    /// 数据源（变量）类型。不同的类型在打印的时侯值不一样。
    /// （一些自动里增的数值涉及到时间，打印后缓存的值是第一次打印的值，我们要每次打印都重新生成，所以有此数据源（变量）类型）。
    /// </summary>
    public enum DataSourceType
    {
        /// <summary>
        /// 常量
        /// </summary>
        [MyDescription("Constant")]
        Constant,
        /// <summary>
        /// 序列化
        /// </summary>
        [MyDescription("Serialized")]
        Serialized,
        /// <summary>
        /// 日期
        /// </summary>
        [MyDescription("Date")]
        Date,
        /// <summary>
        /// 时间   
        /// </summary>
        [MyDescription("Time")]
        Time,
        /// <summary>
        /// 数据库
        /// </summary>
        [MyDescription("DataBase")]
        DataBase,
    }

    /// <summary>
    /// 顺序  递增还是递减
    /// </summary>
    public enum SerialWay
    {
        /// <summary>
        /// 递增
        /// </summary>
        [MyDescription("Increment")]
        Add,
        /// <summary>
        /// 递减
        /// </summary>
        [MyDescription("Reduction")]
        Reduction
    }

    /// <summary>
    /// 日期格式
    /// </summary>
    public enum DateFormatType
    {
        /// <summary>
        /// The MyDescription keys follow the member names one for one, so renaming a member without
        /// its key breaks the pairing.
        /// </summary>
        [MyDescription("DateFormat1")]
        DateFormat1,
        [MyDescription("DateFormat2")]
        DateFormat2,
        [MyDescription("DateFormat3")]
        DateFormat3,
        [MyDescription("DateFormat4")]
        DateFormat4,
        [MyDescription("DateFormat5")]
        DateFormat5,
        [MyDescription("DateFormat6")]
        DateFormat6,
        [MyDescription("DateFormat7")]
        DateFormat7,
        [MyDescription("DateFormat8")]
        DateFormat8,
        [MyDescription("DateFormat9")]
        DateFormat9,
        [MyDescription("DateFormat10")]
        DateFormat10,
    }

    /// <summary>
    /// 时间格式
    /// </summary>
    public enum TimeFormatType
    {
        /// <summary>
        /// 12时制，不带AM,PM
        /// </summary>
        [MyDescription("TimeFormat1")]
        TimeFormat1,
        /// <summary>
        /// 12时制，带AM,PM
        /// </summary>
        [MyDescription("TimeFormat2")]
        TimeFormat2,
        /// <summary>
        /// 24时制，不带AM,PM
        /// </summary>
        [MyDescription("TimeFormat3")]
        TimeFormat3,
        /// <summary>
        /// 24时制，带AM,PM
        /// </summary>
        [MyDescription("TimeFormat4")]
        TimeFormat4,
        /// <summary>
        /// 其他格式
        /// </summary>
        [MyDescription("TimeFormat5")]
        TimeFormat5
    }

    /// <summary>
    /// 数据字段，类型。
    /// </summary>
    public enum DataBaseType
    {
        /// <summary>
        /// Excel
        /// </summary>
        Excel,
        /// <summary>
        /// 数据库
        /// </summary>
        DataBase,
    }

    /// <summary>
    /// 标签形状
    /// </summary>
    public enum LabelShape
    {
        /// <summary>
        /// 矩形
        /// </summary>
        [MyDescription("Rectangle")]
        Rectangle,
        /// <summary>
        /// 圆角矩形
        /// </summary>
        [MyDescription("RoundedRectangle")]
        RoundedRectangle,
        /// <summary>
        /// 椭圆
        /// </summary>
        [MyDescription("Ellipse")]
        Ellipse
    }

    /// <summary>
    /// 绘图环境状态
    /// </summary>
    public enum ContextState
    {
        /// <summary>
        /// 设计状态
        /// </summary>
        LabelDesigner,
        /// <summary>
        /// 打印预览状态
        /// </summary>
        PrintPreview,
        /// <summary>
        /// 打印状态
        /// </summary>
        Print,
    }

    /// <summary>
    /// Labels的对齐方式
    /// </summary>
    public enum LabelAlignment
    {
        /// <summary>
        /// These members carry no MyDescription attribute, unlike most other enums here, and take
        /// values 0 to 9 in declared order.
        /// </summary>
        ToLeft,
        ToRight,
        ToTop,
        ToBottom,
        ToHCenter,
        ToVCenter,
        ToLHCenter,
        ToLVCenter,
        ToHSpace,
        ToVSpace,
    }

    /// <summary>
    /// 一维条码类型. Values are fixed explicitly and leave gaps (1, 4, 6, 8, 10, 14 to 16 are
    /// unassigned), so a stored integer keeps its meaning.
    /// </summary>
    public enum BarCodeSym
    {
        Codabar = 0,
        Interleaved2of5 = 2,
        Code39 = 3,
        Code93 = 5,
        Code128 = 7,
        CodeMSI = 9,
        EAN13 = 11,
        UPCA = 12,
        EAN8 = 13,
        UPCE0 = 17,
    }
}
