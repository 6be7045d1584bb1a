/*
 * Contract for result controls: initialise with a score and its attempts, validate the values, and
 * save them.
 */
using System.Linq;

namespace ObreBex.Core.BusinessLogic.Interfaces
{
	public interface IUCResult
	{
		void InitUC(SCORE score, IQueryable<SCORE_TRy> scoreTry);
		void SaveResults();
		bool ValidateValues();
	}
}
