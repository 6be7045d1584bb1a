/*
 * Codes for which disciplines a print list requires of an entry.
 */
namespace ObreBex.Core.BusinessLogic.Enums
{
	public enum PrintListAllDisciplineTypeEnum
	{
		RequiredAtLeastOne=0,
		RequiredAllDisciplines=1,
		RequiredAllDisciplineTypes=2
	}
}
