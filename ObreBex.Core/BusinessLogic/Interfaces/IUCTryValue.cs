namespace ObreBex.Core.BusinessLogic.Interfaces
{
	/// <summary>
	/// Control for entering one attempt value, formatted by the discipline it is set up for.
	/// </summary>
	public interface IUCTryValue
	{
		/// <summary>
		/// Nazev vyvozu
		/// </summary>
		string TryName { get; set; }

		/// <summary>
		/// Hodnota
		/// </summary>
		decimal? TryValue { get; set; }

		/// <summary>
		/// Validace hodnoty
		/// </summary>
		/// <returns>Zdali je hodnota validní</returns>
		bool ValidateValue();

		/// <summary>
		/// Je control ReadOnly ?
		/// </summary>
		bool ReadOnly { get; set;}

		string FormatDescription { get;}

		string GetFormatedValue(decimal? value);

		string GetFormatedUnit();

		void InitUC(DISCIPLINE discipline);
	}
}
