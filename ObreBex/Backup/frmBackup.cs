/*
 * Lets the user pick a target file and asks the database server to write a full backup of the
 * program's current database into it. Browse seeds the save dialog with the typed path and takes
 * the chosen path back only on OK. Backup rejects a blank or whitespace-only path, then runs the
 * backup and reports success, or any exception, through MsgHelper.
 */
using System;
using System.Windows.Forms;
using ObreBex.Core.BusinessLogic.Helpers;
using CoolFramework.Core.Helpers;

namespace ObreBex.Backup
{
    /// <summary>
    /// Záloha databáze do souboru, kterou provede databázový server
    /// </summary>
    public partial class frmBackup : Form
    {
        public frmBackup()
        {
            InitializeComponent();
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            saveFileDialog.FileName = txtFile.Text;
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                txtFile.Text = saveFileDialog.FileName;
            }
        }

        private void btnBackup_Click(object sender, EventArgs e)
        {
            if (txtFile.Text.Trim() == "")
            {
                MsgHelper.WarningMessage("Zvolte soubor pro zálohu");
                return;
            }
            try
            {
                BackupDatabase(txtFile.Text);
                MsgHelper.InfoMessage("Záloha databáze byla uložena do souboru {0}", txtFile.Text);
            }
            catch (Exception ex)
            {
                MsgHelper.ErrorMessage(ex);
            }
        }

        /// <summary>
        /// Požádá databázový server o plnou zálohu databáze programu do zadaného souboru
        /// </summary>
        public static void BackupDatabase(string fileName)
        {
            string database = DBContextHelper.DataContext.Connection.Database;
            // The database name is read from the open connection, so the backup covers whatever
            // database the shared data context is attached to; the file name is passed as the {0}
            // argument of ExecuteCommand rather than joined into the command text.
            DBContextHelper.DataContext.ExecuteCommand("BACKUP DATABASE [" + database + "] TO DISK = {0}", fileName);
        }
    }
}
