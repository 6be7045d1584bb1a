namespace ObreBex.Discipline
{
    partial class frmDisciplineMembersTeamEdit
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chkShowAllSportsman = new System.Windows.Forms.CheckBox();
            this.btnRemoveSportsman = new System.Windows.Forms.Button();
            this.btnAddSportsman = new System.Windows.Forms.Button();
            this.dgSportsmanSource = new System.Windows.Forms.DataGridView();
            this.MemberFirstNameList = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MemberLastNameList = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CategoryList = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblGridMembersHeader = new System.Windows.Forms.Label();
            this.dgSportsman = new System.Windows.Forms.DataGridView();
            this.MemberFirstName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MemberSurname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MemberCategory = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtName = new System.Windows.Forms.TextBox();
            this.cmbExpedition = new System.Windows.Forms.ComboBox();
            this.txtDiscipline = new System.Windows.Forms.TextBox();
            this.lblMembers = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnStorno = new System.Windows.Forms.Button();
            this.btnSaveAndInsertNext = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgSportsmanSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgSportsman)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chkShowAllSportsman);
            this.groupBox1.Controls.Add(this.btnRemoveSportsman);
            this.groupBox1.Controls.Add(this.btnAddSportsman);
            this.groupBox1.Controls.Add(this.dgSportsmanSource);
            this.groupBox1.Controls.Add(this.lblGridMembersHeader);
            this.groupBox1.Controls.Add(this.dgSportsman);
            this.groupBox1.Controls.Add(this.txtName);
            this.groupBox1.Controls.Add(this.cmbExpedition);
            this.groupBox1.Controls.Add(this.txtDiscipline);
            this.groupBox1.Controls.Add(this.lblMembers);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(777, 350);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Správa týmů";
            // 
            // chkShowAllSportsman
            // 
            this.chkShowAllSportsman.AutoSize = true;
            this.chkShowAllSportsman.Location = new System.Drawing.Point(460, 327);
            this.chkShowAllSportsman.Name = "chkShowAllSportsman";
            this.chkShowAllSportsman.Size = new System.Drawing.Size(157, 17);
            this.chkShowAllSportsman.TabIndex = 12;
            this.chkShowAllSportsman.Text = "Zobrazit všechny sportovce";
            this.toolTip1.SetToolTip(this.chkShowAllSportsman, "Zobrazí všechny sportovce, bez ohledu\r\nna členství ve zvolené výpravě.\r\n");
            this.chkShowAllSportsman.UseVisualStyleBackColor = true;
            this.chkShowAllSportsman.CheckedChanged += new System.EventHandler(this.chkShowAllSportsman_CheckedChanged);
            // 
            // btnRemoveSportsman
            // 
            this.btnRemoveSportsman.Image = global::ObreBex.Properties.Resources.FillRight;
            this.btnRemoveSportsman.Location = new System.Drawing.Point(399, 231);
            this.btnRemoveSportsman.Name = "btnRemoveSportsman";
            this.btnRemoveSportsman.Size = new System.Drawing.Size(45, 26);
            this.btnRemoveSportsman.TabIndex = 11;
            this.btnRemoveSportsman.UseVisualStyleBackColor = true;
            this.btnRemoveSportsman.Click += new System.EventHandler(this.btnRemoveSportsman_Click);
            // 
            // btnAddSportsman
            // 
            this.btnAddSportsman.Image = global::ObreBex.Properties.Resources.FillLeft;
            this.btnAddSportsman.Location = new System.Drawing.Point(399, 189);
            this.btnAddSportsman.Name = "btnAddSportsman";
            this.btnAddSportsman.Size = new System.Drawing.Size(45, 26);
            this.btnAddSportsman.TabIndex = 10;
            this.btnAddSportsman.UseVisualStyleBackColor = true;
            this.btnAddSportsman.Click += new System.EventHandler(this.btnAddSportsman_Click);
            // 
            // dgSportsmanSource
            // 
            this.dgSportsmanSource.AllowUserToAddRows = false;
            this.dgSportsmanSource.AllowUserToDeleteRows = false;
            this.dgSportsmanSource.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgSportsmanSource.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgSportsmanSource.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.MemberFirstNameList,
            this.MemberLastNameList,
            this.CategoryList});
            this.dgSportsmanSource.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgSportsmanSource.Location = new System.Drawing.Point(460, 128);
            this.dgSportsmanSource.Name = "dgSportsmanSource";
            this.dgSportsmanSource.ReadOnly = true;
            this.dgSportsmanSource.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgSportsmanSource.Size = new System.Drawing.Size(297, 196);
            this.dgSportsmanSource.TabIndex = 9;
            this.dgSportsmanSource.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgSportsmanList_MouseDoubleClick);
            this.dgSportsmanSource.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgSportsmanList_DataBindingComplete);
            // 
            // MemberFirstNameList
            // 
            this.MemberFirstNameList.DataPropertyName = "Name";
            this.MemberFirstNameList.HeaderText = "Jméno";
            this.MemberFirstNameList.Name = "MemberFirstNameList";
            this.MemberFirstNameList.ReadOnly = true;
            this.MemberFirstNameList.Width = 63;
            // 
            // MemberLastNameList
            // 
            this.MemberLastNameList.DataPropertyName = "Surname";
            this.MemberLastNameList.HeaderText = "Příjmení";
            this.MemberLastNameList.Name = "MemberLastNameList";
            this.MemberLastNameList.ReadOnly = true;
            this.MemberLastNameList.Width = 73;
            // 
            // CategoryList
            // 
            this.CategoryList.HeaderText = "Kategorie";
            this.CategoryList.Name = "CategoryList";
            this.CategoryList.ReadOnly = true;
            this.CategoryList.Width = 77;
            // 
            // lblGridMembersHeader
            // 
            this.lblGridMembersHeader.AutoSize = true;
            this.lblGridMembersHeader.Location = new System.Drawing.Point(457, 112);
            this.lblGridMembersHeader.Name = "lblGridMembersHeader";
            this.lblGridMembersHeader.Size = new System.Drawing.Size(200, 13);
            this.lblGridMembersHeader.TabIndex = 8;
            this.lblGridMembersHeader.Text = "Výběr členů družstva ze zvolené výpravy";
            // 
            // dgSportsman
            // 
            this.dgSportsman.AllowUserToAddRows = false;
            this.dgSportsman.AllowUserToDeleteRows = false;
            this.dgSportsman.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgSportsman.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgSportsman.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.MemberFirstName,
            this.MemberSurname,
            this.MemberCategory});
            this.dgSportsman.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgSportsman.Location = new System.Drawing.Point(106, 128);
            this.dgSportsman.Name = "dgSportsman";
            this.dgSportsman.ReadOnly = true;
            this.dgSportsman.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgSportsman.Size = new System.Drawing.Size(278, 196);
            this.dgSportsman.TabIndex = 7;
            this.dgSportsman.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dgSportsman_MouseClick);
            this.dgSportsman.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgSportsman_MouseDoubleClick);
            this.dgSportsman.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgSportsman_DataBindingComplete);
            // 
            // MemberFirstName
            // 
            this.MemberFirstName.HeaderText = "Jméno";
            this.MemberFirstName.Name = "MemberFirstName";
            this.MemberFirstName.ReadOnly = true;
            this.MemberFirstName.Width = 63;
            // 
            // MemberSurname
            // 
            this.MemberSurname.HeaderText = "Příjmení";
            this.MemberSurname.Name = "MemberSurname";
            this.MemberSurname.ReadOnly = true;
            this.MemberSurname.Width = 73;
            // 
            // MemberCategory
            // 
            this.MemberCategory.HeaderText = "Kategorie";
            this.MemberCategory.Name = "MemberCategory";
            this.MemberCategory.ReadOnly = true;
            this.MemberCategory.Width = 77;
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(106, 87);
            this.txtName.MaxLength = 50;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(278, 20);
            this.txtName.TabIndex = 6;
            this.txtName.Validating += new System.ComponentModel.CancelEventHandler(this.txtName_Validating);
            // 
            // cmbExpedition
            // 
            this.cmbExpedition.DisplayMember = "Name";
            this.cmbExpedition.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbExpedition.FormattingEnabled = true;
            this.cmbExpedition.Location = new System.Drawing.Point(106, 56);
            this.cmbExpedition.Name = "cmbExpedition";
            this.cmbExpedition.Size = new System.Drawing.Size(278, 21);
            this.cmbExpedition.TabIndex = 5;
            this.cmbExpedition.ValueMember = "ID";
            this.cmbExpedition.SelectedIndexChanged += new System.EventHandler(this.cmbExpedition_SelectedIndexChanged);
            // 
            // txtDiscipline
            // 
            this.txtDiscipline.Location = new System.Drawing.Point(106, 22);
            this.txtDiscipline.Name = "txtDiscipline";
            this.txtDiscipline.ReadOnly = true;
            this.txtDiscipline.Size = new System.Drawing.Size(278, 20);
            this.txtDiscipline.TabIndex = 4;
            // 
            // lblMembers
            // 
            this.lblMembers.AutoSize = true;
            this.lblMembers.Location = new System.Drawing.Point(19, 128);
            this.lblMembers.Name = "lblMembers";
            this.lblMembers.Size = new System.Drawing.Size(46, 13);
            this.lblMembers.TabIndex = 3;
            this.lblMembers.Text = "Členové";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(19, 25);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(54, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Disciplína";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(19, 90);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(81, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Název družstva";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(19, 59);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(46, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Výprava";
            // 
            // btnStorno
            // 
            this.btnStorno.CausesValidation = false;
            this.btnStorno.Image = global::ObreBex.Properties.Resources.Close;
            this.btnStorno.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnStorno.Location = new System.Drawing.Point(698, 377);
            this.btnStorno.Name = "btnStorno";
            this.btnStorno.Size = new System.Drawing.Size(91, 26);
            this.btnStorno.TabIndex = 6;
            this.btnStorno.Text = "Storno";
            this.btnStorno.UseVisualStyleBackColor = true;
            this.btnStorno.Click += new System.EventHandler(this.btnStorno_Click);
            // 
            // btnSaveAndInsertNext
            // 
            this.btnSaveAndInsertNext.Image = global::ObreBex.Properties.Resources.Save;
            this.btnSaveAndInsertNext.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSaveAndInsertNext.Location = new System.Drawing.Point(109, 377);
            this.btnSaveAndInsertNext.Name = "btnSaveAndInsertNext";
            this.btnSaveAndInsertNext.Size = new System.Drawing.Size(157, 26);
            this.btnSaveAndInsertNext.TabIndex = 5;
            this.btnSaveAndInsertNext.Text = "Uložit a vložit další";
            this.btnSaveAndInsertNext.UseVisualStyleBackColor = true;
            this.btnSaveAndInsertNext.Click += new System.EventHandler(this.btnSaveAndInsertNext_Click);
            // 
            // btnSave
            // 
            this.btnSave.Image = global::ObreBex.Properties.Resources.Save;
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(14, 377);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(85, 26);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "Uložit";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // frmDisciplineMembersTeamEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(804, 416);
            this.Controls.Add(this.btnStorno);
            this.Controls.Add(this.btnSaveAndInsertNext);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmDisciplineMembersTeamEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Správa družstev";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgSportsmanSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgSportsman)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblMembers;
        private System.Windows.Forms.TextBox txtDiscipline;
        private System.Windows.Forms.ComboBox cmbExpedition;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.DataGridView dgSportsman;
        private System.Windows.Forms.Label lblGridMembersHeader;
        private System.Windows.Forms.DataGridView dgSportsmanSource;
        private System.Windows.Forms.Button btnRemoveSportsman;
        private System.Windows.Forms.Button btnAddSportsman;
        private System.Windows.Forms.Button btnStorno;
        private System.Windows.Forms.Button btnSaveAndInsertNext;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.CheckBox chkShowAllSportsman;
        private System.Windows.Forms.DataGridViewTextBoxColumn MemberFirstNameList;
        private System.Windows.Forms.DataGridViewTextBoxColumn MemberLastNameList;
        private System.Windows.Forms.DataGridViewTextBoxColumn CategoryList;
        private System.Windows.Forms.DataGridViewTextBoxColumn MemberFirstName;
        private System.Windows.Forms.DataGridViewTextBoxColumn MemberSurname;
        private System.Windows.Forms.DataGridViewTextBoxColumn MemberCategory;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
