namespace CoolFramework.Core.Security
{
    /// <summary>
    /// Obsluha práv pro uživatele.
    /// </summary>
    public abstract class User
    {
        /// <summary>
        /// Derived user types carry at least this numeric id.
        /// </summary>
        public int UserId { get; set; }
    }
}
