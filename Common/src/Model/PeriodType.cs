/*
 * Bar periods; QuoteService.GetPeriodStart maps each to its grouping rule.
 */
namespace Common.Model
{
	public enum PeriodType
	{
		Min1,
		Min5,
		Min15,
		Min30,
		Hour1,
		Hour4,
		Day1,
		Week1,
		Month1
	}
}
