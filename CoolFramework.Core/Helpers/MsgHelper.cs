/*
 * Shows modal Windows Forms message boxes with fixed Czech captions for confirmations,
 * information, warnings and errors. Yes/No prompts default to the second button, No, and return
 * true only when the user picks Yes. Overloads taking params args pass the message through
 * string.Format, so any braces in it must be placeholders or escaped. A call with a single string
 * binds to the overload without params and shows the text unchanged.
 */
using System;
using System.Windows.Forms;

namespace CoolFramework.Core.Helpers
{
    public class MsgHelper
    {
        public static bool Confirmation(string text)
        {
            // Because Button2 is the default, pressing Enter answers No.
            return MessageBox.Show(text, "Potvrzení", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Yes;
        }

        [Obsolete("Slovo Message proto je zastarale.")]
        public static void DeletedMessage()
        {
            // These obsolete wrappers pass fixed texts to the current methods.
            InfoMessage("V pořádku smazáno");
        }

        [Obsolete("Slovo Message proto je zastarale.")]
        public static void SaveOKMessage()
        {
            SaveOKMessage("V pořádku uloženo");
        }

        [Obsolete("Slovo Message proto je zastarale.")]
        public static void SaveOKMessage(string message)
        {
            MessageBox.Show(message, "Uložení", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        public static void InfoMessage(string message)
        {
            MessageBox.Show(message, "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static void InfoMessage(string message, params object[] args)
        {
            MessageBox.Show(string.Format(message, args), "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static void WarningMessage(string message, params object[] args)
        {
            MessageBox.Show(string.Format(message, args), "Upozornění", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        public static void WarningMessage(string message)
        {
            MessageBox.Show(message, "Upozornění", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        public static void ErrorMessage(string message)
        {
            MessageBox.Show(message, "Nastala chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static void ErrorMessage(string message, params object[] args)
        {
            MessageBox.Show(string.Format(message, args), "Nastala chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static void ErrorMessage(Exception ex)
        {
            // Shows a fixed header followed by the messages of the whole inner-exception chain.
            ErrorMessage(
                "Nastala chyba v aplikaci !!!\n\n" +
                 GetErrMessage(ex)
                );
        }
        private static string GetErrMessage(Exception ex)
        {
            // Each level adds "- message\n" and then recurses into InnerException until it reaches
            // null. For example, outer "A" with inner "B" gives "- A\n- B\n", and a null ex gives
            // "".
            return ex == null ? "" : "- " + ex.Message + "\n" + GetErrMessage(ex.InnerException);
        }
        public static bool ConfirmDelete()
        {
            return ConfirmDelete("Opravdu smazat zvolené záznamy ?");
        }
        public static bool ConfirmDelete(string message)
        {
            return MessageBox.Show(message,
                                  "Potvrzení smazání", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes;
        }
    }
}
