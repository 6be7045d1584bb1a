namespace ObreBex.Core.BusinessLogic.Enums
{
	/// <summary>
	/// Defines who competes in a discipline; the stored numbers must stay fixed.
	/// </summary>
	public enum DisciplineMembersEnum
	{
		TeamAnonymous = 0,
		Individual = 1,
		Teams=2
	}
}
