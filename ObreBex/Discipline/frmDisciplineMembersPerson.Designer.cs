namespace ObreBex.Discipline
{
    partial class frmDisciplineMembersPerson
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
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonAdd = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonRemove = new System.Windows.Forms.ToolStripButton();
            this.panHeader = new System.Windows.Forms.Panel();
            this.chkOnlyMembers = new System.Windows.Forms.CheckBox();
            this.lblHeader = new System.Windows.Forms.Label();
            this.dgData = new System.Windows.Forms.DataGridView();
            this.StartNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Surname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FirstName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ExpeditionName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Category = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CategoryStartFor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsMember = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panFooter = new System.Windows.Forms.Panel();
            this.btnStorno = new System.Windows.Forms.Button();
            this.toolStrip1.SuspendLayout();
            this.panHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgData)).BeginInit();
            this.panFooter.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonRefresh,
            this.toolStripSeparator1,
            this.toolStripButtonAdd,
            this.toolStripButtonRemove});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(744, 25);
            this.toolStrip1.TabIndex = 0;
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
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButtonAdd
            // 
            this.toolStripButtonAdd.Image = global::ObreBex.Properties.Resources.NewDocument;
            this.toolStripButtonAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonAdd.Name = "toolStripButtonAdd";
            this.toolStripButtonAdd.Size = new System.Drawing.Size(75, 22);
            this.toolStripButtonAdd.Text = "Přihlásit";
            this.toolStripButtonAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // toolStripButtonRemove
            // 
            this.toolStripButtonRemove.Image = global::ObreBex.Properties.Resources.Delete;
            this.toolStripButtonRemove.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonRemove.Name = "toolStripButtonRemove";
            this.toolStripButtonRemove.Size = new System.Drawing.Size(75, 22);
            this.toolStripButtonRemove.Text = "Odhlásit";
            this.toolStripButtonRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // panHeader
            // 
            this.panHeader.Controls.Add(this.chkOnlyMembers);
            this.panHeader.Controls.Add(this.lblHeader);
            this.panHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.panHeader.Location = new System.Drawing.Point(0, 25);
            this.panHeader.Name = "panHeader";
            this.panHeader.Size = new System.Drawing.Size(744, 28);
            this.panHeader.TabIndex = 1;
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Location = new System.Drawing.Point(9, 8);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(100, 13);
            this.lblHeader.TabIndex = 0;
            this.lblHeader.Text = "Disciplína";
            // 
            // chkOnlyMembers
            // 
            this.chkOnlyMembers.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkOnlyMembers.AutoSize = true;
            this.chkOnlyMembers.Location = new System.Drawing.Point(560, 6);
            this.chkOnlyMembers.Name = "chkOnlyMembers";
            this.chkOnlyMembers.Size = new System.Drawing.Size(170, 17);
            this.chkOnlyMembers.TabIndex = 1;
            this.chkOnlyMembers.Text = "Zobrazit pouze přihlášené";
            this.chkOnlyMembers.UseVisualStyleBackColor = true;
            this.chkOnlyMembers.CheckedChanged += new System.EventHandler(this.chkOnlyMembers_CheckedChanged);
            // 
            // dgData
            // 
            this.dgData.AllowUserToAddRows = false;
            this.dgData.AllowUserToDeleteRows = false;
            this.dgData.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.StartNumber,
            this.Surname,
            this.FirstName,
            this.ExpeditionName,
            this.Category,
            this.CategoryStartFor,
            this.IsMember});
            this.dgData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgData.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgData.Name = "dgData";
            this.dgData.ReadOnly = true;
            this.dgData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgData.TabIndex = 2;
            this.dgData.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgData_DataBindingComplete);
            this.dgData.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgData_MouseDoubleClick);
            // 
            // StartNumber
            // 
            this.StartNumber.DataPropertyName = "StartNumber";
            this.StartNumber.HeaderText = "St. číslo";
            this.StartNumber.Name = "StartNumber";
            this.StartNumber.ReadOnly = true;
            // 
            // Surname
            // 
            this.Surname.DataPropertyName = "Surname";
            this.Surname.HeaderText = "Příjmení";
            this.Surname.Name = "Surname";
            this.Surname.ReadOnly = true;
            // 
            // FirstName
            // 
            this.FirstName.DataPropertyName = "Name";
            this.FirstName.HeaderText = "Jméno";
            this.FirstName.Name = "FirstName";
            this.FirstName.ReadOnly = true;
            // 
            // ExpeditionName
            // 
            this.ExpeditionName.DataPropertyName = "ExpedtionName";
            this.ExpeditionName.HeaderText = "Výprava";
            this.ExpeditionName.Name = "ExpeditionName";
            this.ExpeditionName.ReadOnly = true;
            // 
            // Category
            // 
            this.Category.DataPropertyName = "CatDiscName";
            this.Category.HeaderText = "Kategorie";
            this.Category.Name = "Category";
            this.Category.ReadOnly = true;
            // 
            // CategoryStartFor
            // 
            this.CategoryStartFor.DataPropertyName = "CatDiscNameStartFor";
            this.CategoryStartFor.HeaderText = "Startuje za";
            this.CategoryStartFor.Name = "CategoryStartFor";
            this.CategoryStartFor.ReadOnly = true;
            // 
            // IsMember
            // 
            this.IsMember.HeaderText = "Přihlášen";
            this.IsMember.Name = "IsMember";
            this.IsMember.ReadOnly = true;
            // 
            // panFooter
            // 
            this.panFooter.Controls.Add(this.btnStorno);
            this.panFooter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panFooter.Name = "panFooter";
            this.panFooter.Size = new System.Drawing.Size(744, 36);
            this.panFooter.TabIndex = 3;
            // 
            // btnStorno
            // 
            this.btnStorno.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnStorno.Image = global::ObreBex.Properties.Resources.Close;
            this.btnStorno.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnStorno.Location = new System.Drawing.Point(643, 5);
            this.btnStorno.Name = "btnStorno";
            this.btnStorno.Size = new System.Drawing.Size(91, 26);
            this.btnStorno.TabIndex = 0;
            this.btnStorno.Text = "Storno";
            this.btnStorno.UseVisualStyleBackColor = true;
            this.btnStorno.Click += new System.EventHandler(this.btnStorno_Click);
            // 
            // frmDisciplineMembersPerson
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(744, 462);
            this.Controls.Add(this.dgData);
            this.Controls.Add(this.panFooter);
            this.Controls.Add(this.panHeader);
            this.Controls.Add(this.toolStrip1);
            this.Name = "frmDisciplineMembersPerson";
            this.Text = "Sportovci disciplíny";
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panHeader.ResumeLayout(false);
            this.panHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgData)).EndInit();
            this.panFooter.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButtonRefresh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButtonAdd;
        private System.Windows.Forms.ToolStripButton toolStripButtonRemove;
        private System.Windows.Forms.Panel panHeader;
        private System.Windows.Forms.CheckBox chkOnlyMembers;
        private System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.DataGridView dgData;
        private System.Windows.Forms.DataGridViewTextBoxColumn StartNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn Surname;
        private System.Windows.Forms.DataGridViewTextBoxColumn FirstName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ExpeditionName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Category;
        private System.Windows.Forms.DataGridViewTextBoxColumn CategoryStartFor;
        private System.Windows.Forms.DataGridViewTextBoxColumn IsMember;
        private System.Windows.Forms.Panel panFooter;
        private System.Windows.Forms.Button btnStorno;
    }
}
