#pragma warning disable 1591

namespace XChartLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    /// `_DXChart`
    [ComImport]
    [Guid("84D159B7-5FEF-4BF3-A1B2-409099B5AD31")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _DXChart
    {
        
        /// <summary>
        /// DispId -552 is the standard OLE dispatch id reserved for an about box, so this member is
        /// reached through that reserved id rather than one of the control's own numbered ids.
        /// </summary>
        [DispId(-552)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void AboutBox();
        
        /// <summary>
        /// Because the interface is IDispatch-only, the DispId and not the method name or its
        /// position picks the member that runs. Changing a DispId here silently routes the call to
        /// another member. The int result is passed back as the member returns it, and nothing here
        /// maps it to success or failure.
        /// </summary>
        [DispId(8)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int LoadFile(
                    [In()]
                    [MarshalAs(UnmanagedType.BStr)]
                    string strFileName, 
                    [In()]
                    eFileExt eFileType);
        
        /// <summary>
        /// SaveFile has exactly the same signature as LoadFile and ResetByFile. Only DispIds 8, 9
        /// and 10 tell the three apart, so a swapped id would still compile but would invoke the
        /// wrong operation.
        /// </summary>
        [DispId(9)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SaveFile(
                    [In()]
                    [MarshalAs(UnmanagedType.BStr)]
                    string strFileName, 
                    [In()]
                    eFileExt eFileType);
        
        /// <summary>
        /// This takes the same file name and eFileExt pair as LoadFile, but under its own DispId
        /// 10.
        /// </summary>
        [DispId(10)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int ResetByFile(
                    [In()]
                    [MarshalAs(UnmanagedType.BStr)]
                    string strFileName, 
                    [In()]
                    eFileExt eFileType);
        
        /// <summary>
        /// Both leading arguments are BStr strings, so passing them in the wrong order compiles
        /// without complaint. The bool goes through COM as a variant boolean.
        /// </summary>
        [DispId(11)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int Reset(
                    [In()]
                    [MarshalAs(UnmanagedType.BStr)]
                    string strStockName, 
                    [In()]
                    [MarshalAs(UnmanagedType.BStr)]
                    string strPeriod, 
                    [In()]
                    bool bOnlyData);
        
        /// <summary>
        /// The style comes from the eKLineStyle enum. In the mirrored _eKLineStyle the only values
        /// are 1 and 2, so a default 0 has no name.
        /// </summary>
        [DispId(12)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetNormalStyle(
                    [In()]
                    eKLineStyle eStyle, 
                    [In()]
                    int nBarWidth);
        
        /// <summary>
        /// All three values are plain numbers: one double and two ints, passed in the order
        /// declared.
        /// </summary>
        [DispId(13)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetTimeStyle(
                    [In()]
                    double dbLastClose, 
                    [In()]
                    int nShowNumber, 
                    [In()]
                    int nDays);
        
        /// <summary>
        /// Takes no arguments and returns only an int. The list-shaped data declared in this file
        /// arrives through the ReturnPeriodList event, which carries an index and a string per
        /// call.
        /// </summary>
        [DispId(14)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int QueryPeriodList();
        
        /// <summary>
        /// The filter is typed as int rather than an enum, so any integer reaches the control
        /// unchecked at this level.
        /// </summary>
        [DispId(15)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int QueryStockList(
                    [In()]
                    int eQueryFilter);
        
        /// <summary>
        /// This method and the three after it identify a stock only by its BStr name.
        /// </summary>
        [DispId(16)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int AddStock(
                    [In()]
                    [MarshalAs(UnmanagedType.BStr)]
                    string strName);
        
        [DispId(17)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int DeleteStock(
                    [In()]
                    [MarshalAs(UnmanagedType.BStr)]
                    string strName);
        
        [DispId(18)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SelectStock(
                    [In()]
                    [MarshalAs(UnmanagedType.BStr)]
                    string strName);
        
        /// <summary>
        /// The current name comes first and the new name second. Both are strings, so reversing
        /// them compiles and renames in the wrong direction.
        /// </summary>
        [DispId(19)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int RenameStock(
                    [In()]
                    [MarshalAs(UnmanagedType.BStr)]
                    string strName, 
                    [In()]
                    [MarshalAs(UnmanagedType.BStr)]
                    string StrNewName);
        
        /// <summary>
        /// SpecialName and the get_ prefix mark this as the getter of a parameterized property. C#
        /// cannot declare such a property on an interface, so callers invoke it as a method that
        /// takes the stock name.
        /// </summary>
        [DispId(21)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        long get_StockMaxTime64(
                    [In()]
                    [MarshalAs(UnmanagedType.BStr)]
                    string strName);
        
        /// <summary>
        /// This is another parameterized property getter, keyed by stock name. It returns an
        /// unsigned 32-bit count-like value rather than the long that get_StockMaxTime64 returns.
        /// </summary>
        [DispId(22)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        uint get_StockDataSize(
                    [In()]
                    [MarshalAs(UnmanagedType.BStr)]
                    string strName);
        
        /// <summary>
        /// Unlike QueryStockList, this query's filter is typed by the eQueryFilterIndicator enum.
        /// In the mirrored _eQueryFilterIndicator, every member except 0 is negative.
        /// </summary>
        [DispId(23)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int QueryIndicatorList(
                    [In()]
                    eQueryFilterIndicator eQueryFilter);
        
        /// <summary>
        /// This getter takes two arguments and returns a BStr, which comes back to the caller as a
        /// managed string.
        /// </summary>
        [DispId(24)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_IndicatorUsage(
                    [In()]
                    [MarshalAs(UnmanagedType.BStr)]
                    string strSearch, 
                    [In()]
                    int eSearchMode);
        
        /// <summary>
        /// The indicator name and its parameter string are both BStr. nPane is a plain int with no
        /// range declared here.
        /// </summary>
        [DispId(25)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int AddIndicator(
                    [In()]
                    [MarshalAs(UnmanagedType.BStr)]
                    string strName, 
                    [In()]
                    [MarshalAs(UnmanagedType.BStr)]
                    string strParam, 
                    [In()]
                    int nPane);
        
        [DispId(26)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int DeleteIndicator(
                    [In()]
                    [MarshalAs(UnmanagedType.BStr)]
                    string strName);
        
        /// <summary>
        /// This takes the same name-then-parameter-string pair as AddIndicator, but without a pane.
        /// </summary>
        [DispId(27)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SetIndicatorParam(
                    [In()]
                    [MarshalAs(UnmanagedType.BStr)]
                    string strName, 
                    [In()]
                    [MarshalAs(UnmanagedType.BStr)]
                    string strParam);
        
        /// <summary>
        /// This takes no arguments. It is the first of a Begin, item, End trio whose item calls
        /// carry no stock name.
        /// </summary>
        [DispId(28)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int AddStockDataBegin();
        
        /// <summary>
        /// Each call passes one row of four prices, a volume and a 64-bit time. No stock name is
        /// given, so these rows are tied to a stock only by the AddStockDataEnd call that takes
        /// strName.
        /// </summary>
        [DispId(29)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int AddStockData(
                    [In()]
                    double dbOpen, 
                    [In()]
                    double dbHigh, 
                    [In()]
                    double dbLow, 
                    [In()]
                    double dbClose, 
                    [In()]
                    double dbVolume, 
                    [In()]
                    long t64Time);
        
        /// <summary>
        /// This is the only member of the trio that names the stock. bFront is passed as a COM
        /// boolean, and its effect is decided by the control.
        /// </summary>
        [DispId(30)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int AddStockDataEnd(
                    [In()]
                    [MarshalAs(UnmanagedType.BStr)]
                    string strName, 
                    [In()]
                    bool bFront);
        
        /// <summary>
        /// This has the same name and five values as UpdatePrice. It differs in locating the row by
        /// an unsigned position as the last argument, where UpdatePrice uses a 64-bit time.
        /// </summary>
        [DispId(31)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int UpdatePriceByIndex(
                    [In()]
                    [MarshalAs(UnmanagedType.BStr)]
                    string strName, 
                    [In()]
                    double dbOpen, 
                    [In()]
                    double dbHigh, 
                    [In()]
                    double dbLow, 
                    [In()]
                    double dbClose, 
                    [In()]
                    double dbVolume, 
                    [In()]
                    uint nIndex);
        
        /// <summary>
        /// The argument list matches AppendPrice exactly, so only DispId 32 versus 33 decides which
        /// of the two runs.
        /// </summary>
        [DispId(32)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int UpdatePrice(
                    [In()]
                    [MarshalAs(UnmanagedType.BStr)]
                    string strName, 
                    [In()]
                    double dbOpen, 
                    [In()]
                    double dbHigh, 
                    [In()]
                    double dbLow, 
                    [In()]
                    double dbClose, 
                    [In()]
                    double dbVolume, 
                    [In()]
                    long t64Time);
        
        /// <summary>
        /// This has the same signature as UpdatePrice and is reached through DispId 33.
        /// </summary>
        [DispId(33)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int AppendPrice(
                    [In()]
                    [MarshalAs(UnmanagedType.BStr)]
                    string strName, 
                    [In()]
                    double dbOpen, 
                    [In()]
                    double dbHigh, 
                    [In()]
                    double dbLow, 
                    [In()]
                    double dbClose, 
                    [In()]
                    double dbVolume, 
                    [In()]
                    long t64Time);
        
        /// <summary>
        /// Unlike the four-price methods above, this carries a single new price and a volume delta
        /// together with the time.
        /// </summary>
        [DispId(34)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int UpdateRealtimeData(
                    [In()]
                    [MarshalAs(UnmanagedType.BStr)]
                    string strName, 
                    [In()]
                    double dbNewPrice, 
                    [In()]
                    double dbDeltaVolume, 
                    [In()]
                    long t64Time);
        
        /// <summary>
        /// As with QueryStockList, the filter is an untyped int.
        /// </summary>
        [DispId(35)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int QueryChartList(
                    [In()]
                    int eQueryFilter);
        
        [DispId(36)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int CloseChart(
                    [In()]
                    [MarshalAs(UnmanagedType.BStr)]
                    string strName);
        
        /// <summary>
        /// The zoom amount is a double whose meaning depends on eUnit. The mirrored _eZoomUnit
        /// offers dot, percent, num and level.
        /// </summary>
        [DispId(37)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ZoomChart(
                    [In()]
                    double dbZoom, 
                    [In()]
                    eZoomUnit eUnit);
        
        /// <summary>
        /// Two plain ints: a position and a direction. OnScrollChart later reports an nDir of the
        /// same int type.
        /// </summary>
        [DispId(38)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ScrollChart(
                    [In()]
                    int nPos, 
                    [In()]
                    int nDir);
        
        /// <summary>
        /// The getter and setter of an indexed Color property share DispId 39 and are told apart
        /// only as a property get and a property put, so both must keep the same id. The value
        /// travels as an OLE_COLOR, declared here as uint.
        /// </summary>
        [DispId(39)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: ComAliasName("stdole.OLE_COLOR")]
        uint get_Color(
                    [In()]
                    eColorType eColor);

        /// <summary>
        /// The color slot comes first and the new OLE_COLOR second, which mirrors the getter's key
        /// followed by the assigned value.
        /// </summary>
        [DispId(39)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void set_Color(
                    [In()]
                    eColorType eColor, 
                    [In()]
                    [ComAliasName("stdole.OLE_COLOR")]
                    uint p1);

        /// <summary>
        /// The dialog kind is an untyped int, so any value passes through to the control.
        /// </summary>
        [DispId(43)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ShowConfigDialog(
                    [In()]
                    int eDialogType);
        
        /// <summary>
        /// This takes a stock name and an int count. Nothing here bounds nDishNum.
        /// </summary>
        [DispId(44)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int ResetInfo(
                    [In()]
                    [MarshalAs(UnmanagedType.BStr)]
                    string strName, 
                    [In()]
                    int nDishNum);
        
        /// <summary>
        /// This takes five doubles in a fixed order. Because all of them are doubles, a misordered
        /// call compiles, and the error only shows in the chart.
        /// </summary>
        [DispId(45)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int InitPriceInfo(
                    [In()]
                    double dbLastClose, 
                    [In()]
                    double dbLast, 
                    [In()]
                    double dbOpen, 
                    [In()]
                    double dbHigh, 
                    [In()]
                    double dbLow);
        
        /// <summary>
        /// This opens an insert sequence that, unlike AddStockDataBegin, never names a stock, not
        /// even at its End call.
        /// </summary>
        [DispId(46)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int InsertRTQuoteBegin();
        
        /// <summary>
        /// Each call passes one time, price and count triple.
        /// </summary>
        [DispId(47)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int InsertRTQuote(
                    [In()]
                    long ms64Time, 
                    [In()]
                    double dbPrice, 
                    [In()]
                    double dbCount);
        
        /// <summary>
        /// This closes the insert sequence. It takes only bFront, with no stock name.
        /// </summary>
        [DispId(48)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int InsertRTQuoteEnd(
                    [In()]
                    bool bFront);
        
        /// <summary>
        /// This takes the same three arguments as InsertRTQuote, under DispId 49.
        /// </summary>
        [DispId(49)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int AppendRTQuote(
                    [In()]
                    long ms64Time, 
                    [In()]
                    double dbPrice, 
                    [In()]
                    double dbCount);
        
        /// <summary>
        /// bSell selects the side, and nIndex is an eDishIndex. In the mirrored _eDishIndex the buy
        /// and sell members reuse 0 to 9, so the side has to travel in bSell.
        /// </summary>
        [DispId(50)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int UpdateDish(
                    [In()]
                    bool bSell, 
                    [In()]
                    eDishIndex nIndex, 
                    [In()]
                    double dbPrice, 
                    [In()]
                    double dbCount);
        
        /// <summary>
        /// Where InitPriceInfo takes five doubles, this variant takes all of its input as a single
        /// BStr string.
        /// </summary>
        [DispId(56)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int InitPriceInfo2(
                    [In()]
                    [MarshalAs(UnmanagedType.BStr)]
                    string strInfo);
        
        /// <summary>
        /// The bool comes first and the range description, as a BStr, comes second.
        /// </summary>
        [DispId(57)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SetTradeDayInfo(
                    [In()]
                    bool bEndTime, 
                    [In()]
                    [MarshalAs(UnmanagedType.BStr)]
                    string strRangeInfo);
        
        /// <summary>
        /// This extends InsertRTQuote with a trailing eRTQuoteCIndex argument. It has its own
        /// DispId 60 rather than reusing 47.
        /// </summary>
        [DispId(60)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int InsertRTQuote2(
                    [In()]
                    long ms64Time, 
                    [In()]
                    double dbPrice, 
                    [In()]
                    double dbCount, 
                    [In()]
                    eRTQuoteCIndex eCIndex);
        
        /// <summary>
        /// This extends AppendRTQuote with the same trailing eRTQuoteCIndex argument, under DispId
        /// 61.
        /// </summary>
        [DispId(61)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int AppendRTQuote2(
                    [In()]
                    long ms64Time, 
                    [In()]
                    double dbPrice, 
                    [In()]
                    double dbCount, 
                    [In()]
                    eRTQuoteCIndex eCIndex);
    }
    
    /// `_DXChartEvents`
    [ComImport]
    [Guid("12A76DA2-7860-4318-A67A-A9F99CCB2EF6")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _DXChartEvents
    {
        /// <summary>
        /// These are the sink's methods, which the control calls. Their DispIds 1 to 8 belong to
        /// this interface alone, so they do not clash with the _DXChart members that use the same
        /// numbers.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ReturnPeriodList(
                    [In()]
                    int nIndex, 
                    [In()]
                    [MarshalAs(UnmanagedType.BStr)]
                    string strPeriod);
        
        /// <summary>
        /// The arguments are an index and a BStr name, with the same shape as ReturnPeriodList.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ReturnStockList(
                    [In()]
                    int nIndex, 
                    [In()]
                    [MarshalAs(UnmanagedType.BStr)]
                    string strName);
        
        /// <summary>
        /// Each call delivers one index with a BStr info string.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ReturnIndicatorList(
                    [In()]
                    int nIndex, 
                    [In()]
                    [MarshalAs(UnmanagedType.BStr)]
                    string strInfo);
        
        /// <summary>
        /// This has the same index and string shape as ReturnIndicatorList.
        /// </summary>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ReturnChartList(
                    [In()]
                    int nIndex, 
                    [In()]
                    [MarshalAs(UnmanagedType.BStr)]
                    string strInfo);
        
        /// <summary>
        /// This reports four values: two ints, a 64-bit time and another int, in the order that the
        /// OnScrollChart delegate repeats.
        /// </summary>
        [DispId(5)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnScrollChart(
                    [In()]
                    int nScreenMinIndex, 
                    [In()]
                    long t64MinTime, 
                    [In()]
                    int nDir, 
                    [In()]
                    int nScreenBarNum);
        
        /// <summary>
        /// The button arrives as an eButtonID, with an int and a BStr period. The matching delegate
        /// marshals the period as BStr too.
        /// </summary>
        [DispId(6)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnToolBarClick(
                    [In()]
                    eButtonID eButtonID, 
                    [In()]
                    int nScreenBarNum, 
                    [In()]
                    [MarshalAs(UnmanagedType.BStr)]
                    string strPeriod);
        
        /// <summary>
        /// This carries an int day and a 64-bit start time.
        /// </summary>
        [DispId(7)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnTimeChanged(
                    [In()]
                    int nDay, 
                    [In()]
                    long t64StartTime);
        
        /// <summary>
        /// The single argument is an eQuoteListState. In the mirrored _eQuoteListState it runs from
        /// 0 to 3.
        /// </summary>
        [DispId(8)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnQuoteClick(
                    [In()]
                    eQuoteListState eState);
    }
    
    /// `XChart`
    [ComImport]
    [Guid("84D159B7-5FEF-4BF3-A1B2-409099B5AD31")]
    [CoClass(typeof(XChartClass))]
    public interface XChart : _DXChart, _DXChartEvents_Event
    {
    }
    
    /// `_DXChartEvents_Event`
    [ComVisible(false)]
    [ComEventInterface(typeof(_DXChartEvents), typeof(_DXChartEvents_EventProvider))]
    public interface _DXChartEvents_Event
    {
        /// <summary>
        /// Adding a handler goes through the provider class named in ComEventInterface, which hooks
        /// it to the control's _DXChartEvents connection point. Each event's delegate mirrors the
        /// sink method of the same name.
        /// </summary>
        event _DXChartEvents_ReturnPeriodListEventHandler ReturnPeriodList;
        
        /// <summary>
        /// This has the same subscription path as ReturnPeriodList, with the ReturnStockList
        /// delegate.
        /// </summary>
        event _DXChartEvents_ReturnStockListEventHandler ReturnStockList;
        
        /// <summary>
        /// The handler receives the index and info string from ReturnIndicatorList.
        /// </summary>
        event _DXChartEvents_ReturnIndicatorListEventHandler ReturnIndicatorList;
        
        /// <summary>
        /// The handler receives the index and info string from ReturnChartList.
        /// </summary>
        event _DXChartEvents_ReturnChartListEventHandler ReturnChartList;
        
        /// <summary>
        /// The handler receives the four scroll values in the order that the sink declares them.
        /// </summary>
        event _DXChartEvents_OnScrollChartEventHandler OnScrollChart;
        
        /// <summary>
        /// The handler receives an eButtonID, a bar count int and a period string.
        /// </summary>
        event _DXChartEvents_OnToolBarClickEventHandler OnToolBarClick;
        
        /// <summary>
        /// The handler receives the day and the 64-bit start time.
        /// </summary>
        event _DXChartEvents_OnTimeChangedEventHandler OnTimeChanged;
        
        /// <summary>
        /// The handler receives the eQuoteListState from the control.
        /// </summary>
        event _DXChartEvents_OnQuoteClickEventHandler OnQuoteClick;
    }
    
    /// `_eButtonID`
    public enum _eButtonID
    {
        
        /// <summary>
        /// The values run from 0 without gaps, one per button.
        /// </summary>
        buttonIDTime = 0,
        
        buttonIDM1 = 1,
        
        buttonIDM5 = 2,
        
        buttonIDM15 = 3,
        
        buttonIDM30 = 4,
        
        buttonIDH1 = 5,
        
        buttonIDH4 = 6,
        
        buttonIDD1 = 7,
        
        buttonIDW1 = 8,
        
        buttonIDMN1 = 9,
        
        buttonIDNext = 10,
        
        buttonIDPRev = 11,
        
        buttonIDRefresh = 12,
        
        /// <summary>
        /// FHidden keeps this member out of type-library browsers. Its value 13 equals the count of
        /// real buttons 0 to 12, so it works as a count or end marker rather than as a button.
        /// </summary>
        [TypeLibVar(TypeLibVarFlags.FHidden)]
        buttonIDNum = 13,
    }
    
    /// `_eChartStyle`
    public enum _eChartStyle
    {
        
        /// <summary>
        /// The numbering starts at 1, so default(_eChartStyle), which is 0, matches no member.
        /// </summary>
        chartCandleStick = 1,
        
        chartBar = 2,
        
        chartTime1 = 3,
        
        chartTime2 = 4,
        
        chartTime3 = 5,
        
        chartTime4 = 6,
        
        chartTime5 = 7,
        
        chartTime6 = 8,
        
        chartTime7 = 9,
        
        chartTime8 = 10,
        
        chartTime9 = 11,
        
        /// <summary>
        /// chartTime1 to chartTime10 take values 3 to 12, directly after the two bar styles.
        /// </summary>
        chartTime10 = 12,
    }
    
    /// `_eColorType`
    public enum _eColorType
    {
        
        /// <summary>
        /// The values run from 0 and can key get_Color and set_Color once cast to the matching
        /// eColorType.
        /// </summary>
        colorFore = 0,
        
        colorBack = 1,
        
        colorUp = 2,
        
        colorDown = 3,
        
        colorUpFill = 4,
        
        colorDownFill = 5,
        
        /// <summary>
        /// colorDefault0 to colorDefault15 take values 6 to 21, which gives sixteen numbered slots
        /// after the six named colors.
        /// </summary>
        colorDefault0 = 6,
        
        colorDefault1 = 7,
        
        colorDefault2 = 8,
        
        colorDefault3 = 9,
        
        colorDefault4 = 10,
        
        colorDefault5 = 11,
        
        colorDefault6 = 12,
        
        colorDefault7 = 13,
        
        colorDefault8 = 14,
        
        colorDefault9 = 15,
        
        colorDefault10 = 16,
        
        colorDefault11 = 17,
        
        colorDefault12 = 18,
        
        colorDefault13 = 19,
        
        colorDefault14 = 20,
        
        colorDefault15 = 21,
        
        /// <summary>
        /// This hidden member's value 22 equals the number of real slots 0 to 21, so it marks the
        /// end rather than naming a color.
        /// </summary>
        [TypeLibVar(TypeLibVarFlags.FHidden)]
        colorNumber = 22,
    }
    
    /// `_eDishIndex`
    public enum _eDishIndex
    {
        
        /// <summary>
        /// The buy members take values 0 to 9.
        /// </summary>
        BuyDishIndex1 = 0,
        
        BuyDishIndex2 = 1,
        
        BuyDishIndex3 = 2,
        
        BuyDishIndex4 = 3,
        
        BuyDishIndex5 = 4,
        
        BuyDishIndex6 = 5,
        
        BuyDishIndex7 = 6,
        
        BuyDishIndex8 = 7,
        
        BuyDishIndex9 = 8,
        
        BuyDishIndex10 = 9,
        
        /// <summary>
        /// The sell members reuse values 0 to 9, so each equals a buy member: SellDishIndex1 ==
        /// BuyDishIndex1 == 0. Enum.ToString on such a value may print either name, and a raw
        /// number alone cannot tell buy from sell.
        /// </summary>
        SellDishIndex1 = 0,
        
        SellDishIndex2 = 1,
        
        SellDishIndex3 = 2,
        
        SellDishIndex4 = 3,
        
        SellDishIndex5 = 4,
        
        SellDishIndex6 = 5,
        
        SellDishIndex7 = 6,
        
        SellDishIndex8 = 7,
        
        SellDishIndex9 = 8,
        
        SellDishIndex10 = 9,
    }
    
    /// `_eEncodingType`
    public enum _eEncodingType
    {
        
        /// <summary>
        /// The values run from 0 to 2, with one hidden count member after them.
        /// </summary>
        etUTF8 = 0,
        
        etUNICODE = 1,
        
        etASCII = 2,
        
        /// <summary>
        /// This is hidden from browsers, and its value 3 equals the count of the three encodings
        /// above.
        /// </summary>
        [TypeLibVar(TypeLibVarFlags.FHidden)]
        etNumber = 3,
    }
    
    /// `_eFileExt`
    public enum _eFileExt
    {
        
        /// <summary>
        /// fileAUTO is 0, so it is also the default value of the enum.
        /// </summary>
        fileAUTO = 0,
        
        fileDATA = 1,
        
        fileSD = 2,
        
        fileSDE = 3,
        
        fileSDT = 4,
        
        fileSDTE = 5,
        
        fileCONFIG = 6,
        
        fileXCONFIG = 7,
        
        fileJCONFIG = 8,
        
        fileSTATUS = 9,
        
        fileXSTATUS = 10,
        
        fileLOG = 11,
        
        fileDEBUG = 12,
        
        fileHELP = 13,
        
        fileHELPS = 14,
        
        fileXHELP = 15,
        
        fileXHELPS = 16,
        
        fileHELP_CONFIG = 17,
        
        /// <summary>
        /// This is hidden, and its value 18 equals the count of the real file kinds 0 to 17.
        /// </summary>
        [TypeLibVar(TypeLibVarFlags.FHidden)]
        fileNumber = 18,
    }
    
    /// `_eKLineStyle`
    public enum _eKLineStyle
    {
        
        /// <summary>
        /// There is no 0 member, so an uninitialized value of this type names nothing.
        /// </summary>
        klineCandleStick = 1,
        
        klineBar = 2,
    }
    
    /// `_ePaneShowState`
    public enum _ePaneShowState
    {
        
        /// <summary>
        /// The values run from 0 to 3, from hide up to max.
        /// </summary>
        paneShowHide = 0,
        
        paneShowMin = 1,
        
        paneShowShow = 2,
        
        paneShowMax = 3,
    }
    
    /// `_ePriceInfoIndex`
    public enum _ePriceInfoIndex
    {
        
        /// <summary>
        /// The values index slots 0 to 18.
        /// </summary>
        PriceInfoIndexMode = 0,
        
        PriceInfoIndexPreClose = 1,
        
        PriceInfoIndexPrice = 2,
        
        PriceInfoIndexOpen = 3,
        
        PriceInfoIndexHigh = 4,
        
        PriceInfoIndexLow = 5,
        
        PriceInfoIndexDifference = 6,
        
        PriceInfoIndexDifferencePct = 7,
        
        PriceInfoIndexAverage = 8,
        
        PriceInfoIndexTotalVolume = 9,
        
        PriceInfoIndexTotalAmount = 10,
        
        PriceInfoIndexTurnOverPct = 11,
        
        PriceInfoIndexVolumeRatio = 12,
        
        PriceInfoIndexLimitUp = 13,
        
        PriceInfoIndexLimitDown = 14,
        
        PriceInfoIndexInsideVolume = 15,
        
        PriceInfoIndexOutsideVolume = 16,
        
        PriceInfoIndexCirculation = 17,
        
        PriceInfoIndexMarketValue = 18,
        
        /// <summary>
        /// This value of 19 equals the count of slots 0 to 18. Unlike the other count members in
        /// this file, it is not marked FHidden, so browsers list it.
        /// </summary>
        PriceInfoIndexNum = 19,
    }
    
    /// `_ePriceInfoMode`
    public enum _ePriceInfoMode
    {
        
        /// <summary>
        /// The three modes are numbered 0 to 2.
        /// </summary>
        PriceInfoModeV0 = 0,
        
        PriceInfoModeV1 = 1,
        
        PriceInfoModeV2 = 2,
    }
    
    /// `_eQueryFilterIndicator`
    public enum _eQueryFilterIndicator
    {
        
        /// <summary>
        /// Filter values count down from 0: plain indicators are 0, and the usage and used variants
        /// are -1 to -3.
        /// </summary>
        queryFilterUsedIndicator = -3,
        
        queryFilterUsageEx = -2,
        
        queryFilterUsage = -1,
        
        queryFilterIndicator = 0,
    }
    
    /// `_eQuoteListState`
    public enum _eQuoteListState
    {
        
        /// <summary>
        /// The four states are numbered 0 to 3.
        /// </summary>
        QuoteListStateDisable = 0,
        
        QuoteListStateEnable = 1,
        
        QuoteListStateShow = 2,
        
        QuoteListStateHide = 3,
    }
    
    /// `_eRTQuoteCIndex`
    public enum _eRTQuoteCIndex
    {
        
        /// <summary>
        /// This is the argument type of the eRTQuoteCIndex parameter on InsertRTQuote2 and
        /// AppendRTQuote2 in its e-prefixed form, with three values from 0 to 2.
        /// </summary>
        RTQuoteCIndexV1 = 0,
        
        RTQuoteCIndexUP = 1,
        
        RTQuoteCIndexDown = 2,
    }
    
    /// `_eToolShowState`
    public enum _eToolShowState
    {
        
        /// <summary>
        /// The five states are numbered 0 to 4.
        /// </summary>
        ToolShowHide = 0,
        
        ToolShowShow = 1,
        
        ToolShowActive = 2,
        
        ToolShowUnActive = 3,
        
        ToolShowSwitch = 4,
    }
    
    /// `_eZoomUnit`
    public enum _eZoomUnit
    {
        
        /// <summary>
        /// These units select how ZoomChart reads its dbZoom value.
        /// </summary>
        zoomUnitDot = 0,
        
        zoomUnitPercent = 1,
        
        zoomUnitNum = 2,
        
        zoomUnitLevel = 3,
        
        /// <summary>
        /// This is hidden, and its value 4 equals the count of the four real units.
        /// </summary>
        [TypeLibVar(TypeLibVarFlags.FHidden)]
        zoomNumber = 4,
    }
    
    /// `eButtonID`
    public enum eButtonID
    {
        
        /// <summary>
        /// This is the type that OnToolBarClick and its delegate actually use. Its values match
        /// _eButtonID one for one.
        /// </summary>
        buttonIDTime = 0,
        
        buttonIDM1 = 1,
        
        buttonIDM5 = 2,
        
        buttonIDM15 = 3,
        
        buttonIDM30 = 4,
        
        buttonIDH1 = 5,
        
        buttonIDH4 = 6,
        
        buttonIDD1 = 7,
        
        buttonIDW1 = 8,
        
        buttonIDMN1 = 9,
        
        buttonIDNext = 10,
        
        buttonIDPRev = 11,
        
        buttonIDRefresh = 12,
        
        /// <summary>
        /// This is hidden, and 13 counts buttons 0 to 12, as in _eButtonID.
        /// </summary>
        [TypeLibVar(TypeLibVarFlags.FHidden)]
        buttonIDNum = 13,
    }
    
    /// `eChartStyle`
    public enum eChartStyle
    {
        
        /// <summary>
        /// The values match _eChartStyle, including the missing 0.
        /// </summary>
        chartCandleStick = 1,
        
        chartBar = 2,
        
        chartTime1 = 3,
        
        chartTime2 = 4,
        
        chartTime3 = 5,
        
        chartTime4 = 6,
        
        chartTime5 = 7,
        
        chartTime6 = 8,
        
        chartTime7 = 9,
        
        chartTime8 = 10,
        
        chartTime9 = 11,
        
        chartTime10 = 12,
    }
    
    /// `eColorType`
    public enum eColorType
    {
        
        /// <summary>
        /// This is the type that get_Color and set_Color take. Its values match _eColorType, so a
        /// cast between the two keeps the same slot.
        /// </summary>
        colorFore = 0,
        
        colorBack = 1,
        
        colorUp = 2,
        
        colorDown = 3,
        
        colorUpFill = 4,
        
        colorDownFill = 5,
        
        colorDefault0 = 6,
        
        colorDefault1 = 7,
        
        colorDefault2 = 8,
        
        colorDefault3 = 9,
        
        colorDefault4 = 10,
        
        colorDefault5 = 11,
        
        colorDefault6 = 12,
        
        colorDefault7 = 13,
        
        colorDefault8 = 14,
        
        colorDefault9 = 15,
        
        colorDefault10 = 16,
        
        colorDefault11 = 17,
        
        colorDefault12 = 18,
        
        colorDefault13 = 19,
        
        colorDefault14 = 20,
        
        colorDefault15 = 21,
        
        /// <summary>
        /// This is hidden, and its value 22 marks the end of slots 0 to 21. Passing it to the color
        /// accessors is not prevented by anything declared here.
        /// </summary>
        [TypeLibVar(TypeLibVarFlags.FHidden)]
        colorNumber = 22,
    }
    
    /// `_DXChartEvents`
    [ComVisible(false)]
    public delegate void _DXChartEvents_OnQuoteClickEventHandler(XChartLib.eQuoteListState eState);
    
    /// `_DXChartEvents`
    [ComVisible(false)]
    public delegate void _DXChartEvents_OnScrollChartEventHandler(
        int nScreenMinIndex, 
        long t64MinTime, 
        int nDir, 
        int nScreenBarNum);
    
    /// `_DXChartEvents`
    [ComVisible(false)]
    public delegate void _DXChartEvents_OnTimeChangedEventHandler(int nDay, long t64StartTime);
    
    /// `_DXChartEvents`
    [ComVisible(false)]
    public delegate void _DXChartEvents_OnToolBarClickEventHandler(
        XChartLib.eButtonID eButtonID, 
        int nScreenBarNum, 
        [MarshalAs(UnmanagedType.BStr)] string strPeriod);
    
    /// `_DXChartEvents`
    [ComVisible(false)]
    public delegate void _DXChartEvents_ReturnChartListEventHandler(
        int nIndex, 
        [MarshalAs(UnmanagedType.BStr)] string strInfo);
    
    /// `_DXChartEvents`
    [ComVisible(false)]
    public delegate void _DXChartEvents_ReturnIndicatorListEventHandler(
        int nIndex, 
        [MarshalAs(UnmanagedType.BStr)] string strInfo);
    
    /// `_DXChartEvents`
    [ComVisible(false)]
    public delegate void _DXChartEvents_ReturnPeriodListEventHandler(
        int nIndex, 
        [MarshalAs(UnmanagedType.BStr)] string strPeriod);
    
    /// `_DXChartEvents`
    [ComVisible(false)]
    public delegate void _DXChartEvents_ReturnStockListEventHandler(
        int nIndex, 
        [MarshalAs(UnmanagedType.BStr)] string strName);
}
#pragma warning restore 1591
