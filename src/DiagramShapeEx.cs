/*
 * Extends a diagram shape so that the text it shows for a record index can come from fixed
 * content, a serial number, an Excel or SQL data field, or the current date or time moved by set
 * offsets. Changing DataType calls PropertyFilter, which shows only the property group that
 * belongs to the chosen type. GetContent(index) picks the text by DataType. In serial mode the
 * number is derived from the index. In database mode the item's table is loaded and stored on the
 * DataSourceItem on first use. The static list and current table and source are shared by all
 * instances, and the DataSourceItem setter overwrites CurrentDataTable.
 */
namespace BrilaRia
{
    using DevExpress.XtraDiagram;
    using DevExpress.Utils;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    using DevExpress.Utils.Serializing;
    using DevExpress.Data;
    using DevExpress.Diagram.Core;
    using DevExpress.XtraPrinting;
    using DevExpress.DataAccess;
    using DevExpress.DataAccess.Sql;
    using System.Data;
    using System.Xml.Linq;
    using DevExpress.DataAccess.Excel;


    /// <summary>
	/// DiagramShapeEx 的摘要说明。
	/// 
	/// 该类继承自DiagramShape类内的其他成员(如 属性、事件、函数 等)请看DiagramShape类的帮助。
	/// </summary>
	/// 	

    public class DiagramShapeEx : DiagramShape
    {
        #region 私有成员
        /// <summary>
        /// Selects the branch GetContent takes and which property group PropertyFilter shows.
        /// </summary>
        private DataSourceType _DataType;   //数据源类型
        DataSourceItem dataSourceItem;  //数据库
        private string _DataFieldName;   //数据源的Field
        private bool showFieldName;     //显示数据源的Field
        private DateFormatType _DateFormatType;  //日期格式
        private TimeFormatType _TimeFormatType;  //时间格式
        /// <summary>
        /// These three static members are shared by every DiagramShapeEx, so a value set through
        /// one shape is seen by all of them.
        /// </summary>
        public static List<DataSourceItem> DataSourceLists = new List<DataSourceItem>();
        public static DataTable CurrentDataTable;
        public static object CurrentDataSource;
        /// <summary>
        /// _basenum, _repeat, _interval and _method feed the arithmetic in GetSerialText, and _prev
        /// and _suffix wrap the number in the text it returns.
        /// </summary>
        int _basenum;   //首序号
        int _repeat;    //重复数
        int _interval;  //间隔
        SerialWay _method;   //加或减
        string _prev;   //前缀
        string _suffix; //后级
        /// <summary>
        /// Zero means no zero padding. The NumLength setter keeps this field between 0 and 20.
        /// </summary>
        int numLength = 0;//数字位数
        /// <summary>
        /// The six adjust fields are offsets added to DateTime.Now in GetContent. Year, month and
        /// day serve Date mode, and hour, minute and second serve Time mode.
        /// </summary>
        int yearAdjust; //年份自定义
        int monthAdjust;  //月份自定义
        int dayAdjust;   //天数自定义
        int hourAdjust;  //小时自定义
        int minuteAdjust;    //分钟自定义
        int secondAdjust;    //秒自定义
        #endregion

        /// <summary>
        /// These defaults make serial numbering start at 1 and step by one per index. _prev and
        /// _suffix stay null, which string concatenation treats as empty.
        /// </summary>
        public DiagramShapeEx()
        {
            _DataFieldName = "";
            _basenum = 1;
            _repeat = 1;
            _interval = 1;
            Appearance.ForeColor = System.Drawing.Color.Black;
        }

        #region 属性

        [MyCategory("Common")]
        [DXDescription("DevExpress.XtraDiagram.DiagramShape,DataType")]
        [MyDisplayName("DataType"), MyDescription("DataType")]
        [XtraSerializableProperty]
        [System.ComponentModel.Localizable(true)]
        public virtual DataSourceType DataType
        {
            get
            {
                return this._DataType;
            }
            set
            {
                // Only a real change re-runs PropertyFilter and raises OnPropertiesChanged, so
                // assigning the current type again does nothing.
                if (this._DataType != value)
                {
                    this._DataType = value;
                    // Refreshes property visibility for the new type on every change.
                    PropertyFilter();
                    OnPropertiesChanged();
                }
            }
        }
        [MyCategory("Common")]
        [MyDisplayName("DataSourceItem"), MyDescription("DataSourceItem")]
        [XtraSerializableProperty]
        [System.ComponentModel.Localizable(true)]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.Editor(typeof(DataTableEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public virtual DataSourceItem DataSourceItem
        {
            get { return dataSourceItem; }
            set
            {
                // Assigning the item it already holds skips both the reload and the notification.
                if (value != dataSourceItem)
                {
                    dataSourceItem = value;
                    // Null clears the source, and no table is loaded.
                    if (dataSourceItem?.Type == DataBaseType.Excel)
                    {
                        // Schema is parsed as XML and loaded into an ExcelDataSource. The
                        // resulting table replaces the static CurrentDataTable, which every shape
                        // shares.
                        XElement root = XElement.Parse(dataSourceItem.Schema);
                        ExcelDataSource ds = new ExcelDataSource();
                        ds.LoadFromXml(root);
                        DiagramShapeEx.CurrentDataTable = ds.ToDataTable();
                    }
                    if (dataSourceItem?.Type == DataBaseType.DataBase)
                    {
                        // The same steps for a SQL source. This path calls neither Fill nor stores
                        // the table on the item; GetContent does both.
                        XElement root = XElement.Parse(dataSourceItem.Schema);
                        SqlDataSource ds = new SqlDataSource();
                        ds.LoadFromXml(root);
                        DiagramShapeEx.CurrentDataTable = ds.ToDataTable();
                    }
                    OnPropertiesChanged();

                }
            }
        }

        [MyCategory("Common")]
        [MyDisplayName("DataField"), MyDescription("DataField")]
        [XtraSerializableProperty]
        [System.ComponentModel.Localizable(true)]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.Editor(typeof(DataFieldEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public virtual string DataField
        {
            get
            {
                return _DataFieldName;
            }
            set
            {
                // GetContent uses this name only when it matches a column of the item's table.
                // Otherwise the shape keeps its Content.
                if (this._DataFieldName != value)
                {
                    this._DataFieldName = value;
                    OnPropertiesChanged();
                }
            }
        }

        [MyCategory("Common")]
        [MyDisplayName("ShowFieldName"), MyDescription("ShowFieldName")]
        [XtraSerializableProperty]
        [System.ComponentModel.Localizable(true)]
        [System.ComponentModel.Browsable(false)]
        public virtual bool ShowFieldName
        {
            get
            {
                return showFieldName;
            }
            set
            {
                // Unlike the other setters, this one neither checks for a change nor raises
                // OnPropertiesChanged.
                showFieldName = value;
            }
        }
        [MyCategory("Common")]
        [MyDisplayName("DateFormat"), MyDescription("DateFormat")]
        [XtraSerializableProperty]
        [System.ComponentModel.Browsable(false)]
        public virtual DateFormatType DateFormat
        {
            get { return _DateFormatType; }
            set
            {
                if (this._DateFormatType != value)
                {
                    this._DateFormatType = value;
                    OnPropertiesChanged();
                }
            }
        }
        [MyCategory("Common")]
        [MyDisplayName("TimeFormat"), MyDescription("TimeFormat")]
        [XtraSerializableProperty]
        [System.ComponentModel.Localizable(true)]
        [System.ComponentModel.Browsable(false)]
        public virtual TimeFormatType TimeFormat
        {
            get { return _TimeFormatType; }
            set
            {
                if (this._TimeFormatType != value)
                {
                    this._TimeFormatType = value;
                    OnPropertiesChanged();
                }
            }
        }

        [MyCategory("Common")]
        [MyDisplayName("BaseNo"), MyDescription("BaseNo")]
        [XtraSerializableProperty]
        [System.ComponentModel.Localizable(true)]
        [System.ComponentModel.Browsable(false)]
        public virtual int BaseNo
        {
            get
            {
                return _basenum;
            }
            set
            {
                if (this._basenum != value)
                {
                    this._basenum = value;
                    OnPropertiesChanged();
                }
            }
        }
        [MyCategory("Common")]
        [MyDisplayName("Repeat"), MyDescription("Repeat")]
        [XtraSerializableProperty]
        [System.ComponentModel.Localizable(true)]
        [System.ComponentModel.Browsable(false)]
        public virtual int Repeat
        {
            get
            {
                return _repeat;
            }
            set
            {
                // Zero and negative values are ignored, which keeps the divisor in GetSerialText
                // at 1 or more.
                if (value <= 0) return;
                if (this._repeat != value)
                {
                    this._repeat = value;
                    OnPropertiesChanged();
                }
            }
        }
        [MyCategory("Common")]
        [MyDisplayName("Interval"), MyDescription("Interval")]
        [XtraSerializableProperty]
        [System.ComponentModel.Localizable(true)]
        [System.ComponentModel.Browsable(false)]
        public virtual int Interval
        {
            get
            {
                return _interval;
            }
            set
            {
                // Zero and negative values are ignored. Counting down is chosen through AddOrSub,
                // not through a negative interval.
                if (value <= 0) return;
                if (this._interval != value)
                {
                    this._interval = value;
                    OnPropertiesChanged();
                }
            }
        }
        [MyCategory("Common")]
        [MyDisplayName("AddOrSub"), MyDescription("AddOrSub")]
        [XtraSerializableProperty]
        [System.ComponentModel.Localizable(true)]
        [System.ComponentModel.Browsable(false)]
        public virtual SerialWay AddOrSub
        {
            get
            {
                return _method;
            }
            set
            {
                if (this._method != value)
                {
                    // SerialWay.Add makes the number grow with the index. Any other value makes
                    // GetSerialText subtract.
                    this._method = value;
                    OnPropertiesChanged();
                }
            }
        }

        [MyCategory("Common")]
        [MyDisplayName("Prefix"), MyDescription("Prefix")]
        [XtraSerializableProperty]
        [System.ComponentModel.Localizable(true)]
        [System.ComponentModel.Browsable(false)]
        public virtual string Prefix
        {
            get
            {
                return _prev;
            }
            set
            {
                if (this._prev != value)
                {
                    // A null prefix adds nothing. For a negative number the minus sign is placed
                    // before the prefix.
                    this._prev = value;
                    OnPropertiesChanged();
                }
            }
        }

        [MyCategory("Common")]
        [MyDisplayName("Suffix"), MyDescription("Suffix")]
        [XtraSerializableProperty]
        [System.ComponentModel.Localizable(true)]
        [System.ComponentModel.Browsable(false)]
        public virtual string Suffix
        {
            get
            {
                return _suffix;
            }
            set
            {
                if (this._suffix != value)
                {
                    this._suffix = value;
                    OnPropertiesChanged();
                }
            }
        }

        [MyCategory("Common")]
        [MyDisplayName("NumLength"), MyDescription("NumLength")]
        [XtraSerializableProperty]
        [System.ComponentModel.Localizable(true)]
        [System.ComponentModel.Browsable(false)]
        public virtual int NumLength
        {
            get
            {
                return numLength;
            }
            set
            {
                // A value outside 0 to 20 is ignored without notice, and so is the current value.
                if (this.numLength == value || value < 0 || value > 20) return;
                this.numLength = value;
                OnPropertiesChanged();

            }
        }
        [MyCategory("Common")]
        [MyDisplayName("YearAdjust"), MyDescription("YearAdjust")]
        [XtraSerializableProperty]
        [System.ComponentModel.Localizable(true)]
        [System.ComponentModel.Browsable(false)]
        public virtual int YearAdjust
        {
            get
            {
                return yearAdjust;
            }
            set
            {
                // Any int is accepted. A negative offset moves the shown date backwards, for
                // example -1 gives the date one year earlier.
                if (this.yearAdjust == value) return;
                this.yearAdjust = value;
                OnPropertiesChanged();
            }
        }

        [MyCategory("Common")]
        [MyDisplayName("MonthAdjust"), MyDescription("MonthAdjust")]
        [XtraSerializableProperty]
        [System.ComponentModel.Localizable(true)]
        [System.ComponentModel.Browsable(false)]
        public virtual int MonthAdjust
        {
            get
            {
                return monthAdjust;
            }
            set
            {
                if (this.monthAdjust == value) return;
                this.monthAdjust = value;
                OnPropertiesChanged();
            }
        }

        [MyCategory("Common")]
        [MyDisplayName("DayAdjust"), MyDescription("DayAdjust")]
        [XtraSerializableProperty]
        [System.ComponentModel.Localizable(true)]
        [System.ComponentModel.Browsable(false)]
        public virtual int DayAdjust
        {
            get
            {
                return dayAdjust;
            }
            set
            {
                if (this.dayAdjust == value) return;
                this.dayAdjust = value;
                OnPropertiesChanged();
            }
        }

        [MyCategory("Common")]
        [MyDisplayName("HourAdjust"), MyDescription("HourAdjust")]
        [XtraSerializableProperty]
        [System.ComponentModel.Localizable(true)]
        [System.ComponentModel.Browsable(false)]
        public virtual int HourAdjust
        {
            get
            {
                return hourAdjust;
            }
            set
            {
                // Offsets may exceed their unit. For example, 90 minutes moves the time by an hour
                // and a half and can roll over into the next day.
                if (this.hourAdjust == value) return;
                this.hourAdjust = value;
                OnPropertiesChanged();
            }
        }

        [MyCategory("Common")]
        [MyDisplayName("MinuteAdjust"), MyDescription("MinuteAdjust")]
        [XtraSerializableProperty]
        [System.ComponentModel.Localizable(true)]
        [System.ComponentModel.Browsable(false)]
        public virtual int MinuteAdjust
        {
            get
            {
                return minuteAdjust;
            }
            set
            {
                if (this.minuteAdjust == value) return;
                this.minuteAdjust = value;
                OnPropertiesChanged();
            }
        }

        [MyCategory("Common")]
        [MyDisplayName("SecondAdjust"), MyDescription("SecondAdjust")]
        [XtraSerializableProperty]
        [System.ComponentModel.Localizable(true)]
        [System.ComponentModel.Browsable(false)]
        public virtual int SecondAdjust
        {
            get
            {
                return secondAdjust;
            }
            set
            {
                if (this.secondAdjust == value) return;
                this.secondAdjust = value;
                OnPropertiesChanged();
            }
        }

        #endregion
        /// <summary>
        /// 创建属性视图过滤器
        /// </summary>
        public void PropertyFilter()
        {
            // Each property is visible only for its own type. Seven serial members show for
            // Serialized, four for Date, four for Time and three binding members for DataBase. For
            // any other DataType all eighteen stay hidden.
            PropertyHandle.SetPropertyVisibility(this, "BaseNo", _DataType == DataSourceType.Serialized);
            PropertyHandle.SetPropertyVisibility(this, "Repeat", _DataType == DataSourceType.Serialized);
            PropertyHandle.SetPropertyVisibility(this, "Interval", _DataType == DataSourceType.Serialized);
            PropertyHandle.SetPropertyVisibility(this, "AddOrSub", _DataType == DataSourceType.Serialized);
            PropertyHandle.SetPropertyVisibility(this, "Prefix", _DataType == DataSourceType.Serialized);
            PropertyHandle.SetPropertyVisibility(this, "Suffix", _DataType == DataSourceType.Serialized);
            PropertyHandle.SetPropertyVisibility(this, "NumLength", _DataType == DataSourceType.Serialized);
            PropertyHandle.SetPropertyVisibility(this, "DayAdjust", _DataType == DataSourceType.Date);
            PropertyHandle.SetPropertyVisibility(this, "MonthAdjust", _DataType == DataSourceType.Date);
            PropertyHandle.SetPropertyVisibility(this, "YearAdjust", _DataType == DataSourceType.Date);
            PropertyHandle.SetPropertyVisibility(this, "DateFormat", _DataType == DataSourceType.Date);
            PropertyHandle.SetPropertyVisibility(this, "HourAdjust", _DataType == DataSourceType.Time);
            PropertyHandle.SetPropertyVisibility(this, "MinuteAdjust", _DataType == DataSourceType.Time);
            PropertyHandle.SetPropertyVisibility(this, "SecondAdjust", _DataType == DataSourceType.Time);
            PropertyHandle.SetPropertyVisibility(this, "TimeFormat", _DataType == DataSourceType.Time);

            PropertyHandle.SetPropertyVisibility(this, "DataSourceItem", _DataType == DataSourceType.DataBase);
            PropertyHandle.SetPropertyVisibility(this, "DataField", _DataType == DataSourceType.DataBase);
            PropertyHandle.SetPropertyVisibility(this, "ShowFieldName", _DataType == DataSourceType.DataBase);
        }
        /// <summary>
        /// Builds serial text for a record index. Indices are grouped in runs of _repeat, and each
        /// run moves the number by _interval from _basenum.
        /// </summary>
        private string GetSerialText(long index)
        {
            // Guards the division below against a zero repeat count.
            if (_repeat == 0)
                _repeat = 1;
            // Integer division groups the indices. With base 1, repeat 2 and interval 3 under Add,
            // indices 0 and 1 give 1, indices 2 and 3 give 4, and index 5 gives 1 + 2*3 = 7. Under
            // subtraction with the same values, index 2 gives -2.
            long num = _method == SerialWay.Add ? _basenum + (index / (long)_repeat) * _interval : _basenum - (index / (long)_repeat) * _interval;
            string minus = num < 0 ? "-" : "";
            // Only the magnitude is padded, and longer numbers are not cut. With NumLength 3,
            // prefix "A" and suffix "B", the value -2 becomes "-A002B".
            string s = Math.Abs(num).ToString().PadLeft(NumLength, '0');
            string content = minus + _prev + s + _suffix;
            return content;
        }
        /// <summary>
        /// 获取显示的文本
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public string GetContent(long index)
        {
            // Content is the fallback. It is returned unchanged for other types, when no item is
            // set, and when the index or field cannot be matched.
            string content = Content;
            if (DataType == DataSourceType.Serialized)
            {
                //序列化文本
                content = GetSerialText(index);
            }
            else if (DataType == DataSourceType.DataBase)
            {
                //数据库
                if (this.dataSourceItem != null)
                {
                    // The table is loaded only once and kept on the item's DataTable, so later
                    // indices reuse it instead of reading the source again.
                    if (dataSourceItem.DataTable == null)
                    {
                        //如果没有数据加载数据
                        if (dataSourceItem.Type == DataBaseType.Excel)
                        {
                            XElement root = XElement.Parse(dataSourceItem.Schema);
                            ExcelDataSource ds = new ExcelDataSource();
                            ds.LoadFromXml(root);
                            // Fill reads the data before ToDataTable is called.
                            ds.Fill();
                            dataSourceItem.DataTable = ds.ToDataTable();
                        }
                        else if (dataSourceItem.Type == DataBaseType.DataBase)
                        {
                            XElement root = XElement.Parse(dataSourceItem.Schema);
                            using SqlDataSource ds = new SqlDataSource();
                            ds.LoadFromXml(root);
                            ds.Fill();
                            dataSourceItem.DataTable = ds.ToDataTable();
                        }
                    }
                    DataTable dt = dataSourceItem.GetDataTable();
                    // Each row counts RepeatRecords times. For example, 3 rows with RepeatRecords
                    // 2 give 6 valid indices, 0 to 5.
                    int dataCount = dt.Rows.Count * dataSourceItem.RepeatRecords;
                    // Out-of-range indices and a DataField that names no column leave the Content
                    // fallback in place.
                    if (dt != null && index >= 0 && index < dataCount && dt.Columns.Contains(DataField))
                    {
                        // Index 5 with RepeatRecords 2 maps to row 2, because 5 / 2 = 2 in integer
                        // division.
                        int curIndex = (int)index / dataSourceItem.RepeatRecords;
                        content = dt.Rows[curIndex][DataField].ToString();
                    }
                }
            }
            else
            {
                //系统日期/系统小时
                if (this.DataType == DataSourceType.Date)
                {
                    // Local time is used. Years, months and days are applied in that order, and
                    // AddMonths clamps the day, so Jan 31 plus one month gives the last day of
                    // February.
                    DateTime cur = DateTime.Now;
                    cur = cur.AddYears(this.YearAdjust);
                    cur = cur.AddMonths(this.MonthAdjust);
                    cur = cur.AddDays(this.DayAdjust);
                    // The format string comes from the enum member's Description attribute. When
                    // the member has none, GetDescription falls back to the member's name.
                    string format = DiagramShapeEx.GetDescription(this.DateFormat);
                    // The Date and Time branches return directly instead of reaching the shared
                    // return at the end.
                    return cur.ToString(format);
                }
                else if (this.DataType == DataSourceType.Time)
                {
                    // Hours, minutes and seconds are added in turn to the current local time.
                    DateTime cur = DateTime.Now;
                    cur = cur.AddHours(this.HourAdjust);
                    cur = cur.AddMinutes(this.MinuteAdjust);
                    cur = cur.AddSeconds(this.SecondAdjust);
                    string format = DiagramShapeEx.GetDescription(this.TimeFormat);
                    return cur.ToString(format);
                }
            }
            return content;
        }
        /// <summary>
        /// 获取枚举值的描述
        /// </summary>
        /// <param name="value">枚举类型</param>
        /// <param name="nameInstead"></param>
        /// <returns></returns>
        public static string GetDescription(Enum value, bool nameInstead = true)
        {
            // Looks up the named field that matches the value and reads its Description attribute.
            Type type = value.GetType();

            string name = Enum.GetName(type, value);
            // Enum.GetName returns null for a value that matches no named member, such as an int
            // cast to the enum, so no attribute can be looked up.
            if (name == null)
            {
                return null;
            }
            // Enum members are public static fields of the enum type, so GetField finds the member
            // by its name.
            DescriptionAttribute attribute = Attribute.GetCustomAttribute(type.GetField(name), typeof(DescriptionAttribute)) as DescriptionAttribute;
            // With nameInstead true, which is the default, a member without the attribute yields
            // its own name. Otherwise it yields null.
            if (attribute == null && nameInstead == true)
            {
                return name;
            }
            if (attribute == null)
            {
                return null;
            }
            return attribute.Description;
        }
    }
}
