namespace XChartLib
{
    using System.Runtime.InteropServices;
    using System.Security.Permissions;
    
    
    /// <summary>
    /// Buy and sell members share the values 0 to 9, so each value is a position within one side of
    /// the book. Which side it means must come from elsewhere. Because of the shared values,
    /// Enum.ToString and Enum.GetName on a value such as 3 cannot tell BuyDishIndex4 from
    /// SellDishIndex4, and a switch cannot have a case for both names. Compare sides explicitly
    /// rather than relying on the value.
    /// </summary>
    public enum eDishIndex
    {
        
        /// <summary>
        ///BuyDishIndex1 的常数值
        /// </summary>
        BuyDishIndex1 = 0,
        
        /// <summary>
        ///BuyDishIndex2 的常数值
        /// </summary>
        BuyDishIndex2 = 1,
        
        /// <summary>
        ///BuyDishIndex3 的常数值
        /// </summary>
        BuyDishIndex3 = 2,
        
        /// <summary>
        ///BuyDishIndex4 的常数值
        /// </summary>
        BuyDishIndex4 = 3,
        
        /// <summary>
        ///BuyDishIndex5 的常数值
        /// </summary>
        BuyDishIndex5 = 4,
        
        /// <summary>
        ///BuyDishIndex6 的常数值
        /// </summary>
        BuyDishIndex6 = 5,
        
        /// <summary>
        ///BuyDishIndex7 的常数值
        /// </summary>
        BuyDishIndex7 = 6,
        
        /// <summary>
        ///BuyDishIndex8 的常数值
        /// </summary>
        BuyDishIndex8 = 7,
        
        /// <summary>
        ///BuyDishIndex9 的常数值
        /// </summary>
        BuyDishIndex9 = 8,
        
        /// <summary>
        ///BuyDishIndex10 的常数值
        /// </summary>
        BuyDishIndex10 = 9,
        
        /// <summary>
        ///SellDishIndex1 的常数值
        /// </summary>
        SellDishIndex1 = 0,
        
        /// <summary>
        ///SellDishIndex2 的常数值
        /// </summary>
        SellDishIndex2 = 1,
        
        /// <summary>
        ///SellDishIndex3 的常数值
        /// </summary>
        SellDishIndex3 = 2,
        
        /// <summary>
        ///SellDishIndex4 的常数值
        /// </summary>
        SellDishIndex4 = 3,
        
        /// <summary>
        ///SellDishIndex5 的常数值
        /// </summary>
        SellDishIndex5 = 4,
        
        /// <summary>
        ///SellDishIndex6 的常数值
        /// </summary>
        SellDishIndex6 = 5,
        
        /// <summary>
        ///SellDishIndex7 的常数值
        /// </summary>
        SellDishIndex7 = 6,
        
        /// <summary>
        ///SellDishIndex8 的常数值
        /// </summary>
        SellDishIndex8 = 7,
        
        /// <summary>
        ///SellDishIndex9 的常数值
        /// </summary>
        SellDishIndex9 = 8,
        
        /// <summary>
        ///SellDishIndex10 的常数值
        /// </summary>
        SellDishIndex10 = 9,
    }
    
    /// <summary>
    /// etNumber is the count of real encodings (0 to 2), so it can size arrays or bound loops. It
    /// is not an encoding. The TypeLibVar flag FHidden hides it from COM type-library browsers.
    /// New encodings go before it, and its value rises with them.
    /// </summary>
    public enum eEncodingType
    {
        
        /// <summary>
        ///etUTF8 的常数值
        /// </summary>
        etUTF8 = 0,
        
        /// <summary>
        ///etUNICODE 的常数值
        /// </summary>
        etUNICODE = 1,
        
        /// <summary>
        ///etASCII 的常数值
        /// </summary>
        etASCII = 2,
        
        /// <summary>
        ///etNumber 的常数值
        /// </summary>
        [TypeLibVar(TypeLibVarFlags.FHidden)]
        etNumber = 3,
    }
    
    /// <summary>
    /// fileNumber equals the number of file kinds, 0 to 17, and is hidden from type-library
    /// browsers like the other count members. Add new kinds just above it and raise its value by
    /// one. Inserting in the middle would shift every later value.
    /// </summary>
    public enum eFileExt
    {
        
        /// <summary>
        ///fileAUTO 的常数值
        /// </summary>
        fileAUTO = 0,
        
        /// <summary>
        ///fileDATA 的常数值
        /// </summary>
        fileDATA = 1,
        
        /// <summary>
        ///fileSD 的常数值
        /// </summary>
        fileSD = 2,
        
        /// <summary>
        ///fileSDE 的常数值
        /// </summary>
        fileSDE = 3,
        
        /// <summary>
        ///fileSDT 的常数值
        /// </summary>
        fileSDT = 4,
        
        /// <summary>
        ///fileSDTE 的常数值
        /// </summary>
        fileSDTE = 5,
        
        /// <summary>
        ///fileCONFIG 的常数值
        /// </summary>
        fileCONFIG = 6,
        
        /// <summary>
        ///fileXCONFIG 的常数值
        /// </summary>
        fileXCONFIG = 7,
        
        /// <summary>
        ///fileJCONFIG 的常数值
        /// </summary>
        fileJCONFIG = 8,
        
        /// <summary>
        ///fileSTATUS 的常数值
        /// </summary>
        fileSTATUS = 9,
        
        /// <summary>
        ///fileXSTATUS 的常数值
        /// </summary>
        fileXSTATUS = 10,
        
        /// <summary>
        ///fileLOG 的常数值
        /// </summary>
        fileLOG = 11,
        
        /// <summary>
        ///fileDEBUG 的常数值
        /// </summary>
        fileDEBUG = 12,
        
        /// <summary>
        ///fileHELP 的常数值
        /// </summary>
        fileHELP = 13,
        
        /// <summary>
        ///fileHELPS 的常数值
        /// </summary>
        fileHELPS = 14,
        
        /// <summary>
        ///fileXHELP 的常数值
        /// </summary>
        fileXHELP = 15,
        
        /// <summary>
        ///fileXHELPS 的常数值
        /// </summary>
        fileXHELPS = 16,
        
        /// <summary>
        ///fileHELP_CONFIG 的常数值
        /// </summary>
        fileHELP_CONFIG = 17,
        
        /// <summary>
        ///fileNumber 的常数值
        /// </summary>
        [TypeLibVar(TypeLibVarFlags.FHidden)]
        fileNumber = 18,
    }
    
    /// <summary>
    /// The members start at 1, so default(eKLineStyle), which is 0, is not a named style. A
    /// zero-initialized field or a failed parse leaves the style outside the defined set, so check
    /// for it.
    /// </summary>
    public enum eKLineStyle
    {
        
        /// <summary>
        ///klineCandleStick 的常数值
        /// </summary>
        klineCandleStick = 1,
        
        /// <summary>
        ///klineBar 的常数值
        /// </summary>
        klineBar = 2,
    }

    /// <summary>
    /// The values rise with visibility: hidden, then minimized, shown and maximized. Ordered
    /// comparisons between states depend on this order.
    /// </summary>
    public enum ePaneShowState
    {
        
        /// <summary>
        ///paneShowHide 的常数值
        /// </summary>
        paneShowHide = 0,
        
        /// <summary>
        ///paneShowMin 的常数值
        /// </summary>
        paneShowMin = 1,
        
        /// <summary>
        ///paneShowShow 的常数值
        /// </summary>
        paneShowShow = 2,
        
        /// <summary>
        ///paneShowMax 的常数值
        /// </summary>
        paneShowMax = 3,
    }
    
    /// <summary>
    /// Each member is a slot in a quote-field array, 0 to 18. PriceInfoIndexNum (19) is the slot
    /// count, not a field. Unlike the other count members it has no TypeLibVar flag, so COM clients
    /// still see it. PriceInfoIndexMode sits at slot 0, beside the price fields, and takes an
    /// ePriceInfoMode value.
    /// </summary>
    public enum ePriceInfoIndex
    {
        
        /// <summary>
        ///PriceInfoIndexMode 的常数值
        /// </summary>
        PriceInfoIndexMode = 0,
        
        /// <summary>
        ///PriceInfoIndexPreClose 的常数值
        /// </summary>
        PriceInfoIndexPreClose = 1,
        
        /// <summary>
        ///PriceInfoIndexPrice 的常数值
        /// </summary>
        PriceInfoIndexPrice = 2,
        
        /// <summary>
        ///PriceInfoIndexOpen 的常数值
        /// </summary>
        PriceInfoIndexOpen = 3,
        
        /// <summary>
        ///PriceInfoIndexHigh 的常数值
        /// </summary>
        PriceInfoIndexHigh = 4,
        
        /// <summary>
        ///PriceInfoIndexLow 的常数值
        /// </summary>
        PriceInfoIndexLow = 5,
        
        /// <summary>
        ///PriceInfoIndexDifference 的常数值
        /// </summary>
        PriceInfoIndexDifference = 6,
        
        /// <summary>
        ///PriceInfoIndexDifferencePct 的常数值
        /// </summary>
        PriceInfoIndexDifferencePct = 7,
        
        /// <summary>
        ///PriceInfoIndexAverage 的常数值
        /// </summary>
        PriceInfoIndexAverage = 8,
        
        /// <summary>
        ///PriceInfoIndexTotalVolume 的常数值
        /// </summary>
        PriceInfoIndexTotalVolume = 9,
        
        /// <summary>
        ///PriceInfoIndexTotalAmount 的常数值
        /// </summary>
        PriceInfoIndexTotalAmount = 10,
        
        /// <summary>
        ///PriceInfoIndexTurnOverPct 的常数值
        /// </summary>
        PriceInfoIndexTurnOverPct = 11,
        
        /// <summary>
        ///PriceInfoIndexVolumeRatio 的常数值
        /// </summary>
        PriceInfoIndexVolumeRatio = 12,
        
        /// <summary>
        ///PriceInfoIndexLimitUp 的常数值
        /// </summary>
        PriceInfoIndexLimitUp = 13,
        
        /// <summary>
        ///PriceInfoIndexLimitDown 的常数值
        /// </summary>
        PriceInfoIndexLimitDown = 14,
        
        /// <summary>
        ///PriceInfoIndexInsideVolume 的常数值
        /// </summary>
        PriceInfoIndexInsideVolume = 15,
        
        /// <summary>
        ///PriceInfoIndexOutsideVolume 的常数值
        /// </summary>
        PriceInfoIndexOutsideVolume = 16,
        
        /// <summary>
        ///PriceInfoIndexCirculation 的常数值
        /// </summary>
        PriceInfoIndexCirculation = 17,
        
        /// <summary>
        ///PriceInfoIndexMarketValue 的常数值
        /// </summary>
        PriceInfoIndexMarketValue = 18,
        
        /// <summary>
        ///PriceInfoIndexNum 的常数值
        /// </summary>
        PriceInfoIndexNum = 19,
    }
    
    /// <summary>
    /// This gives the layout variant that slot PriceInfoIndexMode holds. The zero member,
    /// PriceInfoModeV0, is the default for an uninitialized value.
    /// </summary>
    public enum ePriceInfoMode
    {
        
        /// <summary>
        ///PriceInfoModeV0 的常数值
        /// </summary>
        PriceInfoModeV0 = 0,
        
        /// <summary>
        ///PriceInfoModeV1 的常数值
        /// </summary>
        PriceInfoModeV1 = 1,
        
        /// <summary>
        ///PriceInfoModeV2 的常数值
        /// </summary>
        PriceInfoModeV2 = 2,
    }
    
    /// <summary>
    /// Zero is the plain indicator filter. The negative members are the usage-based variants, from
    /// -1 down to -3. A check such as value &lt; 0 therefore selects every usage filter at once.
    /// Keep new usage kinds negative to preserve that split.
    /// </summary>
    public enum eQueryFilterIndicator
    {
        
        /// <summary>
        ///queryFilterUsedIndicator 的常数值
        /// </summary>
        queryFilterUsedIndicator = -3,
        
        /// <summary>
        ///queryFilterUsageEx 的常数值
        /// </summary>
        queryFilterUsageEx = -2,
        
        /// <summary>
        ///queryFilterUsage 的常数值
        /// </summary>
        queryFilterUsage = -1,
        
        /// <summary>
        ///queryFilterIndicator 的常数值
        /// </summary>
        queryFilterIndicator = 0,
    }

    /// <summary>
    /// Disable/Enable and Show/Hide form two pairs in one enum. A single variable therefore holds
    /// only one of them at a time.
    /// </summary>
    public enum eQuoteListState
    {
        
        /// <summary>
        ///QuoteListStateDisable 的常数值
        /// </summary>
        QuoteListStateDisable = 0,
        
        /// <summary>
        ///QuoteListStateEnable 的常数值
        /// </summary>
        QuoteListStateEnable = 1,
        
        /// <summary>
        ///QuoteListStateShow 的常数值
        /// </summary>
        QuoteListStateShow = 2,
        
        /// <summary>
        ///QuoteListStateHide 的常数值
        /// </summary>
        QuoteListStateHide = 3,
    }

    /// <summary>
    /// The values 0 to 2 index real-time quote entries. The V1 entry comes first, then the up
    /// entry, then the down entry.
    /// </summary>
    public enum eRTQuoteCIndex
    {
        
        /// <summary>
        ///RTQuoteCIndexV1 的常数值
        /// </summary>
        RTQuoteCIndexV1 = 0,
        
        /// <summary>
        ///RTQuoteCIndexUP 的常数值
        /// </summary>
        RTQuoteCIndexUP = 1,
        
        /// <summary>
        ///RTQuoteCIndexDown 的常数值
        /// </summary>
        RTQuoteCIndexDown = 2,
    }
    
    /// <summary>
    /// ToolShowSwitch (4) is the last member. Its name suggests a toggle, but the code here defines
    /// no behaviour for any member.
    /// </summary>
    public enum eToolShowState
    {
        
        /// <summary>
        ///ToolShowHide 的常数值
        /// </summary>
        ToolShowHide = 0,
        
        /// <summary>
        ///ToolShowShow 的常数值
        /// </summary>
        ToolShowShow = 1,
        
        /// <summary>
        ///ToolShowActive 的常数值
        /// </summary>
        ToolShowActive = 2,
        
        /// <summary>
        ///ToolShowUnActive 的常数值
        /// </summary>
        ToolShowUnActive = 3,
        
        /// <summary>
        ///ToolShowSwitch 的常数值
        /// </summary>
        ToolShowSwitch = 4,
    }
    
    /// <summary>
    /// zoomNumber is the count of zoom units, 0 to 3, and is hidden from type-library browsers. Add
    /// new units before it and raise its value by one.
    /// </summary>
    public enum eZoomUnit
    {
        
        /// <summary>
        ///zoomUnitDot 的常数值
        /// </summary>
        zoomUnitDot = 0,
        
        /// <summary>
        ///zoomUnitPercent 的常数值
        /// </summary>
        zoomUnitPercent = 1,
        
        /// <summary>
        ///zoomUnitNum 的常数值
        /// </summary>
        zoomUnitNum = 2,
        
        /// <summary>
        ///zoomUnitLevel 的常数值
        /// </summary>
        zoomUnitLevel = 3,
        
        /// <summary>
        ///zoomNumber 的常数值
        /// </summary>
        [TypeLibVar(TypeLibVarFlags.FHidden)]
        zoomNumber = 4,
    }
}
