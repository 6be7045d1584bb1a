using System.Windows.Forms;

namespace ObreBex.Core.Security
{
    /// <summary>
    /// Stará se o přihlášeného uživatele
    /// </summary>
    public class Credentials
    {
        /// <summary>
        /// These fields are static, so the app keeps one current game and one main window shared by
        /// every screen.
        /// </summary>
        private static SPORTSGAME _currentSportsGame;

        /// <summary>
        /// Aktuálně nastavené sportovní hry
        /// </summary>
        public static SPORTSGAME CurrentSportsGame
        {
            get { return _currentSportsGame; }
            set { _currentSportsGame = value; }
        }

        private static Form _rootMDIForm;

        /// <summary>
        /// Uchovává referenci na hlavní okno
        /// </summary>
        public static Form RootMDIForm
        {
            get { return Credentials._rootMDIForm; }
            set { Credentials._rootMDIForm = value; }
        }

        /// <summary>
        /// Kontroluje zda je nastavena vybraná soutež
        /// </summary>
        /// <returns></returns>
        public static bool CheckSportsGame()
        {
            // This shows a warning dialog and returns false, so callers can stop before they query
            // data for a game that is not set.
            if (CurrentSportsGame == null)
            {
                MessageBox.Show("Sportovní hry nebyly vybrány", "Upozornění", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }
    }
}
