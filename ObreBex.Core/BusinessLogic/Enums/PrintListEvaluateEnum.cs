/*
 * Codes choosing average or total points for a print list.
 */
namespace ObreBex.Core.BusinessLogic.Enums
{
	public enum PrintListEvaluateEnum
	{
		AveragePoints=0,
		TotalPoits=1		
	}
}
