/*
 * Defines data carriers for chart notifications, each a class whose constructor copies its
 * arguments unchanged into public fields of the same names, plus one delegate type per carrier
 * taking an object sender and that carrier. A handler reads the fields directly. Nothing is
 * validated here, so null strings and any integer, including negative ones, reach the handler as
 * passed. The carriers share no state and need no call order.
 */
using System.Windows.Forms;
using XChartLib;

namespace AxXChartLib
{
    public class _DXChartEvents_ReturnPeriodListEvent
    {
        public int nIndex;
        public string strPeriod;

        public _DXChartEvents_ReturnPeriodListEvent(int nIndex, string strPeriod)
        {
            // The this qualifier is required because each parameter shadows the field of the same
            // name; a bare assignment would copy the parameter onto itself and leave the field at
            // its default. The same holds in every constructor below.
            this.nIndex = nIndex;
            this.strPeriod = strPeriod;
        }
    }

    public class _DXChartEvents_ReturnStockListEvent
    {
        public int nIndex;
        public string strName;

        public _DXChartEvents_ReturnStockListEvent(int nIndex, string strName)
        {
            this.nIndex = nIndex;
            this.strName = strName;
        }
    }

    public class _DXChartEvents_ReturnIndicatorListEvent
    {
        public int nIndex;
        public string strInfo;

        public _DXChartEvents_ReturnIndicatorListEvent(int nIndex, string strInfo)
        {
            this.nIndex = nIndex;
            this.strInfo = strInfo;
        }
    }

    public class _DXChartEvents_ReturnChartListEvent
    {
        public int nIndex;
        public string strInfo;

        public _DXChartEvents_ReturnChartListEvent(int nIndex, string strInfo)
        {
            this.nIndex = nIndex;
            this.strInfo = strInfo;
        }
    }

    public class _DXChartEvents_OnScrollChartEvent
    {
        /// <summary>
        /// The two int fields and the long field are stored as given; nothing here relates them to
        /// one another or checks their ranges.
        /// </summary>
        public int nScreenMinIndex;
        public long t64MinTime;
        public int nDir;
        public int nScreenBarNum;

        public _DXChartEvents_OnScrollChartEvent(int nScreenMinIndex, long t64MinTime, int nDir, int nScreenBarNum)
        {
            this.nScreenMinIndex = nScreenMinIndex;
            this.t64MinTime = t64MinTime;
            this.nDir = nDir;
            this.nScreenBarNum = nScreenBarNum;
        }
    }

    public class _DXChartEvents_OnToolBarClickEvent
    {
        /// <summary>
        /// The field shares its name with its enum type, which C# permits: in the constructor
        /// signature the first eButtonID is read as the type, while this.eButtonID is the field.
        /// </summary>
        public eButtonID eButtonID;
        public int nScreenBarNum;
        public string strPeriod;

        public _DXChartEvents_OnToolBarClickEvent(eButtonID eButtonID, int nScreenBarNum, string strPeriod)
        {
            this.eButtonID = eButtonID;
            this.nScreenBarNum = nScreenBarNum;
            this.strPeriod = strPeriod;
        }
    }

    public class _DXChartEvents_OnTimeChangedEvent
    {
        public int nDay;
        public long t64StartTime;

        public _DXChartEvents_OnTimeChangedEvent(int nDay, long t64StartTime)
        {
            this.nDay = nDay;
            this.t64StartTime = t64StartTime;
        }
    }

    public class _DXChartEvents_OnQuoteClickEvent
    {
        public eQuoteListState eState;

        public _DXChartEvents_OnQuoteClickEvent(eQuoteListState eState)
        {
            this.eState = eState;
        }
    }

    /// <summary>
    /// None of the carriers derives from EventArgs, so these dedicated delegates carry them in
    /// place of the generic EventHandler.
    /// </summary>
    public delegate void _DXChartEvents_OnQuoteClickEventHandler(object sender, _DXChartEvents_OnQuoteClickEvent e);

    public delegate void _DXChartEvents_OnScrollChartEventHandler(object sender, _DXChartEvents_OnScrollChartEvent e);

    public delegate void _DXChartEvents_OnTimeChangedEventHandler(object sender, _DXChartEvents_OnTimeChangedEvent e);

    public delegate void _DXChartEvents_OnToolBarClickEventHandler(object sender, _DXChartEvents_OnToolBarClickEvent e);

    public delegate void _DXChartEvents_ReturnChartListEventHandler(object sender, _DXChartEvents_ReturnChartListEvent e);

    public delegate void _DXChartEvents_ReturnIndicatorListEventHandler(object sender, _DXChartEvents_ReturnIndicatorListEvent e);

    public delegate void _DXChartEvents_ReturnPeriodListEventHandler(object sender, _DXChartEvents_ReturnPeriodListEvent e);

    public delegate void _DXChartEvents_ReturnStockListEventHandler(object sender, _DXChartEvents_ReturnStockListEvent e);
}
