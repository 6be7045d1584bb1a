namespace ObreBex.Score
{
    partial class ucMembersTeam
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dgSportsman = new System.Windows.Forms.DataGridView();
            this.MemberFirstName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MemberSurname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MemberCategory = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnEditMembers = new System.Windows.Forms.Button();
            this.txtCompanyName = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtExpeditionName = new System.Windows.Forms.TextBox();
            this.txtTeamName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgSportsman)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dgSportsman);
            this.groupBox1.Controls.Add(this.btnEditMembers);
            this.groupBox1.Controls.Add(this.txtCompanyName);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.txtExpeditionName);
            this.groupBox1.Controls.Add(this.txtTeamName);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(670, 224);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Družstvo";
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
            this.dgSportsman.Location = new System.Drawing.Point(334, 22);
            this.dgSportsman.Name = "dgSportsman";
            this.dgSportsman.ReadOnly = true;
            this.dgSportsman.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgSportsman.Size = new System.Drawing.Size(295, 196);
            this.dgSportsman.TabIndex = 14;
            this.dgSportsman.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgSportsmanList_DataBindingComplete);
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
            // btnEditMembers
            // 
            this.btnEditMembers.Image = global::ObreBex.Properties.Resources.UserGroups;
            this.btnEditMembers.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEditMembers.Location = new System.Drawing.Point(19, 190);
            this.btnEditMembers.Name = "btnEditMembers";
            this.btnEditMembers.Size = new System.Drawing.Size(118, 28);
            this.btnEditMembers.TabIndex = 13;
            this.btnEditMembers.Text = "Editace členů";
            this.btnEditMembers.UseVisualStyleBackColor = true;
            this.btnEditMembers.Click += new System.EventHandler(this.btnEditMembers_Click);
            // 
            // txtCompanyName
            // 
            this.txtCompanyName.BackColor = System.Drawing.Color.White;
            this.txtCompanyName.Location = new System.Drawing.Point(93, 87);
            this.txtCompanyName.Name = "txtCompanyName";
            this.txtCompanyName.ReadOnly = true;
            this.txtCompanyName.Size = new System.Drawing.Size(210, 20);
            this.txtCompanyName.TabIndex = 6;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(16, 90);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(60, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "Společnost";
            // 
            // txtExpeditionName
            // 
            this.txtExpeditionName.BackColor = System.Drawing.Color.White;
            this.txtExpeditionName.Location = new System.Drawing.Point(93, 55);
            this.txtExpeditionName.Name = "txtExpeditionName";
            this.txtExpeditionName.ReadOnly = true;
            this.txtExpeditionName.Size = new System.Drawing.Size(210, 20);
            this.txtExpeditionName.TabIndex = 3;
            // 
            // txtTeamName
            // 
            this.txtTeamName.BackColor = System.Drawing.Color.White;
            this.txtTeamName.Location = new System.Drawing.Point(93, 22);
            this.txtTeamName.Name = "txtTeamName";
            this.txtTeamName.ReadOnly = true;
            this.txtTeamName.Size = new System.Drawing.Size(210, 20);
            this.txtTeamName.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(16, 55);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(46, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Výprava";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(16, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(49, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Družstvo";
            // 
            // ucMembersTeam
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Name = "ucMembersTeam";
            this.Size = new System.Drawing.Size(670, 224);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgSportsman)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtExpeditionName;
        private System.Windows.Forms.TextBox txtTeamName;
        private System.Windows.Forms.TextBox txtCompanyName;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnEditMembers;
        private System.Windows.Forms.DataGridView dgSportsman;
        private System.Windows.Forms.DataGridViewTextBoxColumn MemberFirstName;
        private System.Windows.Forms.DataGridViewTextBoxColumn MemberSurname;
        private System.Windows.Forms.DataGridViewTextBoxColumn MemberCategory;
    }
}
