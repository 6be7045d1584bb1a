/*
 * Temporarily changes the Internet Explorer page-setup header and footer in the current user's
 * registry while print forms are open. It keeps a static list of open forms as a usage count. The
 * first PritFormOpen saves the existing header and footer, then installs the sports-game defaults.
 * The PrintFormClosed call that empties the list writes the saved values back. Opens and closes
 * must be paired, or the original settings are not restored.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Win32;
using System.Windows.Forms;
using ObreBex.Core.BusinessLogic.Helpers;

namespace ObreBex.BusinessLogic.Printer
{
    /// <summary>
    /// Class for setting Page Settings
    /// </summary>
    public class PageSettings
    {
        #region fields
        /// <summary>
        /// Static list shared by all callers. Adding the same form twice means it must also be
        /// closed twice, because Remove takes out one entry per call.
        /// </summary>
        private static List<Form> _OpenedForms = new List<Form>();
        private static PageSettings _CurrentSettings = null;

        private string _OldHeader;
        private string _OldFooter;
        #endregion

        #region constructor
        private PageSettings()
        {
            // Reads the values before anything is overwritten. A missing value, or a missing
            // PageSetup key, reads as an empty string.
            _OldHeader = Convert.ToString(Registry.GetValue(@"HKEY_CURRENT_USER\Software\Microsoft\Internet Explorer\PageSetup", "Header", ""));
            _OldFooter = Convert.ToString(Registry.GetValue(@"HKEY_CURRENT_USER\Software\Microsoft\Internet Explorer\PageSetup", "Footer", ""));
        
        }
        #endregion

        #region public static methods
        public static void PritFormOpen(Form currentForm)
        {
            try
            {
                //prvni otevreny formular nastavuje defaultni settings:
                if (_OpenedForms.Count == 0)
                {
                    // The snapshot has to be taken before SetDefaultForSportsGame overwrites the
                    // values. If this throws, the form is not added, so the next open tries again.
                    _CurrentSettings = new PageSettings();
                    PageSettings.SetDefaultForSportsGame();
                }

                _OpenedForms.Add(currentForm);
            }
            catch (Exception ex)
            {
                LogHelper.Current.Fatal("PageSettings", ex);
            }
        }

        public static void SetDefaultForSportsGame()
        {
            // The ampersand codes are page-setup placeholders filled in at print time, such as the
            // page number and the page count.
            PageSettings.SetHeader(@"&w&bStrana &p z &P");
            PageSettings.SetFooter("");
        }

        public static void PrintFormClosed(Form closedForm)
        {
            if (_OpenedForms.Contains(closedForm))
            {
                _OpenedForms.Remove(closedForm);
            }

            // If no settings were recorded, the null dereference is caught by the empty catch and
            // nothing is restored.
            if (_OpenedForms.Count == 0)
            {
                try
                {
                    _CurrentSettings.ResetToOriginal();
                    _CurrentSettings = null;
                }
                catch {}
            }
        }

        public static void SetHeader(string value)
        {
            try
            {
                Registry.SetValue(@"HKEY_CURRENT_USER\Software\Microsoft\Internet Explorer\PageSetup", "Header", value);
            }
            catch (Exception ex)
            {
                LogHelper.Current.Fatal("PageSettings", ex);
            }
        }

        public static void SetFooter(string value)
        {
            try
            {
                Registry.SetValue(@"HKEY_CURRENT_USER\Software\Microsoft\Internet Explorer\PageSetup", "Footer", value);
            }
            catch (Exception ex)
            {
                LogHelper.Current.Fatal("PageSettings", ex);
            }
        }
        #endregion

        #region public methods
        public void ResetToOriginal()
        {
            PageSettings.SetHeader(_OldHeader);
            PageSettings.SetFooter(_OldFooter);
        }
        #endregion
    }
}
