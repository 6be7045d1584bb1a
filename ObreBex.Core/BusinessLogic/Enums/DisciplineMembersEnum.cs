/*
 * Numeric codes for discipline participant kinds, fixed at values 0 to 2.
 */
namespace ObreBex.Core.BusinessLogic.Enums
{
	public enum DisciplineMembersEnum
	{
		Team = 0,
		Person = 1,
		PersonTeam=2
	}
}
