/*
 * Declares a parameterless void delegate type nested in an empty class.
 */
namespace ObreBex.Core.BusinessLogic.Interfaces
{
    public class Refreshable
    {
        public delegate void RefresFormDelegate();
    }
}
