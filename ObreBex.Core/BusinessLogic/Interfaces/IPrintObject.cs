/*
 * Contract for printable objects: a file to print, as a string, and a form header.
 */
namespace ObreBex.Core.BusinessLogic.Interfaces
{
	public interface IPrintObject
	{
		string GetFileToPrint();
		string FormHeader { get;}
	}
}
