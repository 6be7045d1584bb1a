namespace ObreBex.Discipline
{
    partial class frmDisciplines
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblHeader = new System.Windows.Forms.Label();
            this.panHeader = new System.Windows.Forms.Panel();
            this.layoutMain = new System.Windows.Forms.TableLayoutPanel();
            this.dgData = new System.Windows.Forms.DataGridView();
            this.tableLayoutPanelFooter = new System.Windows.Forms.TableLayoutPanel();
            this.btnStorno = new System.Windows.Forms.Button();
            this.panelFooterLeft = new System.Windows.Forms.Panel();
            this.btnDisciplineMembers = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnNew = new System.Windows.Forms.Button();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonNew = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonEdit = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonMembers = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonDelete = new System.Windows.Forms.ToolStripButton();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.editujDisciplínuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.typDisciplínyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.členovéToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.vysledkyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.přepočítatVýsledkyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tiskStartovniListinyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tiskVysledkoveListinyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.smazatDisciplínuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DisciplineName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Description = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DisciplineType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CategoryGroupName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MemberShip = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Tsakt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panHeader.SuspendLayout();
            this.layoutMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgData)).BeginInit();
            this.tableLayoutPanelFooter.SuspendLayout();
            this.panelFooterLeft.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.contextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Location = new System.Drawing.Point(9, 6);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(87, 13);
            this.lblHeader.TabIndex = 5;
            this.lblHeader.Text = "Seznam disciplín";
            // 
            // panHeader
            // 
            this.panHeader.Controls.Add(this.lblHeader);
            this.panHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panHeader.Location = new System.Drawing.Point(3, 33);
            this.panHeader.Name = "panHeader";
            this.panHeader.Size = new System.Drawing.Size(762, 24);
            this.panHeader.TabIndex = 6;
            // 
            // layoutMain
            // 
            this.layoutMain.ColumnCount = 1;
            this.layoutMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.layoutMain.Controls.Add(this.panHeader, 0, 1);
            this.layoutMain.Controls.Add(this.dgData, 0, 2);
            this.layoutMain.Controls.Add(this.tableLayoutPanelFooter, 0, 3);
            this.layoutMain.Controls.Add(this.toolStrip1, 0, 0);
            this.layoutMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutMain.Location = new System.Drawing.Point(0, 0);
            this.layoutMain.Name = "layoutMain";
            this.layoutMain.RowCount = 4;
            this.layoutMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.layoutMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.layoutMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.layoutMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.layoutMain.Size = new System.Drawing.Size(768, 468);
            this.layoutMain.TabIndex = 2;
            // 
            // dgData
            // 
            this.dgData.AllowUserToAddRows = false;
            this.dgData.AllowUserToDeleteRows = false;
            this.dgData.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.DisciplineName,
            this.Description,
            this.DisciplineType,
            this.CategoryGroupName,
            this.Status,
            this.MemberShip,
            this.Tsakt});
            this.dgData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgData.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgData.Location = new System.Drawing.Point(3, 63);
            this.dgData.MultiSelect = false;
            this.dgData.Name = "dgData";
            this.dgData.ReadOnly = true;
            this.dgData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgData.Size = new System.Drawing.Size(762, 362);
            this.dgData.TabIndex = 0;
            this.dgData.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgData_DataBindingComplete);
            this.dgData.RowContextMenuStripNeeded += new System.Windows.Forms.DataGridViewRowContextMenuStripNeededEventHandler(this.dgData_RowContextMenuStripNeeded);
            this.dgData.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgData_KeyDown);
            this.dgData.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgData_MouseDoubleClick);
            // 
            // tableLayoutPanelFooter
            // 
            this.tableLayoutPanelFooter.ColumnCount = 2;
            this.tableLayoutPanelFooter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 81.75853F));
            this.tableLayoutPanelFooter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18.24147F));
            this.tableLayoutPanelFooter.Controls.Add(this.btnStorno, 1, 0);
            this.tableLayoutPanelFooter.Controls.Add(this.panelFooterLeft, 0, 0);
            this.tableLayoutPanelFooter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelFooter.Location = new System.Drawing.Point(3, 431);
            this.tableLayoutPanelFooter.Name = "tableLayoutPanelFooter";
            this.tableLayoutPanelFooter.RowCount = 1;
            this.tableLayoutPanelFooter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelFooter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tableLayoutPanelFooter.Size = new System.Drawing.Size(762, 34);
            this.tableLayoutPanelFooter.TabIndex = 9;
            // 
            // btnStorno
            // 
            this.btnStorno.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnStorno.Image = global::ObreBex.Properties.Resources.Close;
            this.btnStorno.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnStorno.Location = new System.Drawing.Point(661, 3);
            this.btnStorno.Name = "btnStorno";
            this.btnStorno.Size = new System.Drawing.Size(98, 28);
            this.btnStorno.TabIndex = 11;
            this.btnStorno.Text = "Storno";
            this.btnStorno.UseVisualStyleBackColor = true;
            this.btnStorno.Click += new System.EventHandler(this.btnStorno_Click);
            // 
            // panelFooterLeft
            // 
            this.panelFooterLeft.Controls.Add(this.btnDisciplineMembers);
            this.panelFooterLeft.Controls.Add(this.btnEdit);
            this.panelFooterLeft.Controls.Add(this.btnNew);
            this.panelFooterLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelFooterLeft.Location = new System.Drawing.Point(3, 3);
            this.panelFooterLeft.Name = "panelFooterLeft";
            this.panelFooterLeft.Size = new System.Drawing.Size(616, 28);
            this.panelFooterLeft.TabIndex = 0;
            // 
            // btnDisciplineMembers
            // 
            this.btnDisciplineMembers.Image = global::ObreBex.Properties.Resources.UserGroups;
            this.btnDisciplineMembers.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDisciplineMembers.Location = new System.Drawing.Point(270, 0);
            this.btnDisciplineMembers.Name = "btnDisciplineMembers";
            this.btnDisciplineMembers.Size = new System.Drawing.Size(161, 26);
            this.btnDisciplineMembers.TabIndex = 11;
            this.btnDisciplineMembers.Text = "Sportovci / Družstva";
            this.btnDisciplineMembers.UseVisualStyleBackColor = true;
            this.btnDisciplineMembers.Visible = false;
            this.btnDisciplineMembers.Click += new System.EventHandler(this.btnDisciplineMembers_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Image = global::ObreBex.Properties.Resources.Properties;
            this.btnEdit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEdit.Location = new System.Drawing.Point(150, 0);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(98, 26);
            this.btnEdit.TabIndex = 10;
            this.btnEdit.Text = "Edituj";
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Visible = false;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnNew
            // 
            this.btnNew.Image = global::ObreBex.Properties.Resources.EmptyDokument;
            this.btnNew.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNew.Location = new System.Drawing.Point(0, 1);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(131, 26);
            this.btnNew.TabIndex = 9;
            this.btnNew.Text = "Nová disciplína";
            this.btnNew.UseVisualStyleBackColor = true;
            this.btnNew.Visible = false;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonRefresh,
            this.toolStripSeparator3,
            this.toolStripButtonNew,
            this.toolStripButtonEdit,
            this.toolStripButtonMembers,
            this.toolStripSeparator1,
            this.toolStripButtonDelete});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(768, 25);
            this.toolStrip1.TabIndex = 10;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButtonRefresh
            // 
            this.toolStripButtonRefresh.Image = global::ObreBex.Properties.Resources.Refresh;
            this.toolStripButtonRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonRefresh.Name = "toolStripButtonRefresh";
            this.toolStripButtonRefresh.Size = new System.Drawing.Size(65, 22);
            this.toolStripButtonRefresh.Text = "Refresh";
            this.toolStripButtonRefresh.Click += new System.EventHandler(this.toolStripButtonRefresh_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButtonNew
            // 
            this.toolStripButtonNew.Image = global::ObreBex.Properties.Resources.NewDocument;
            this.toolStripButtonNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonNew.Name = "toolStripButtonNew";
            this.toolStripButtonNew.Size = new System.Drawing.Size(97, 22);
            this.toolStripButtonNew.Text = "Nová disciplína";
            this.toolStripButtonNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // toolStripButtonEdit
            // 
            this.toolStripButtonEdit.Image = global::ObreBex.Properties.Resources.Properties;
            this.toolStripButtonEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonEdit.Name = "toolStripButtonEdit";
            this.toolStripButtonEdit.Size = new System.Drawing.Size(99, 22);
            this.toolStripButtonEdit.Text = "Edituj disciplínu";
            this.toolStripButtonEdit.Visible = false;
            this.toolStripButtonEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // toolStripButtonMembers
            // 
            this.toolStripButtonMembers.Image = global::ObreBex.Properties.Resources.UserGroups;
            this.toolStripButtonMembers.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonMembers.Name = "toolStripButtonMembers";
            this.toolStripButtonMembers.Size = new System.Drawing.Size(66, 22);
            this.toolStripButtonMembers.Text = "Členové";
            this.toolStripButtonMembers.Visible = false;
            this.toolStripButtonMembers.Click += new System.EventHandler(this.btnDisciplineMembers_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButtonDelete
            // 
            this.toolStripButtonDelete.Image = global::ObreBex.Properties.Resources.Delete;
            this.toolStripButtonDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonDelete.Name = "toolStripButtonDelete";
            this.toolStripButtonDelete.Size = new System.Drawing.Size(107, 22);
            this.toolStripButtonDelete.Text = "Smazat disciplínu";
            this.toolStripButtonDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.editujDisciplínuToolStripMenuItem,
            this.typDisciplínyToolStripMenuItem,
            this.členovéToolStripMenuItem,
            this.toolStripSeparator5,
            this.vysledkyToolStripMenuItem,
            this.přepočítatVýsledkyToolStripMenuItem,
            this.toolStripSeparator4,
            this.tiskStartovniListinyToolStripMenuItem,
            this.tiskVysledkoveListinyToolStripMenuItem,
            this.toolStripSeparator2,
            this.smazatDisciplínuToolStripMenuItem});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(191, 220);
            this.contextMenuStrip.Closed += new System.Windows.Forms.ToolStripDropDownClosedEventHandler(this.contextMenuStrip_Closed);
            // 
            // editujDisciplínuToolStripMenuItem
            // 
            this.editujDisciplínuToolStripMenuItem.Image = global::ObreBex.Properties.Resources.Properties;
            this.editujDisciplínuToolStripMenuItem.Name = "editujDisciplínuToolStripMenuItem";
            this.editujDisciplínuToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.editujDisciplínuToolStripMenuItem.Text = "Edituj disciplínu";
            this.editujDisciplínuToolStripMenuItem.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // typDisciplínyToolStripMenuItem
            // 
            this.typDisciplínyToolStripMenuItem.Image = global::ObreBex.Properties.Resources.EditForm;
            this.typDisciplínyToolStripMenuItem.Name = "typDisciplínyToolStripMenuItem";
            this.typDisciplínyToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.typDisciplínyToolStripMenuItem.Text = "Zobraz typ disciplíny";
            this.typDisciplínyToolStripMenuItem.Click += new System.EventHandler(this.typDisciplinyToolStripMenuItem_Click);
            // 
            // členovéToolStripMenuItem
            // 
            this.členovéToolStripMenuItem.Image = global::ObreBex.Properties.Resources.UserGroups;
            this.členovéToolStripMenuItem.Name = "členovéToolStripMenuItem";
            this.členovéToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.členovéToolStripMenuItem.Text = "Členové";
            this.členovéToolStripMenuItem.Click += new System.EventHandler(this.btnDisciplineMembers_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(187, 6);
            // 
            // vysledkyToolStripMenuItem
            // 
            this.vysledkyToolStripMenuItem.Image = global::ObreBex.Properties.Resources.Flag_green;
            this.vysledkyToolStripMenuItem.Name = "vysledkyToolStripMenuItem";
            this.vysledkyToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.vysledkyToolStripMenuItem.Text = "Výsledky";
            this.vysledkyToolStripMenuItem.Click += new System.EventHandler(this.vysledkyToolStripMenuItem_Click);
            // 
            // přepočítatVýsledkyToolStripMenuItem
            // 
            this.přepočítatVýsledkyToolStripMenuItem.Image = global::ObreBex.Properties.Resources.Gear1;
            this.přepočítatVýsledkyToolStripMenuItem.Name = "přepočítatVýsledkyToolStripMenuItem";
            this.přepočítatVýsledkyToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.přepočítatVýsledkyToolStripMenuItem.Text = "Přepočítat výsledky";
            this.přepočítatVýsledkyToolStripMenuItem.Click += new System.EventHandler(this.prepocitatVysledkyToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(187, 6);
            // 
            // tiskStartovniListinyToolStripMenuItem
            // 
            this.tiskStartovniListinyToolStripMenuItem.Image = global::ObreBex.Properties.Resources.Print;
            this.tiskStartovniListinyToolStripMenuItem.Name = "tiskStartovniListinyToolStripMenuItem";
            this.tiskStartovniListinyToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.tiskStartovniListinyToolStripMenuItem.Text = "Tisk startovní listiny";
            this.tiskStartovniListinyToolStripMenuItem.Click += new System.EventHandler(this.tiskStartovniListinyToolStripMenuItem_Click);
            // 
            // tiskVysledkoveListinyToolStripMenuItem
            // 
            this.tiskVysledkoveListinyToolStripMenuItem.Image = global::ObreBex.Properties.Resources.Print;
            this.tiskVysledkoveListinyToolStripMenuItem.Name = "tiskVysledkoveListinyToolStripMenuItem";
            this.tiskVysledkoveListinyToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.tiskVysledkoveListinyToolStripMenuItem.Text = "Tisk výsledkové listiny";
            this.tiskVysledkoveListinyToolStripMenuItem.Click += new System.EventHandler(this.tiskVysledkoveListinyToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(187, 6);
            // 
            // smazatDisciplínuToolStripMenuItem
            // 
            this.smazatDisciplínuToolStripMenuItem.Image = global::ObreBex.Properties.Resources.Delete;
            this.smazatDisciplínuToolStripMenuItem.Name = "smazatDisciplínuToolStripMenuItem";
            this.smazatDisciplínuToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.smazatDisciplínuToolStripMenuItem.Text = "Smazat disciplínu";
            this.smazatDisciplínuToolStripMenuItem.Click += new System.EventHandler(this.btnDelete_Click);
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
            // DisciplineType
            // 
            this.DisciplineType.HeaderText = "Typ disciplíny";
            this.DisciplineType.Name = "DisciplineType";
            this.DisciplineType.ReadOnly = true;
            this.DisciplineType.Width = 97;
            // 
            // CategoryGroupName
            // 
            this.CategoryGroupName.HeaderText = "Kategorie skupiny";
            this.CategoryGroupName.Name = "CategoryGroupName";
            this.CategoryGroupName.ReadOnly = true;
            this.CategoryGroupName.Width = 106;
            // 
            // Status
            // 
            this.Status.HeaderText = "Status";
            this.Status.Name = "Status";
            this.Status.ReadOnly = true;
            this.Status.Width = 62;
            // 
            // MemberShip
            // 
            this.MemberShip.HeaderText = "Určena pro";
            this.MemberShip.Name = "MemberShip";
            this.MemberShip.ReadOnly = true;
            this.MemberShip.Width = 79;
            // 
            // Tsakt
            // 
            this.Tsakt.DataPropertyName = "Tsakt";
            this.Tsakt.HeaderText = "Vytvořeno";
            this.Tsakt.Name = "Tsakt";
            this.Tsakt.ReadOnly = true;
            this.Tsakt.Width = 81;
            // 
            // frmDisciplines
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(768, 468);
            this.Controls.Add(this.layoutMain);
            this.MinimumSize = new System.Drawing.Size(600, 500);
            this.Name = "frmDisciplines";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Seznam disciplín";
            this.panHeader.ResumeLayout(false);
            this.panHeader.PerformLayout();
            this.layoutMain.ResumeLayout(false);
            this.layoutMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgData)).EndInit();
            this.tableLayoutPanelFooter.ResumeLayout(false);
            this.panelFooterLeft.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.contextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
