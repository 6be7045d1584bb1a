using System;
using System.Windows.Forms;
using CoolFramework.Core.Helpers;

namespace ObreBex.Core.BusinessLogic.Helpers
{
    /// <summary>
    /// Pomocná třída pro práci s DataGridView
    /// </summary>
    public class GridHelper
    {
        /// <summary>
        /// Ověřuje zda je v gridu vybrán nějaký záznam
        /// </summary>
        /// <param name="grid"></param>
        /// <returns></returns>
        public static bool IsRowsSelected(DataGridView grid, bool showMessage)
        {
            // The warning appears only when both conditions hold: nothing is selected and the
            // caller asked for a message.
            if (grid.SelectedRows.Count == 0 && showMessage)
            {
                MsgHelper.WarningMessage("Není vybrán žádný záznam");
            }

            return grid.SelectedRows.Count > 0;
        }

        /// <summary>
        /// Ověřuje zda je v gridu vybrán nějaký záznam
        /// </summary>
        /// <param name="grid"></param>
        /// <returns></returns>
        public static bool IsRowsSelected(DataGridView grid)
        {
            return GridHelper.IsRowsSelected(grid, false);
        }

        /// <summary>
        /// Ověřuje zda je v gridu vybrán jeden záznam
        /// </summary>
        /// <param name="grid"></param>
        /// <param name="showMessage"></param>
        /// <returns></returns>
        public static bool IsOneRowSelected(DataGridView grid, bool showMessage)
        {
            // Both zero and several selected rows make the result false, and the switch below
            // picks a different message for each case.
            bool result = grid.SelectedRows.Count == 1;

            if (!result && showMessage)
            {
                string message;
                switch (grid.SelectedRows.Count)
                {
                    case 0:
                        message = "Není vybrán žádný řádek";
                        break;
                    // The default case covers every count of two or more, because a count of
                    // exactly one never reaches this switch.
                    default:
                        message = "Vyberte pouze jeden řádek";
                        break;
                }

                MsgHelper.WarningMessage(message);
            }

            return result;
        }

        /// <summary>
        /// Vrací první vybraný záznam
        /// </summary>
        /// <param name="grid"></param>
        /// <returns></returns>
        public static DataGridViewRow GetSeletedRow(DataGridView grid)
        {
            return GridHelper.GetSeletedRow(grid, 0);
        }

        /// <summary>
        /// Vrací danný řádek
        /// </summary>
        /// <param name="grid"></param>
        /// <param name="rowNum"></param>
        /// <returns></returns>
        public static DataGridViewRow GetSeletedRow(DataGridView grid, int rowNum)
        {
            // This guard also catches an empty selection, because rowNum 0 is not less than a
            // count of 0; a negative rowNum is not caught here.
            if (rowNum >= grid.SelectedRows.Count)
            {
                // The user sees an error dialog and the method returns null, so callers must check
                // the result before they use it.
                MsgHelper.ErrorMessage("Požadovaný řádek není vybrán");
                return null;
            }

            return grid.SelectedRows[rowNum];
        }

        /// <summary>
        /// Vrací objekt, který je bindován v prvním vybraném záznamu
        /// </summary>
        /// <param name="grid"></param>
        /// <returns></returns>
        public static T GetSeletedDataObject<T>(DataGridView grid)
        {
            return GetSeletedDataObject<T>(grid, 0);
        }

        /// <summary>
        /// Vrací objekt, který je bindován v daném vybraném záznamu
        /// </summary>
        /// <param name="grid"></param>
        /// <param name="rowNum"></param>
        /// <returns></returns>
        public static T GetSeletedDataObject<T>(DataGridView grid, int rowNum)
        {
            // When the row is not selected, the result is default(T), which is null for reference
            // types and zero or false for value types.
            if (rowNum >= grid.SelectedRows.Count)
            {
                MsgHelper.ErrorMessage("Požadovaný řádek není vybrán");
                return default(T);
            }

            // This is a direct cast, so it throws if the bound item is not a T; a null bound item
            // throws for value types.
            return (T)grid.SelectedRows[rowNum].DataBoundItem;
        }

        /// <summary>
        /// Vrací datový objekt z přídaného řádku
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="gridView"></param>
        /// <param name="args"></param>
        /// <returns></returns>
        public static T GetAddedDataObject<T>(object gridView, DataGridViewRowsAddedEventArgs args) where T : class
        {
            // The sender parameter is object so the method can be passed straight from a RowsAdded
            // event handler; it must be a DataGridView.
            DataGridView grid = (DataGridView)gridView;

            // The as cast returns null when the bound item is not a T, instead of throwing an
            // exception.
            return grid.Rows[args.RowIndex].DataBoundItem as T;
        }

        /// <summary>
        /// Nastavi hodnototu pro Cell na aktuálně přidaném řádku
        /// </summary>
        /// <param name="gridView"></param>
        /// <param name="args"></param>
        /// <param name="cellName"></param>
        /// <param name="value"></param>
        public static void SetAddedRowCellValue(object gridView, DataGridViewRowsAddedEventArgs args, string cellName, object value)
        {
            DataGridView grid = (DataGridView)gridView;
            // Only the row at RowIndex is set, even when the event reports several added rows.
            grid.Rows[args.RowIndex].Cells[cellName].Value = value;
        }

        /// <summary>
        /// Zajišťuje akci kontextového menu
        /// </summary>
        /// <param name="e"></param>
        public static void ContextMenuNeeded(DataGridView dataGrid, ContextMenuStrip contextMenu, DataGridViewRowContextMenuStripNeededEventArgs e)
        {
            // Clearing the old selection first means only the right-clicked row stays selected, so
            // the menu action applies to that row alone.
            foreach (DataGridViewRow gridRow in dataGrid.SelectedRows)
            {
                gridRow.Selected = false;
            }

            dataGrid.Rows[e.RowIndex].Selected = true;
            // The menu is assigned to the whole grid, so it also stays in effect for later clicks
            // outside this handler.
            dataGrid.ContextMenuStrip = contextMenu;
        }

        /// <summary>
        /// Mono never raises RowContextMenuStripNeeded, so a right click on a row attaches the menu
        /// here the same way.
        /// </summary>
        public static void ContextMenuOnRightClick(DataGridView dataGrid, ContextMenuStrip contextMenu)
        {
            dataGrid.CellMouseDown += (sender, e) =>
            {
                if (e.Button == MouseButtons.Right && e.RowIndex >= 0)
                {
                    ContextMenuNeeded(dataGrid, contextMenu, new DataGridViewRowContextMenuStripNeededEventArgs(e.RowIndex));
                }
            };
        }
    }
}
