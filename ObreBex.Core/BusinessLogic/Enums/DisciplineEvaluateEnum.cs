/*
 * Ways attempts reduce to one result; ComputeBestTry handles Best, Worst and Average.
 */
namespace ObreBex.Core.BusinessLogic.Enums
{
	public enum DisciplineEvaluateEnum
	{
		Best = 0,
		Average=1,
		Manual=2,
		Worst=3,
		None=4
	}
}
