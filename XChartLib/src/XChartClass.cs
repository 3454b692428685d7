/*
 * A COM-imported chart control whose members have no managed code. Every call goes through interop
 * to the registered native object, with every string sent as a BSTR. The methods cover files,
 * stock symbols, indicators, bar data, real-time quotes, the chart view and colors, and most of
 * them return an int from the control. Notifications come back the other way through the events at
 * the end, which the native control fires.
 */
namespace XChartLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// COM class wrapper whose members have no managed bodies. The runtime creates the object from
    /// the Guid and sends every call to it, so the Guid and each DispId must match the registered
    /// type library. ComSourceInterfaces takes a null-separated list of event interface names; it
    /// exposes _DXChartEvents as .NET events through _DXChartEvents_Event. ClassInterfaceType.None
    /// means no class interface is generated.
    /// </summary>
    [ComImport, ComSourceInterfaces("XChartLib._DXChartEvents\x0\x0"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), Guid("5C329D3E-D1FC-4729-B536-F55325ED9085")]
    public class XChartClass : _DXChart, XChart, _DXChartEvents_Event
    {
        /// <summary>
        /// -552 is the standard dispatch id reserved for a control's About box, so the native
        /// control supplies the dialog.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-552)]
        public virtual extern void AboutBox();
        /// <summary>
        /// The interop layer allocates the file-name BSTR for the call and frees it afterward. The
        /// int comes back as the control returns it, and nothing on the managed side gives it a
        /// meaning.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(8)]
        public virtual extern int LoadFile([MarshalAs(UnmanagedType.BStr)] string strFileName, eFileExt eFileType);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(9)]
        public virtual extern int SaveFile([MarshalAs(UnmanagedType.BStr)] string strFileName, eFileExt eFileType);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(10)]
        public virtual extern int ResetByFile([MarshalAs(UnmanagedType.BStr)] string strFileName, eFileExt eFileType);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(11)]
        public virtual extern int Reset([MarshalAs(UnmanagedType.BStr)] string strStockName, [MarshalAs(UnmanagedType.BStr)] string strPeriod, bool bOnlyData);
        /// <summary>
        /// eStyle travels as its underlying integer, so a number cast to eKLineStyle still compiles
        /// and reaches the control even if no member defines it.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(12)]
        public virtual extern void SetNormalStyle(eKLineStyle eStyle, int nBarWidth);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(13)]
        public virtual extern void SetTimeStyle(double dbLastClose, int nShowNumber, int nDays);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(14)]
        public virtual extern int QueryPeriodList();
        /// <summary>
        /// Unlike QueryIndicatorList, this filter is a plain int, so no enum restricts the value at
        /// compile time. The same holds for QueryChartList, ShowConfigDialog and the search mode of
        /// get_IndicatorUsage.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(15)]
        public virtual extern int QueryStockList(int eQueryFilter);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(16)]
        public virtual extern int AddStock([MarshalAs(UnmanagedType.BStr)] string strName);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(17)]
        public virtual extern int DeleteStock([MarshalAs(UnmanagedType.BStr)] string strName);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(18)]
        public virtual extern int SelectStock([MarshalAs(UnmanagedType.BStr)] string strName);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(19)]
        public virtual extern int RenameStock([MarshalAs(UnmanagedType.BStr)] string strName, [MarshalAs(UnmanagedType.BStr)] string StrNewName);
        /// <summary>
        /// SpecialName and the get_ prefix mark this as the getter of a COM property that takes an
        /// argument. C# can only declare that kind of property as an indexer, so it appears as a
        /// method called with the stock name.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), SpecialName, DispId(21)]
        public virtual extern long get_StockMaxTime64([MarshalAs(UnmanagedType.BStr)] string strName);
        /// <summary>
        /// The result is unsigned, like the nIndex taken by UpdatePriceByIndex, so comparing it
        /// with signed values needs a cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), SpecialName, DispId(22)]
        public virtual extern uint get_StockDataSize([MarshalAs(UnmanagedType.BStr)] string strName);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(23)]
        public virtual extern int QueryIndicatorList(eQueryFilterIndicator eQueryFilter);
        /// <summary>
        /// The interop layer turns the returned BSTR into a managed string and releases the native
        /// copy.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), SpecialName, DispId(24)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_IndicatorUsage([MarshalAs(UnmanagedType.BStr)] string strSearch, int eSearchMode);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(25)]
        public virtual extern int AddIndicator([MarshalAs(UnmanagedType.BStr)] string strName, [MarshalAs(UnmanagedType.BStr)] string strParam, int nPane);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(26)]
        public virtual extern int DeleteIndicator([MarshalAs(UnmanagedType.BStr)] string strName);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(27)]
        public virtual extern int SetIndicatorParam([MarshalAs(UnmanagedType.BStr)] string strName, [MarshalAs(UnmanagedType.BStr)] string strParam);
        /// <summary>
        /// AddStockDataBegin, AddStockData and AddStockDataEnd share no state on the managed side,
        /// so anything kept between them lives in the native object. Only AddStockDataEnd names the
        /// stock, and its bFront flag is the one option for finishing the batch.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(28)]
        public virtual extern int AddStockDataBegin();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(29)]
        public virtual extern int AddStockData(double dbOpen, double dbHigh, double dbLow, double dbClose, double dbVolume, long t64Time);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(30)]
        public virtual extern int AddStockDataEnd([MarshalAs(UnmanagedType.BStr)] string strName, bool bFront);
        /// <summary>
        /// nIndex is a uint, so a negative position cannot be expressed. This call picks the row by
        /// index, while UpdatePrice and AppendPrice pick it by a 64-bit time instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(31)]
        public virtual extern int UpdatePriceByIndex([MarshalAs(UnmanagedType.BStr)] string strName, double dbOpen, double dbHigh, double dbLow, double dbClose, double dbVolume, uint nIndex);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(32)]
        public virtual extern int UpdatePrice([MarshalAs(UnmanagedType.BStr)] string strName, double dbOpen, double dbHigh, double dbLow, double dbClose, double dbVolume, long t64Time);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(33)]
        public virtual extern int AppendPrice([MarshalAs(UnmanagedType.BStr)] string strName, double dbOpen, double dbHigh, double dbLow, double dbClose, double dbVolume, long t64Time);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(34)]
        public virtual extern int UpdateRealtimeData([MarshalAs(UnmanagedType.BStr)] string strName, double dbNewPrice, double dbDeltaVolume, long t64Time);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(35)]
        public virtual extern int QueryChartList(int eQueryFilter);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(36)]
        public virtual extern int CloseChart([MarshalAs(UnmanagedType.BStr)] string strName);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(37)]
        public virtual extern void ZoomChart(double dbZoom, eZoomUnit eUnit);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(38)]
        public virtual extern void ScrollChart(int nPos, int nDir);
        /// <summary>
        /// get_Color and set_Color share dispatch id 39 because they are the read and write halves
        /// of one property indexed by eColorType, which COM tells apart as property get and
        /// property put. An OLE_COLOR holds red in the low byte, then green, then blue, so pure red
        /// is 0x000000FF and pure blue is 0x00FF0000.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), SpecialName, DispId(39)]
        [return: ComAliasName("stdole.OLE_COLOR")]
        public virtual extern uint get_Color(eColorType eColor);
        /// <summary>
        /// The new color p1 comes after the index because a COM property put carries its value as
        /// the last parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), SpecialName, DispId(39)]
        public virtual extern void set_Color(eColorType eColor, [ComAliasName("stdole.OLE_COLOR")] uint p1);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(43)]
        public virtual extern void ShowConfigDialog(int eDialogType);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(44)]
        public virtual extern int ResetInfo([MarshalAs(UnmanagedType.BStr)] string strName, int nDishNum);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(45)]
        public virtual extern int InitPriceInfo(double dbLastClose, double dbLast, double dbOpen, double dbHigh, double dbLow);
        /// <summary>
        /// InsertRTQuoteBegin, InsertRTQuote and InsertRTQuoteEnd likewise have no managed-side
        /// link. The End call takes only bFront and no stock name.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(46)]
        public virtual extern int InsertRTQuoteBegin();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(47)]
        public virtual extern int InsertRTQuote(long ms64Time, double dbPrice, double dbCount);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(48)]
        public virtual extern int InsertRTQuoteEnd(bool bFront);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(49)]
        public virtual extern int AppendRTQuote(long ms64Time, double dbPrice, double dbCount);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(50)]
        public virtual extern int UpdateDish(bool bSell, eDishIndex nIndex, double dbPrice, double dbCount);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(56)]
        public virtual extern int InitPriceInfo2([MarshalAs(UnmanagedType.BStr)] string strInfo);
        /// <summary>
        /// strRangeInfo passes through as text, and only the native control interprets its format.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(57)]
        public virtual extern int SetTradeDayInfo(bool bEndTime, [MarshalAs(UnmanagedType.BStr)] string strRangeInfo);
        /// <summary>
        /// InsertRTQuote2 and AppendRTQuote2 add an eRTQuoteCIndex argument to the earlier quote
        /// calls. They have their own dispatch ids, 60 and 61, so both forms stay separate members
        /// on the control.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(60)]
        public virtual extern int InsertRTQuote2(long ms64Time, double dbPrice, double dbCount, eRTQuoteCIndex eCIndex);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(61)]
        public virtual extern int AppendRTQuote2(long ms64Time, double dbPrice, double dbCount, eRTQuoteCIndex eCIndex);
        /// <summary>
        /// These events have no managed bodies either. Adding a handler makes the runtime connect
        /// to the control's event source through _DXChartEvents_Event, and the handler is called
        /// when the native object fires the event.
        /// </summary>
        public virtual extern event _DXChartEvents_ReturnPeriodListEventHandler ReturnPeriodList;
        public virtual extern event _DXChartEvents_ReturnStockListEventHandler ReturnStockList;
        public virtual extern event _DXChartEvents_ReturnIndicatorListEventHandler ReturnIndicatorList;
        public virtual extern event _DXChartEvents_ReturnChartListEventHandler ReturnChartList;
        public virtual extern event _DXChartEvents_OnScrollChartEventHandler OnScrollChart;
        public virtual extern event _DXChartEvents_OnToolBarClickEventHandler OnToolBarClick;
        public virtual extern event _DXChartEvents_OnTimeChangedEventHandler OnTimeChanged;
        public virtual extern event _DXChartEvents_OnQuoteClickEventHandler OnQuoteClick;
    }
}
