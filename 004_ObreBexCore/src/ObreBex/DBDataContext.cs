namespace ObreBex
{
    /// <summary>
    /// Empty class with only a default constructor; the BO constructors accept it as their context
    /// type.
    /// </summary>
    public class DBDataContext
    {
        public DBDataContext()
        {
        }
    }
}
