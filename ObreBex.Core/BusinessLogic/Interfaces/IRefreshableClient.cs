/*
 * Contract for clients that reload their data through ReadData.
 */
namespace ObreBex.Core.BusinessLogic.Interfaces
{
	public interface IRefreshableClient
	{
		void ReadData();
	}
}
