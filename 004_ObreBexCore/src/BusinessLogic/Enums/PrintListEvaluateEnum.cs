namespace ObreBex.Core.BusinessLogic.Enums
{
	/// <summary>
	/// Sets whether a printed list ranks by average or by total score.
	/// </summary>
	public enum PrintListEvaluateEnum
	{
		Average=0,
		Total=1		
	}
}
