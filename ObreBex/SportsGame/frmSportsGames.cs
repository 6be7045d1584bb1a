/*
 * Shows every sports game in a read-only grid and sends user actions to two places. Creating or
 * editing opens frmSportsGamesEdit as a modal dialog, and the grid is rebound only when that
 * dialog returns OK. Discipline types open in a non-modal window for the selected game. The
 * constructor does all the setup in a fixed order: the designer layout first, then the
 * context-menu hookup through GridHelper, then the first data bind. Several UI entry points share
 * the same handlers, but the panel buttons and two of the toolbar buttons start hidden.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ObreBex.Core;
using ObreBex.Core.BusinessLogic.BusinessObjects;
using ObreBex.Core.BusinessLogic.Helpers;
using ObreBex.Core.BusinessLogic.Interfaces;

namespace ObreBex.SportsGame
{
    /// <summary>
    /// Lists sports games and opens their editor and discipline-type windows. The grid only
    /// displays; all changes go through the dialogs.
    /// </summary>
    public class frmSportsGames : Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Rows are bound by ReadSportsGame, and EditSportGame casts each DataBoundItem to
        /// SPORTSGAME, so the data source must yield SPORTSGAME objects.
        /// </summary>
        private System.Windows.Forms.DataGridView dgSportGames;
        private System.Windows.Forms.DataGridViewTextBoxColumn NameSG;
        private System.Windows.Forms.DataGridViewTextBoxColumn Description;
        private System.Windows.Forms.DataGridViewTextBoxColumn Place;
        private System.Windows.Forms.DataGridViewTextBoxColumn From;
        private System.Windows.Forms.DataGridViewTextBoxColumn To;
        private System.Windows.Forms.Panel panel2;
        /// <summary>
        /// All three panel buttons are set Visible = false in the designer. Their click handlers
        /// are still reached through the toolbar and the context menu.
        /// </summary>
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Button btnCreateSportsGame;
        private System.Windows.Forms.Button btnDiscipline;
        private System.Windows.Forms.ToolStrip toolStrip1;
        /// <summary>
        /// Only toolStripButtonNew is visible. The edit and discipline toolbar buttons are hidden
        /// but still wired to btnEdit_Click and btnDiscipline_Click.
        /// </summary>
        private System.Windows.Forms.ToolStripButton toolStripButtonNew;
        private System.Windows.Forms.ToolStripButton toolStripButtonEdit;
        private System.Windows.Forms.ToolStripButton toolStripButtonDiscipline;
        /// <summary>
        /// Both items reuse the button handlers, so the context menu gives a visible route to
        /// editing and to discipline types.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem editujSportovníHryToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem typyDisciplínToolStripMenuItem;

        /// <summary>
        /// Data is bound here rather than in Load, so the grid is filled as soon as the form is
        /// built.
        /// </summary>
        public frmSportsGames()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because dgSportGames and contextMenuStrip1 are null
            // until it runs.
            GridHelper.ContextMenuOnRightClick(dgSportGames, contextMenuStrip1);
            // Binding needs the designer columns to exist first, because ReadSportsGame matches
            // them by DataPropertyName.
            ReadSportsGame();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnDiscipline = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnCreateSportsGame = new System.Windows.Forms.Button();
            this.dgSportGames = new System.Windows.Forms.DataGridView();
            this.NameSG = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Description = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Place = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.From = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.To = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonNew = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonEdit = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonDiscipline = new System.Windows.Forms.ToolStripButton();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.editujSportovníHryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.typyDisciplínToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgSportGames)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.panel2, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.dgSportGames, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.toolStrip1, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(647, 379);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(3, 33);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(371, 24);
            this.panel1.TabIndex = 6;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(123, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "Seznam sportovních her";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btnDiscipline);
            this.panel2.Controls.Add(this.btnEdit);
            this.panel2.Controls.Add(this.btnCreateSportsGame);
            this.panel2.Location = new System.Drawing.Point(3, 342);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(641, 34);
            this.panel2.TabIndex = 7;
            // 
            // btnDiscipline
            // 
            this.btnDiscipline.Image = global::ObreBex.Properties.Resources.Properties;
            this.btnDiscipline.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDiscipline.Location = new System.Drawing.Point(291, 3);
            this.btnDiscipline.Name = "btnDiscipline";
            this.btnDiscipline.Size = new System.Drawing.Size(103, 26);
            this.btnDiscipline.TabIndex = 8;
            this.btnDiscipline.Text = "Disciplíny";
            this.btnDiscipline.UseVisualStyleBackColor = true;
            this.btnDiscipline.Visible = false;
            this.btnDiscipline.Click += new System.EventHandler(this.btnDiscipline_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Image = global::ObreBex.Properties.Resources.Properties;
            this.btnEdit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEdit.Location = new System.Drawing.Point(171, 3);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(103, 26);
            this.btnEdit.TabIndex = 7;
            this.btnEdit.Text = "Edituj";
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Visible = false;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnCreateSportsGame
            // 
            this.btnCreateSportsGame.Image = global::ObreBex.Properties.Resources.EmptyDokument;
            this.btnCreateSportsGame.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCreateSportsGame.Location = new System.Drawing.Point(12, 3);
            this.btnCreateSportsGame.Name = "btnCreateSportsGame";
            this.btnCreateSportsGame.Size = new System.Drawing.Size(144, 26);
            this.btnCreateSportsGame.TabIndex = 6;
            this.btnCreateSportsGame.Text = "Vytvoř nové";
            this.btnCreateSportsGame.UseVisualStyleBackColor = true;
            this.btnCreateSportsGame.Visible = false;
            this.btnCreateSportsGame.Click += new System.EventHandler(this.btnCreateSportsGame_Click);
            // 
            // dgSportGames
            // 
            this.dgSportGames.AllowDrop = true;
            this.dgSportGames.AllowUserToAddRows = false;
            this.dgSportGames.AllowUserToDeleteRows = false;
            this.dgSportGames.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgSportGames.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgSportGames.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.NameSG,
            this.Description,
            this.Place,
            this.From,
            this.To});
            this.dgSportGames.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgSportGames.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgSportGames.Location = new System.Drawing.Point(3, 63);
            this.dgSportGames.MultiSelect = false;
            this.dgSportGames.Name = "dgSportGames";
            this.dgSportGames.ReadOnly = true;
            this.dgSportGames.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgSportGames.Size = new System.Drawing.Size(641, 273);
            this.dgSportGames.TabIndex = 0;
            this.dgSportGames.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgSportGames_MouseDoubleClick);
            this.dgSportGames.RowContextMenuStripNeeded += new System.Windows.Forms.DataGridViewRowContextMenuStripNeededEventHandler(this.dgSportGames_RowContextMenuStripNeeded);
            this.dgSportGames.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgSportGames_KeyDown);
            // 
            // NameSG
            // 
            this.NameSG.DataPropertyName = "Name";
            this.NameSG.HeaderText = "Název";
            this.NameSG.Name = "NameSG";
            this.NameSG.ReadOnly = true;
            this.NameSG.Width = 63;
            // 
            // Description
            // 
            this.Description.DataPropertyName = "Description";
            this.Description.HeaderText = "Popis";
            this.Description.Name = "Description";
            this.Description.ReadOnly = true;
            this.Description.Width = 58;
            // 
            // Place
            // 
            this.Place.DataPropertyName = "Place";
            this.Place.HeaderText = "Místo konání";
            this.Place.Name = "Place";
            this.Place.ReadOnly = true;
            this.Place.Width = 96;
            // 
            // From
            // 
            this.From.DataPropertyName = "DoingFrom";
            this.From.HeaderText = "Od";
            this.From.Name = "From";
            this.From.ReadOnly = true;
            this.From.Width = 46;
            // 
            // To
            // 
            this.To.DataPropertyName = "DoingTo";
            this.To.HeaderText = "Do";
            this.To.Name = "To";
            this.To.ReadOnly = true;
            this.To.Width = 46;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonNew,
            this.toolStripButtonEdit,
            this.toolStripButtonDiscipline});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(647, 25);
            this.toolStrip1.TabIndex = 9;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButtonNew
            // 
            this.toolStripButtonNew.Image = global::ObreBex.Properties.Resources.NewDocument;
            this.toolStripButtonNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonNew.Name = "toolStripButtonNew";
            this.toolStripButtonNew.Size = new System.Drawing.Size(119, 22);
            this.toolStripButtonNew.Text = "Nové sportovní hry";
            this.toolStripButtonNew.Click += new System.EventHandler(this.btnCreateSportsGame_Click);
            // 
            // toolStripButtonEdit
            // 
            this.toolStripButtonEdit.Image = global::ObreBex.Properties.Resources.Properties;
            this.toolStripButtonEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonEdit.Name = "toolStripButtonEdit";
            this.toolStripButtonEdit.Size = new System.Drawing.Size(121, 22);
            this.toolStripButtonEdit.Text = "Edituj sportovní hry";
            this.toolStripButtonEdit.Visible = false;
            this.toolStripButtonEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // toolStripButtonDiscipline
            // 
            this.toolStripButtonDiscipline.Image = global::ObreBex.Properties.Resources.Objects;
            this.toolStripButtonDiscipline.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonDiscipline.Name = "toolStripButtonDiscipline";
            this.toolStripButtonDiscipline.Size = new System.Drawing.Size(90, 22);
            this.toolStripButtonDiscipline.Text = "Typy disciplín";
            this.toolStripButtonDiscipline.Visible = false;
            this.toolStripButtonDiscipline.Click += new System.EventHandler(this.btnDiscipline_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.editujSportovníHryToolStripMenuItem,
            this.typyDisciplínToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(180, 48);
            // 
            // editujSportovníHryToolStripMenuItem
            // 
            this.editujSportovníHryToolStripMenuItem.Image = global::ObreBex.Properties.Resources.Properties;
            this.editujSportovníHryToolStripMenuItem.Name = "editujSportovníHryToolStripMenuItem";
            this.editujSportovníHryToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.editujSportovníHryToolStripMenuItem.Text = "Edituj sportovní hry";
            this.editujSportovníHryToolStripMenuItem.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // typyDisciplínToolStripMenuItem
            // 
            this.typyDisciplínToolStripMenuItem.Image = global::ObreBex.Properties.Resources.Objects;
            this.typyDisciplínToolStripMenuItem.Name = "typyDisciplínToolStripMenuItem";
            this.typyDisciplínToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.typyDisciplínToolStripMenuItem.Text = "Typy disciplín";
            this.typyDisciplínToolStripMenuItem.Click += new System.EventHandler(this.btnDiscipline_Click);
            // 
            // frmSportsGames
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(647, 379);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "frmSportsGames";
            this.Text = "Konfigurace sportovních her";
            this.Load += new System.EventHandler(this.frmSportsGameAdmin_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgSportGames)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// AutoGenerateColumns is false, so only the designer columns show, each matched through
        /// its DataPropertyName. Rebinding reloads the whole list from the shared data context.
        /// </summary>
        private void ReadSportsGame()
        {            
            // Each reload builds a new SportsGameBO over the shared DBContextHelper.DataContext.
            // The entities handed to the editor therefore come from that same context.
            SportsGameBO sbo = new SportsGameBO(DBContextHelper.DataContext);
            dgSportGames.AutoGenerateColumns = false;
            dgSportGames.DataSource = sbo.FindAllSportsGames();             
        }

        /// <summary>
        /// Also wired to toolStripButtonNew.
        /// </summary>
        private void btnCreateSportsGame_Click(object sender, EventArgs e)
        {
            // The parameterless constructor is used for a new game; EditSportGame passes an
            // existing entity instead.
            frmSportsGamesEdit fe = new frmSportsGamesEdit();
            if (fe.ShowDialog() == DialogResult.OK)
            {
                // Reloads only when the dialog returns OK. A cancelled dialog leaves the grid as
                // it was.
                ReadSportsGame();
            }
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here.
            fe.Dispose();
        }

        /// <summary>
        /// Checks SelectedRows itself instead of using GridHelper.IsOneRowSelected as
        /// ShowDiscipline does.
        /// </summary>
        private void EditSportGame()
        {
            // MultiSelect is false, so index 0 is the only selected row.
            if (dgSportGames.SelectedRows.Count > 0)
            {
                // Rows are bound to SPORTSGAME objects from FindAllSportsGames. The same entity is
                // handed to the editor, not a copy made here.
                SPORTSGAME sportsGame = (SPORTSGAME)dgSportGames.SelectedRows[0].DataBoundItem;
                frmSportsGamesEdit fe = new frmSportsGamesEdit(sportsGame);
                if (fe.ShowDialog() == DialogResult.OK)
                {
                    ReadSportsGame();
                }
                // Disposed after the reload, on both the OK and the cancel path.
                fe.Dispose();
            }
            else
            {
                // With no selection the editor is not opened and only this warning is shown.
                MessageBox.Show("Nejsou vybrány hry", "Upozornění", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Double-click, the Enter key, the edit button, the toolbar and the context menu all lead
        /// to EditSportGame.
        /// </summary>
        private void dgSportGames_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            EditSportGame();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            EditSportGame();
        }

        /// <summary>
        /// Left empty because all loading happens in the constructor.
        /// </summary>
        private void frmSportsGameAdmin_Load(object sender, EventArgs e)
        {

        }

        private void btnDiscipline_Click(object sender, EventArgs e)
        {
            ShowDiscipline();            
        }

        private void ShowDiscipline()
        {
            // The second argument is passed through to GridHelper. The window opens only when
            // exactly one row passes that check.
            if (GridHelper.IsOneRowSelected(dgSportGames, true))
            {
                // Gets the selected row's SPORTSGAME through GridHelper and passes it to the
                // discipline-types window.
                frmDisciplineTypes frm = new frmDisciplineTypes(GridHelper.GetSeletedDataObject<SPORTSGAME>(dgSportGames));
                // Opened non-modal as a sibling under the same MDI parent, so several discipline
                // windows can be open at once.
                frm.MdiParent = this.MdiParent;
                frm.Show();
            }     
        }

        private void dgSportGames_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                EditSportGame();
                // Stops the grid from also moving to the next row on Enter after the editor
                // closes.
                e.SuppressKeyPress = true;
            }
        }

        private void dgSportGames_RowContextMenuStripNeeded(object sender, DataGridViewRowContextMenuStripNeededEventArgs e)
        {
            // Works together with the ContextMenuOnRightClick call in the constructor and forwards
            // the event args unchanged.
            GridHelper.ContextMenuNeeded(dgSportGames, contextMenuStrip1, e);
        }
    }
}
