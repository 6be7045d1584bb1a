/*
 * Codes choosing whether a print list is evaluated per category.
 */
namespace ObreBex.Core.BusinessLogic.Enums
{
	public enum PrintListEvaluateCategoryEnum
	{
		WithoutCategories=0,
		EvaluateCategory=1,		
	}
}
