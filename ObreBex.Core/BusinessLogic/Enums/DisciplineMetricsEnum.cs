/*
 * Codes for the unit in which a discipline's values are measured.
 */
namespace ObreBex.Core.BusinessLogic.Enums
{
	public enum DisciplineMetricsEnum
	{
		TimeInSeconds = 0,
		LengthInCentimetres = 1,
		Score = 2
	}
}
