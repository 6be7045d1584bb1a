namespace ObreBex.Core.BusinessLogic.Enums
{
	/// <summary>
	/// Defines the unit in which attempt values of a discipline are measured.
	/// </summary>
	public enum DisciplineMetricsEnum
	{
		Time = 0,
		Length = 1,
		Ponts = 2
	}
}
