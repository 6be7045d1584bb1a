/*
 * Codes choosing individual or expedition listing for a print list.
 */
namespace ObreBex.Core.BusinessLogic.Enums
{
	public enum PrintListMembersEnum
	{
		Individual = 0,
		Expeditions = 1
	}
}
