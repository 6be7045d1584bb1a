using System.Web;

namespace CoolFramework.Core.Security
{

    /// <summary>
    /// Obsluha práv pro aplikací na web (www)
    /// </summary>
    public class WebCredentials
    {
        /// <summary>
        /// All credential methods read and write this one session slot, so only one Credentials
        /// object is held per session.
        /// </summary>
        private const string SESSION_KEY = "SESSION_KEY";

        /// <summary>
        /// Vrací credential v UI session
        /// </summary>
        /// <returns></returns>
        public static Credentials GetCredentials()
        {
            // Returns null when the slot is empty or holds something other than Credentials. This
            // needs a current HttpContext with session state.
            return HttpContext.Current.Session[SESSION_KEY] as Credentials;
        }

        /// <summary>
        /// Vrací credential v UI session
        /// </summary>
        /// <returns></returns>
        public static Credentials GetCredentials<T>() where T : Credentials
        {
            // The cast to T returns null if the stored object is not a T, even when it is some
            // other Credentials.
            return HttpContext.Current.Session[SESSION_KEY] as T;
        }

        /// <summary>
        /// setter pro credential v UI session
        /// </summary>
        /// <param name="credentials"></param>
        public void SetCredentials(Credentials credentials)
        {
            // Passing null clears the stored credentials, and IsValid then becomes false.
            HttpContext.Current.Session[SESSION_KEY] = credentials;
        }

        /// <summary>
        /// Stav credential v UI session.
        /// True je správný objekt - uživatel se správně identifikoval.
        /// False je chybný - uživatel není identifikován.
        /// </summary>
        public static bool IsValid
        {
            get
            {
                // The type check runs first, so the cast on the next line cannot fail for a
                // missing or foreign session value.
                if (HttpContext.Current.Session[SESSION_KEY] is Credentials == true &&
                    ((Credentials)HttpContext.Current.Session[SESSION_KEY]).IsValid == true)
                    return true;

                return false;
            }
        }

    }
}
