/*
 * Shows the discipline types of one sports game in a read-only grid and opens non-modal add and
 * edit forms for them. The constructor builds the controls, stores the game and calls ReadData.
 * ReadData binds the grid to the query from DisciplineTypeBO and enables edit and delete only when
 * rows exist. Each bind raises DataBindingComplete, which fills the four unbound columns from the
 * row entities. New and edit open frmDisciplineTypesEdit under the same MDI parent and register
 * this form to be refreshed. Delete asks for confirmation, deletes and then reloads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using ObreBex.Core;
using ObreBex.Core.BusinessLogic.BusinessObjects;
using CoolFramework.Core.Helpers;
using ObreBex.Core.BusinessLogic.Helpers;
using ObreBex.Core.BusinessLogic.Interfaces;

namespace ObreBex.SportsGame 
{
    /// <summary>
    /// Lists the discipline types of one sports game and opens add/edit forms for them. As
    /// IRefreshableClient, ReadData reloads the grid.
    /// </summary>
    public class frmDisciplineTypes : Form, IRefreshableClient
    {
        /// <summary>
        /// Created once in the constructor and reused by every ReadData call. Deleting goes through
        /// the static DisciplineTypeBO.Delete instead.
        /// </summary>
        DisciplineTypeBO disciplineTypeBO;
        /// <summary>
        /// Set once in the constructor. It filters the grid query and is passed to every add and
        /// edit form this window opens.
        /// </summary>
        SPORTSGAME sportsGame;

        private System.ComponentModel.IContainer components = null;
        private TableLayoutPanel layoutMain;
        private Panel panHeader;
        private Label lblHeader;
        private DataGridView dgData;
        private Label lblSportsGameName;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButtonNew;
        private ToolStripButton toolStripButtonEdit;
        private ToolStripButton toolStripButtonRefresh;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton toolStripButtonDelete;
        private ContextMenuStrip contextMenuStrip;
        private ToolStripMenuItem editaceTypuDisciplínyToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem ToolStripMenuItemDelete;
        private TableLayoutPanel tableLayoutPanelBottom;
        private Panel panelBottomLeft;
        private Button button1;
        private Button btnEdit;
        private Button btnNew;
        private DataGridViewTextBoxColumn DisciplineName;
        private DataGridViewTextBoxColumn Description;
        private DataGridViewTextBoxColumn Metrics;
        private DataGridViewTextBoxColumn Evaluate;
        private DataGridViewTextBoxColumn MemberShip;
        private DataGridViewTextBoxColumn CategoryGroup;

        #region Load and init Data
        public frmDisciplineTypes(SPORTSGAME sportsGame)
        {
            InitializeComponent();
            GridHelper.ContextMenuOnRightClick(dgData, contextMenuStrip);
            disciplineTypeBO = new DisciplineTypeBO();
            this.sportsGame = sportsGame;

            // InitForm reads sportsGame.Name, so the field must be set first and the game must not
            // be null.
            InitForm();
            ReadData();
        }


        public void ReadData()
        {
            // Read all data from DB
            dgData.DataSource = null;
            // Must be false before binding, or the grid would add a column for every entity
            // property beside the designer's six.
            dgData.AutoGenerateColumns = false;
            // Clearing DataSource first makes this a full rebind on every refresh, so
            // DataBindingComplete runs again and the computed columns are refilled.
            dgData.DataSource = disciplineTypeBO.GetDisciplineTypes(sportsGame);

            // Count() on an IQueryable runs the query again against the source just to test for
            // emptiness.
            if (dgData.DataSource == null || (dgData.DataSource as IQueryable<DISCIPLINE_TYPE>).Count() == 0)
            {
                // With no rows there is nothing to edit or delete. The edit button is hidden in
                // the designer but is still toggled here.
                toolStripButtonDelete.Enabled = false;
                toolStripButtonEdit.Enabled = false;
            }
            else
            {
                toolStripButtonDelete.Enabled = true;
                toolStripButtonEdit.Enabled = true;

            }    
        }

        private void InitForm()
        {
            lblSportsGameName.Text = sportsGame.Name;
        }

        #endregion

        #region GUI Events

        private void btnNew_Click(object sender, EventArgs e)
        {
            // Only the game is passed, so the form opened here creates a new type rather than
            // editing one.
            frmDisciplineTypesEdit frm = new frmDisciplineTypesEdit(sportsGame);
            // Opens the form as a sibling under this window's MDI parent. If this window has no
            // MDI parent, the value is null and the new form shows as a normal top-level window.
            frm.MdiParent = MdiParent;
            frm.Show();
            // Registers this form to refresh when the new-type form finishes, so the list shows
            // the added type.
            ObreBex.BusinessLogic.Helpers.FormHelper.SetAutoRefres(frm, this);
        }

      
        private void dgData_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // A double-click anywhere on the grid, including the header, comes here.
            // EditDiscipline checks the selection itself.
            EditDiscipline();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            EditDiscipline();
        }

        /// <summary>
        /// Called by the double-click, the Enter key, the edit buttons and the context menu item.
        /// It does nothing unless exactly one row is selected. The form opens non-modal and
        /// refreshes this list when it finishes.
        /// </summary>
        private void EditDiscipline()
        {
            if (GridHelper.IsOneRowSelected(dgData, true))
            {
                frmDisciplineTypesEdit frm = new frmDisciplineTypesEdit(GridHelper.GetSeletedDataObject<DISCIPLINE_TYPE>(dgData), sportsGame) { MdiParent = MdiParent };
                frm.Show();
                ObreBex.BusinessLogic.Helpers.FormHelper.SetAutoRefres(frm, this);
            }
        }


        private void button1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Metrics, Evaluate, MemberShip and CategoryGroup have no DataPropertyName, so they are
        /// filled here after every bind. Cells are looked up by column Name, so renaming a column
        /// in the designer breaks this.
        /// </summary>
        private void dgData_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Only dgData is wired to this handler, so the cast always gives the grid.
            DataGridView dgw = sender as DataGridView;
            DISCIPLINE_TYPE disc;
            foreach (DataGridViewRow row in dgw.Rows)
            {
                // Rows whose bound item is not a DISCIPLINE_TYPE are left blank.
                disc = row.DataBoundItem as DISCIPLINE_TYPE;
                if (disc != null)
                {
                    // The entity stores raw enum values, and EnumHelper turns each one into the
                    // display text for its column.
                    row.Cells["Metrics"].Value = EnumHelper.TranslateDisciplineMetrics(disc.Metric);
                    row.Cells["Evaluate"].Value = EnumHelper.TranslateDisciplineEvaluate(disc.Evaluate);
                    row.Cells["MemberShip"].Value = EnumHelper.TranslateDisciplineMemberShip(disc.Members);
                    // Reads the CATEGORY_GROUP navigation property of each row during binding.
                    row.Cells["CategoryGroup"].Value = disc.CATEGORY_GROUP.Name;
                }
            }
        }

        private void toolStripButtonRefresh_Click(object sender, EventArgs e)
        {
            ReadData();
        }

        private void toolStripButtonDelete_Click(object sender, EventArgs e)
        {
            // Deleting needs exactly one selected row and a confirmation before the object is even
            // fetched.
            if (!GridHelper.IsOneRowSelected(dgData, true)) return;

            if (!MsgHelper.ConfirmDelete()) return;

            // The object is taken from the grid only after the user has confirmed.
            DISCIPLINE_TYPE disciplineType = GridHelper.GetSeletedDataObject<DISCIPLINE_TYPE>(dgData);

            try
            {
                // The static Delete is called, not the disciplineTypeBO instance that supplies the
                // list.
                DisciplineTypeBO.Delete(disciplineType);
                MsgHelper.DeletedMessage();
                // Reloads only after a successful delete. On failure the grid keeps its current
                // rows and the error is shown.
                ReadData();
            }
            catch (Exception ex)
            {

                MsgHelper.ErrorMessage(ex);
            }
        }

        private void dgData_RowContextMenuStripNeeded(object sender, DataGridViewRowContextMenuStripNeededEventArgs e)
        {
            // Attaches the menu for the row under the cursor, so edit and delete act on that row.
            GridHelper.ContextMenuNeeded(dgData, contextMenuStrip, e);
        }

        private void contextMenuStrip_Closed(object sender, ToolStripDropDownClosedEventArgs e)
        {
            // Detaches the menu after each close, so it is supplied afresh for the next row that
            // asks for it.
            this.dgData.ContextMenuStrip = null;
        }
 
        private void dgData_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter opens the editor for the selected row, like a double-click.
            if (e.KeyCode == Keys.Enter)
            {
                EditDiscipline();
                // Stops the grid's default Enter handling, which moves the selection to the next
                // row.
                e.SuppressKeyPress = true;
            }
        }



        #endregion

        #region Designer

        /// <summary>
        /// components owns contextMenuStrip, which was created with it. The controls placed on the
        /// form are disposed by base.Dispose through the Controls collection.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Only DisciplineName and Description bind through DataPropertyName; the other four
        /// columns are filled in dgData_DataBindingComplete. btnNew, btnEdit and
        /// toolStripButtonEdit start hidden, so on open a row can be edited only by double-click,
        /// Enter or the context menu. The toolbar New button and the hidden btnNew share one
        /// handler, as do both delete entries. The grid is read-only with full-row selection, so a
        /// selected row stands for one bound entity.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutMain = new TableLayoutPanel();
            this.panHeader = new Panel();
            this.lblSportsGameName = new Label();
            this.lblHeader = new Label();
            this.dgData = new DataGridView();
            this.toolStrip1 = new ToolStrip();
            this.toolStripButtonRefresh = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.toolStripButtonNew = new ToolStripButton();
            this.toolStripButtonEdit = new ToolStripButton();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.toolStripButtonDelete = new ToolStripButton();
            this.tableLayoutPanelBottom = new TableLayoutPanel();
            this.button1 = new Button();
            this.panelBottomLeft = new Panel();
            this.btnEdit = new Button();
            this.btnNew = new Button();
            this.contextMenuStrip = new ContextMenuStrip(this.components);
            this.editaceTypuDisciplínyToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator3 = new ToolStripSeparator();
            this.ToolStripMenuItemDelete = new ToolStripMenuItem();
            this.DisciplineName = new DataGridViewTextBoxColumn();
            this.Description = new DataGridViewTextBoxColumn();
            this.Metrics = new DataGridViewTextBoxColumn();
            this.Evaluate = new DataGridViewTextBoxColumn();
            this.MemberShip = new DataGridViewTextBoxColumn();
            this.CategoryGroup = new DataGridViewTextBoxColumn();
            this.layoutMain.SuspendLayout();
            this.panHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgData)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.tableLayoutPanelBottom.SuspendLayout();
            this.panelBottomLeft.SuspendLayout();
            this.contextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // layoutMain
            // 
            this.layoutMain.ColumnCount = 1;
            this.layoutMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.layoutMain.Controls.Add(this.panHeader, 0, 1);
            this.layoutMain.Controls.Add(this.dgData, 0, 2);
            this.layoutMain.Controls.Add(this.toolStrip1, 0, 0);
            this.layoutMain.Controls.Add(this.tableLayoutPanelBottom, 0, 3);
            this.layoutMain.Dock = DockStyle.Fill;
            this.layoutMain.Location = new Point(0, 0);
            this.layoutMain.Name = "layoutMain";
            this.layoutMain.RowCount = 4;
            this.layoutMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.layoutMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.layoutMain.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.layoutMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.layoutMain.Size = new Size(681, 460);
            this.layoutMain.TabIndex = 2;
            // 
            // panHeader
            // 
            this.panHeader.Controls.Add(this.lblSportsGameName);
            this.panHeader.Controls.Add(this.lblHeader);
            this.panHeader.Dock = DockStyle.Fill;
            this.panHeader.Location = new Point(3, 33);
            this.panHeader.Name = "panHeader";
            this.panHeader.Size = new Size(675, 24);
            this.panHeader.TabIndex = 6;
            // 
            // lblSportsGameName
            // 
            this.lblSportsGameName.AutoSize = true;
            this.lblSportsGameName.Location = new Point(176, 6);
            this.lblSportsGameName.Name = "lblSportsGameName";
            this.lblSportsGameName.Size = new Size(116, 13);
            this.lblSportsGameName.TabIndex = 6;
            this.lblSportsGameName.Text = "Jméno sportovních her";
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Location = new Point(9, 6);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new Size(161, 13);
            this.lblHeader.TabIndex = 5;
            this.lblHeader.Text = "Typy disciplíny sportovních her: ";
            // 
            // dgData
            // 
            this.dgData.AllowDrop = true;
            this.dgData.AllowUserToAddRows = false;
            this.dgData.AllowUserToDeleteRows = false;
            this.dgData.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgData.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgData.Columns.AddRange(new DataGridViewColumn[] {
                this.DisciplineName,
                this.Description,
                this.Metrics,
                this.Evaluate,
                this.MemberShip,
                this.CategoryGroup});
            this.dgData.Dock = DockStyle.Fill;
            this.dgData.EditMode = DataGridViewEditMode.EditProgrammatically;
            this.dgData.Location = new Point(3, 63);
            this.dgData.Name = "dgData";
            this.dgData.ReadOnly = true;
            this.dgData.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgData.Size = new Size(675, 354);
            this.dgData.TabIndex = 0;
            this.dgData.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(this.dgData_DataBindingComplete);
            this.dgData.RowContextMenuStripNeeded += new DataGridViewRowContextMenuStripNeededEventHandler(this.dgData_RowContextMenuStripNeeded);
            this.dgData.KeyDown += new KeyEventHandler(this.dgData_KeyDown);
            this.dgData.MouseDoubleClick += new MouseEventHandler(this.dgData_MouseDoubleClick);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
                this.toolStripButtonRefresh,
                this.toolStripSeparator1,
                this.toolStripButtonNew,
                this.toolStripButtonEdit,
                this.toolStripSeparator2,
                this.toolStripButtonDelete});
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(681, 25);
            this.toolStrip1.TabIndex = 9;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButtonRefresh
            // 
            this.toolStripButtonRefresh.Image = global::ObreBex.Properties.Resources.Refresh;
            this.toolStripButtonRefresh.ImageTransparentColor = Color.Magenta;
            this.toolStripButtonRefresh.Name = "toolStripButtonRefresh";
            this.toolStripButtonRefresh.Size = new Size(65, 22);
            this.toolStripButtonRefresh.Text = "Refresh";
            this.toolStripButtonRefresh.Click += new EventHandler(this.toolStripButtonRefresh_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 25);
            // 
            // toolStripButtonNew
            // 
            this.toolStripButtonNew.Image = global::ObreBex.Properties.Resources.NewDocument;
            this.toolStripButtonNew.ImageTransparentColor = Color.Magenta;
            this.toolStripButtonNew.Name = "toolStripButtonNew";
            this.toolStripButtonNew.Size = new Size(116, 22);
            this.toolStripButtonNew.Text = "Nový typ disciplíny";
            this.toolStripButtonNew.Click += new EventHandler(this.btnNew_Click);
            // 
            // toolStripButtonEdit
            // 
            this.toolStripButtonEdit.Image = global::ObreBex.Properties.Resources.Properties;
            this.toolStripButtonEdit.ImageTransparentColor = Color.Magenta;
            this.toolStripButtonEdit.Name = "toolStripButtonEdit";
            this.toolStripButtonEdit.Size = new Size(132, 22);
            this.toolStripButtonEdit.Text = "Editace typu disciplíny";
            this.toolStripButtonEdit.Visible = false;
            this.toolStripButtonEdit.Click += new EventHandler(this.btnEdit_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(6, 25);
            // 
            // toolStripButtonDelete
            // 
            this.toolStripButtonDelete.Image = global::ObreBex.Properties.Resources.Delete;
            this.toolStripButtonDelete.ImageTransparentColor = Color.Magenta;
            this.toolStripButtonDelete.Name = "toolStripButtonDelete";
            this.toolStripButtonDelete.Size = new Size(116, 22);
            this.toolStripButtonDelete.Text = "Smaž typ disciplíny";
            this.toolStripButtonDelete.Click += new EventHandler(this.toolStripButtonDelete_Click);
            // 
            // tableLayoutPanelBottom
            // 
            this.tableLayoutPanelBottom.ColumnCount = 2;
            this.tableLayoutPanelBottom.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 78.66666F));
            this.tableLayoutPanelBottom.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 21.33333F));
            this.tableLayoutPanelBottom.Controls.Add(this.button1, 1, 0);
            this.tableLayoutPanelBottom.Controls.Add(this.panelBottomLeft, 0, 0);
            this.tableLayoutPanelBottom.Dock = DockStyle.Fill;
            this.tableLayoutPanelBottom.Location = new Point(3, 423);
            this.tableLayoutPanelBottom.Name = "tableLayoutPanelBottom";
            this.tableLayoutPanelBottom.RowCount = 1;
            this.tableLayoutPanelBottom.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanelBottom.RowStyles.Add(new RowStyle(SizeType.Absolute, 34F));
            this.tableLayoutPanelBottom.Size = new Size(675, 34);
            this.tableLayoutPanelBottom.TabIndex = 10;
            // 
            // button1
            // 
            this.button1.Anchor = AnchorStyles.Right;
            this.button1.Image = global::ObreBex.Properties.Resources.Close;
            this.button1.ImageAlign = ContentAlignment.MiddleLeft;
            this.button1.Location = new Point(566, 4);
            this.button1.Name = "button1";
            this.button1.Size = new Size(106, 26);
            this.button1.TabIndex = 11;
            this.button1.Text = "Storno";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // panelBottomLeft
            // 
            this.panelBottomLeft.Controls.Add(this.btnEdit);
            this.panelBottomLeft.Controls.Add(this.btnNew);
            this.panelBottomLeft.Dock = DockStyle.Fill;
            this.panelBottomLeft.Location = new Point(3, 3);
            this.panelBottomLeft.Name = "panelBottomLeft";
            this.panelBottomLeft.Size = new Size(525, 28);
            this.panelBottomLeft.TabIndex = 0;
            // 
            // btnEdit
            // 
            this.btnEdit.Image = global::ObreBex.Properties.Resources.Properties;
            this.btnEdit.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnEdit.Location = new Point(163, 2);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new Size(106, 26);
            this.btnEdit.TabIndex = 10;
            this.btnEdit.Text = "Edituj";
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Visible = false;
            this.btnEdit.Click += new EventHandler(this.btnEdit_Click);
            // 
            // btnNew
            // 
            this.btnNew.Image = global::ObreBex.Properties.Resources.EmptyDokument;
            this.btnNew.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnNew.Location = new Point(0, 2);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new Size(144, 26);
            this.btnNew.TabIndex = 9;
            this.btnNew.Text = "Nová disciplína";
            this.btnNew.UseVisualStyleBackColor = true;
            this.btnNew.Visible = false;
            this.btnNew.Click += new EventHandler(this.btnNew_Click);
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new ToolStripItem[] {
                this.editaceTypuDisciplínyToolStripMenuItem,
                this.toolStripSeparator3,
                this.ToolStripMenuItemDelete});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new Size(191, 54);
            this.contextMenuStrip.Closed += new ToolStripDropDownClosedEventHandler(this.contextMenuStrip_Closed);
            // 
            // editaceTypuDisciplínyToolStripMenuItem
            // 
            this.editaceTypuDisciplínyToolStripMenuItem.Image = global::ObreBex.Properties.Resources.Properties;
            this.editaceTypuDisciplínyToolStripMenuItem.Name = "editaceTypuDisciplínyToolStripMenuItem";
            this.editaceTypuDisciplínyToolStripMenuItem.Size = new Size(190, 22);
            this.editaceTypuDisciplínyToolStripMenuItem.Text = "Editace typu disciplíny";
            this.editaceTypuDisciplínyToolStripMenuItem.Click += new EventHandler(this.btnEdit_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new Size(187, 6);
            // 
            // ToolStripMenuItemDelete
            // 
            this.ToolStripMenuItemDelete.Image = global::ObreBex.Properties.Resources.Delete;
            this.ToolStripMenuItemDelete.Name = "ToolStripMenuItemDelete";
            this.ToolStripMenuItemDelete.Size = new Size(190, 22);
            this.ToolStripMenuItemDelete.Text = "Smaž typ disciplíny";
            this.ToolStripMenuItemDelete.Click += new EventHandler(this.toolStripButtonDelete_Click);
            // 
            // DisciplineName
            // 
            this.DisciplineName.DataPropertyName = "Name";
            this.DisciplineName.HeaderText = "Název";
            this.DisciplineName.Name = "DisciplineName";
            this.DisciplineName.ReadOnly = true;
            this.DisciplineName.Width = 63;
            // 
            // Description
            // 
            this.Description.DataPropertyName = "Description";
            this.Description.HeaderText = "Popis";
            this.Description.Name = "Description";
            this.Description.ReadOnly = true;
            this.Description.Width = 58;
            // 
            // Metrics
            // 
            this.Metrics.HeaderText = "Metrika";
            this.Metrics.Name = "Metrics";
            this.Metrics.ReadOnly = true;
            this.Metrics.Width = 67;
            // 
            // Evaluate
            // 
            this.Evaluate.HeaderText = "Hodnocení";
            this.Evaluate.Name = "Evaluate";
            this.Evaluate.ReadOnly = true;
            this.Evaluate.Width = 86;
            // 
            // MemberShip
            // 
            this.MemberShip.HeaderText = "Členství";
            this.MemberShip.Name = "MemberShip";
            this.MemberShip.ReadOnly = true;
            this.MemberShip.Width = 71;
            // 
            // CategoryGroup
            // 
            this.CategoryGroup.HeaderText = "Skupina kategorií";
            this.CategoryGroup.Name = "CategoryGroup";
            this.CategoryGroup.ReadOnly = true;
            this.CategoryGroup.Width = 106;
            // 
            // frmDisciplineTypes
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(681, 460);
            this.Controls.Add(this.layoutMain);
            this.MinimumSize = new Size(689, 494);
            this.Name = "frmDisciplineTypes";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Seznam typů disciplín";
            this.layoutMain.ResumeLayout(false);
            this.layoutMain.PerformLayout();
            this.panHeader.ResumeLayout(false);
            this.panHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgData)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.tableLayoutPanelBottom.ResumeLayout(false);
            this.panelBottomLeft.ResumeLayout(false);
            this.contextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
