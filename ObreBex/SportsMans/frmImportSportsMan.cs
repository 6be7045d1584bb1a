/*
 * Lets a user type or paste sportsman rows into a grid, then validates and saves each row in turn.
 * The grid's key handler sends Ctrl+V, Ctrl+C, Ctrl+X and Delete to clipboard and clearing
 * helpers, so tab-separated spreadsheet text can be moved in and out. Import walks the rows and
 * keeps an ImportSportsmanItem in each row's Tag, so later runs reuse the same item. It copies the
 * cell texts into that item and writes the validation message or a saved state into the State
 * column. Cells are looked up by column name, so the designer's column names must match those
 * strings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using CoolFramework.Core.Helpers;
using ObreBex.BusinessLogic.Import;
using System.Linq;

namespace ObreBex.SportsMans
{
    public partial class frmImportSportsMan : Form
    {
        public frmImportSportsMan()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Uložit
        /// </summary>
        private void btnImport_Click(object sender, EventArgs e)
        {
            Import();
        }

        /// <summary>
        /// The checks are not chained with else, so each shortcut is tested on its own against the
        /// same key event.
        /// </summary>
        private void dbData_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.V)
            {
                InsertFromClipboard();
            }

            if (e.KeyCode == Keys.Delete)
            {
                DeleteCellValues();
            }

            if (e.Control && e.KeyCode == Keys.C)
            {
                CopyCellValues(false);
            }

            if (e.Control && e.KeyCode == Keys.X)
            {
                CopyCellValues(true);
            }
        }

        #region Proces operace Copy/Cut/Paste

        /// <summary>
        /// Zkopíruje označené buňky do schránky
        /// </summary>
        private void CopyCellValues(bool delete)
        {
            var sb = new StringBuilder();

            // zpracuje pouze validní buňky
            if (dbData.SelectedCells.Count > 0)
            {
                // SelectedCells comes in selection order, not grid order, so it is copied into a
                // list for sorting.
                List<DataGridViewCell> cells = new List
                    <DataGridViewCell>(dbData.SelectedCells.Cast<DataGridViewCell>());

                // Sorting by row, then column, lays the text out like the grid: cells (r0,c1)=B,
                // (r0,c0)=A, (r1,c0)=C give "A\tB\r\nC". Unselected gaps between columns are not
                // padded.
                var orderedCells = cells.OrderBy(c => c.RowIndex).ThenBy(c => c.ColumnIndex).ToArray();
                var currentRowIndex = orderedCells[0].RowIndex;

                for (var i = 0; i < orderedCells.Length; i++)
                {
                    DataGridViewCell cell = orderedCells[i];

                    // A change of row starts a new CRLF line; within a row a tab goes only between
                    // cells, and the i > 0 check keeps the first line from starting with a tab.
                    if (currentRowIndex != cell.RowIndex)
                    {
                        // přidá RN
                        sb.Append("\r\n");

                        currentRowIndex = cell.RowIndex;
                    }
                    else
                    {
                        if (i > 0)
                            sb.Append("\t");
                    }
                    // A null cell value appends nothing, leaving an empty field between the tabs.
                    sb.Append(cell.Value);
                }
            }

            // Cut clears the cells only after their text is built, so the clipboard still gets the
            // old values.
            if (delete) DeleteCellValues();

            // With no selection, or a single empty cell, nothing was appended and the clipboard
            // keeps its earlier content.
            if (sb.Length > 0)
                Clipboard.SetText(sb.ToString(), TextDataFormat.Text);
        }

        /// <summary>
        /// Import dat
        /// </summary>
        private void Import()
        {
            // The controls stay disabled while DoEvents runs inside the loop, so the user cannot
            // edit the grid or start a second import mid-run.
            btnImport.Enabled = false;
            btnStorno.Enabled = false;
            dbData.Enabled = false;

            // The plain title is kept so the progress text can be replaced with it at the end.
            var sTitle = Text;
            var success = 0;
            var notvalidated = 0;

            try
            {
                foreach (DataGridViewRow row in dbData.Rows)
                {
                    if (row.IsNewRow)
                        continue;

                    // The item is created once per row and then kept, so a row that failed can be
                    // fixed and imported again with the same object.
                    if (row.Tag == null)
                    {
                        row.Tag = new ImportSportsmanItem();
                    }

                    var item = (ImportSportsmanItem)row.Tag;

                    // formatuji rodné číslo
                    FormatBirthNumber(row.Cells["BirthNumber"]);

                    // naplním data
                    item.SportsmanData.Name = GetGridValue(row.Cells["FirstName"].Value);
                    item.SportsmanData.Surname = GetGridValue(row.Cells["Surname"].Value);
                    item.SportsmanData.StartNumber = GetGridValue(row.Cells["StartNumber"].Value);
                    item.SportsmanData.Phone = GetGridValue(row.Cells["Phone"].Value);
                    item.SportsmanData.Expedition = GetGridValue(row.Cells["Expedition"].Value);
                    item.SportsmanData.BirthNumber = GetGridValue(row.Cells["BirthNumber"].Value);
                    item.SportsmanData.CardNumber = GetGridValue(row.Cells["CardNumber"].Value);
                    item.SportsmanData.Email = GetGridValue(row.Cells["Email"].Value);

                    // tady vygučím data !!
                    if (!item.Validate())
                    {
                        row.Cells["State"].Value = item.Message;
                        SetRowColor(row, Color.Red);

                        notvalidated++;
                    }
                    else
                    {
                        //barva je normální
                        SetRowColor(row, Color.White);

                        if (item.Save())
                        {
                            row.Cells["State"].Value = @"Uloženo";

                            success++;
                        }
                    }
                    Text = string.Format("{0} >>> importuji ... uloženo: {1}, nevalidních: {2}", sTitle, success,
                                         notvalidated);
                    // DoEvents processes pending messages, so the progress title and row colours
                    // repaint during a long loop.
                    Application.DoEvents();
                }           //for each

            } catch(Exception exp)
            {
                MsgHelper.ErrorMessage(exp);
            }
            btnImport.Enabled = true;
            btnStorno.Enabled = true;
            dbData.Enabled = true;
            Text = sTitle;

            MsgHelper.InfoMessage("Uloženo: {0}, Nevalidních: {1}", success, notvalidated);
        }

        /// <summary>
        /// Formá tování rodného čísla
        /// </summary>
        private void FormatBirthNumber(DataGridViewCell cell)
        {
            if (cell == null || cell.Value == null) return;

            // Accepts six digits, an optional slash, then three or four digits. For example
            // "8501011234" becomes "850101/1234". Any other text is left unchanged.
            Match m = Regex.Match(cell.Value.ToString(), @"^(?<Date>\d{6})/?(?<Number>\d{3,4})$");
            if (m.Success)
            {
                cell.Value = m.Groups["Date"].Value + "/" + m.Groups["Number"].Value;
            }
        }

        /// <summary>
        /// Nastaví barvu celého řádku
        /// </summary>
        private void SetRowColor(DataGridViewRow row, Color color)
        {
            foreach (DataGridViewCell cell in row.Cells)
            {
                cell.Style.BackColor = color;
            }
        }

        /// <summary>
        /// Vrací hodnotu z gridu
        /// </summary>
        private string GetGridValue(object value)
        {
            // Null becomes an empty string, so the sportsman fields are never set to null.
            if (value == null) return "";
            return value.ToString();
        }

        /// <summary>
        /// Smaže hodnoty označených buněk a odstraní označené řádky
        /// </summary>
        private void DeleteCellValues()
        {
            // Values in all selected cells are cleared first. Only rows selected as whole rows are
            // then removed.
            foreach (DataGridViewCell cell in dbData.SelectedCells)
            {
                cell.Value = "";
            }

            foreach (DataGridViewRow row in dbData.SelectedRows)
            {
                // The grid's new-row placeholder cannot be removed, so it is skipped.
                if (row.IsNewRow) continue;
                dbData.Rows.Remove(row);
            }
        }

        /// <summary>
        /// Insert clipboard hodnot
        /// </summary>
        private void InsertFromClipboard()
        {
            var sClipboard = Clipboard.GetText();
            // Lines are split on LF only; any CR is stripped per value later. A trailing newline
            // leaves an empty last line, which ends the loop.
            string[] lines = sClipboard.Split('\n');
            int firstRow = dbData.CurrentCell.RowIndex;
            int firstCol = dbData.CurrentCell.ColumnIndex;

            // Rows are added until the grid has firstRow plus the line count. For example, current
            // row 2, five lines and RowCount 4 adds three rows.
            if (firstRow + lines.Length > dbData.RowCount)
            {
                int totalRows = dbData.RowCount;
                for (int r = totalRows; r < firstRow + lines.Length; r++)
                {
                    // add new row
                    dbData.Rows.Add();
                }
            }

            DataGridViewCell cell;
            foreach (String line in lines)
            {
                // An empty line stops the paste, so any lines after a blank line are dropped.
                if (line.Length > 0)
                {
                    var values = line.Split('\t');

                    for (var i = 0; i < values.GetLength(0); ++i)
                    {
                        // Values past the last column are dropped. A read-only cell such as State
                        // is skipped but still uses up its value position.
                        if (firstCol + i < dbData.ColumnCount)
                        {
                            cell = dbData[firstCol + i, firstRow];
                            if (!cell.ReadOnly)
                            {
                                var value = (values[i] ?? "").Replace("\n", "").Replace("\r", "");
                                // The text is converted to the cell's ValueType before it is
                                // stored.
                                cell.Value = Convert.ChangeType(value, cell.ValueType);
                            }
                        }
                        else break;
                    }
                    firstRow++;
                }
                else
                {
                    break;
                }
            }
        }

        #endregion

        /// <summary>
        /// Close form
        /// </summary>
        private void btnStorno_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void toolStripLabelClearTable_Click(object sender, EventArgs e)
        {
            if (MsgHelper.Confirmation("Opravdu vymazat všechny hodnoty ?"))
            {
                // Clearing the rows also discards the items kept in their Tags.
                dbData.Rows.Clear();
            }
        }

        private void vymazatSloupceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MsgHelper.Confirmation("Opravdu vymazat označené sloupce ?"))
            {
                // Tracks columns already blanked, so a column with several selected cells is
                // cleared only once. Every row in that column is cleared, not only the selected
                // cells.
                var processedColumns = new List<DataGridViewColumn>();

                foreach (DataGridViewCell selectedCell in dbData.SelectedCells)
                {
                    if (!processedColumns.Contains(selectedCell.OwningColumn))
                    {
                        processedColumns.Add(selectedCell.OwningColumn);

                        foreach (DataGridViewRow dataGridViewRow in dbData.Rows)
                        {
                            dataGridViewRow.Cells[selectedCell.OwningColumn.Name].Value = "";
                        }
                    }
                }
            }
        }
    }
}
