
/*
 * Contract for objects that expose a RefreshForm event of type Refreshable.RefresFormDelegate.
 */
namespace ObreBex.Core.BusinessLogic.Interfaces
{
	public interface IRefreshableMaster
	{
		event Refreshable.RefresFormDelegate RefreshForm;
	}
}
