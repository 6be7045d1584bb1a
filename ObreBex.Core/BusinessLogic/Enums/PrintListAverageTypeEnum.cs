/*
 * Codes choosing which member count a print list's average uses.
 */
namespace ObreBex.Core.BusinessLogic.Enums
{
	public enum PrintListAverageTypeEnum
	{
		MinimumMembersFixed=0,
		MinumumMembersExpeditionLimit=1,
		RealMembersCount=2
	}
}
