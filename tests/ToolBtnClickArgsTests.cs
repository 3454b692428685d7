/*
 * Checks with xUnit that ToolBtnClickArgs converts each chart button ID to the ButtonID of
 * matching name and back, and what out-of-range values give.
 */
using Xunit;
using XChartLib;
using ZStockChart;

namespace Tests
{
	public class ToolBtnClickArgsTests
	{
		[Fact]
		public void ChartIDsMapToButtonIDsOfTheSameNameAndBack()
		{
			for (eButtonID id = eButtonID.buttonIDTime; id < eButtonID.buttonIDNum; id++)
			{
				ButtonID buttonID = new ToolBtnClickArgs(id, null, null, default(Common.Model.PeriodType)).ButtonID;
				// For buttonIDTime the prefix is cut to "Time", compared ignoring case.
				Assert.Equal(id.ToString().Substring("buttonID".Length), buttonID.ToString(), true);
				Assert.Equal(id, new ToolBtnClickArgs(buttonID).buttonId);
			}
		}

		[Fact]
		public void UnmappedIDsGiveM1OrTheEnumsDefault()
		{
			// buttonIDNum is the loop's end bound, so it has no mapped name.
			Assert.Equal(ButtonID.M1, new ToolBtnClickArgs(eButtonID.buttonIDNum, null, null, default(Common.Model.PeriodType)).ButtonID);
			Assert.Equal(default(eButtonID), new ToolBtnClickArgs(ButtonID.AmericaLine).buttonId);
		}
	}
}
