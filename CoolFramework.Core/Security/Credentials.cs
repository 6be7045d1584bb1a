namespace CoolFramework.Core.Security
{
    /// <summary>
    /// Přihlašovací údaje - zakládá se již autorizovaný - načten z DB
    /// </summary>
    public abstract class Credentials
    {
        /// <summary>
        /// Položka načtená z DB, může být null
        /// </summary>
        public User User { get; set; }
        
        /// <summary>
        /// Pokud je Username a heslo není validní je neplatný
        /// Pokud jsou v pořádku, je validní
        /// </summary>
        public bool IsValid { get; set; }        
    }
}
