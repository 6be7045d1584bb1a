namespace ObreBex.Discipline
{
    partial class frmDisciplinesEdit_ver02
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
            this.lblName = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.lblDescription = new System.Windows.Forms.Label();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.lblDisciplineType = new System.Windows.Forms.Label();
            this.cmbDisciplineType = new System.Windows.Forms.ComboBox();
            this.lblStatus = new System.Windows.Forms.Label();
            this.cmbStatus = new System.Windows.Forms.ComboBox();
            this.ucCategories = new ObreBex.Discipline.Controls.ucDisciplineEditCategories_ver02();
            this.btnChangeCategories = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnStorno = new System.Windows.Forms.Button();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(12, 18);
            this.lblName.Name = "lblName";
            this.lblName.TabIndex = 0;
            this.lblName.Text = "Název";
            // 
            // lblDescription
            // 
            this.lblDescription.AutoSize = true;
            this.lblDescription.Location = new System.Drawing.Point(12, 48);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.TabIndex = 2;
            this.lblDescription.Text = "Popis";
            // 
            // lblDisciplineType
            // 
            this.lblDisciplineType.AutoSize = true;
            this.lblDisciplineType.Location = new System.Drawing.Point(12, 78);
            this.lblDisciplineType.Name = "lblDisciplineType";
            this.lblDisciplineType.TabIndex = 4;
            this.lblDisciplineType.Text = "Typ disciplíny";
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Location = new System.Drawing.Point(12, 108);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.TabIndex = 6;
            this.lblStatus.Text = "Stav";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(100, 15);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(260, 20);
            this.txtName.TabIndex = 1;
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(100, 45);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(260, 20);
            this.txtDescription.TabIndex = 3;
            // 
            // cmbDisciplineType
            // 
            this.cmbDisciplineType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDisciplineType.Location = new System.Drawing.Point(100, 75);
            this.cmbDisciplineType.Name = "cmbDisciplineType";
            this.cmbDisciplineType.Size = new System.Drawing.Size(260, 21);
            this.cmbDisciplineType.TabIndex = 5;
            this.cmbDisciplineType.SelectedIndexChanged += new System.EventHandler(this.cmbDisciplineType_SelectedIndexChanged);
            // 
            // cmbStatus
            // 
            this.cmbStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStatus.Items.AddRange(new object[] {
            "Neaktivní",
            "Aktivní"});
            this.cmbStatus.Location = new System.Drawing.Point(100, 105);
            this.cmbStatus.Name = "cmbStatus";
            this.cmbStatus.Size = new System.Drawing.Size(120, 21);
            this.cmbStatus.TabIndex = 7;
            // 
            // ucCategories
            // 
            this.ucCategories.Location = new System.Drawing.Point(380, 8);
            this.ucCategories.Name = "ucCategories";
            this.ucCategories.Size = new System.Drawing.Size(240, 370);
            this.ucCategories.TabIndex = 8;
            // 
            // btnChangeCategories
            // 
            this.btnChangeCategories.Image = global::ObreBex.Properties.Resources.Properties;
            this.btnChangeCategories.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnChangeCategories.Location = new System.Drawing.Point(383, 352);
            this.btnChangeCategories.Name = "btnChangeCategories";
            this.btnChangeCategories.Size = new System.Drawing.Size(140, 26);
            this.btnChangeCategories.TabIndex = 9;
            this.btnChangeCategories.Text = "Upravit kategorie";
            this.btnChangeCategories.UseVisualStyleBackColor = true;
            this.btnChangeCategories.Click += new System.EventHandler(this.btnChangeCategories_Click);
            // 
            // btnSave
            // 
            this.btnSave.Image = global::ObreBex.Properties.Resources.Save;
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(12, 392);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(85, 26);
            this.btnSave.TabIndex = 10;
            this.btnSave.Text = "Uložit";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnStorno
            // 
            this.btnStorno.CausesValidation = false;
            this.btnStorno.Image = global::ObreBex.Properties.Resources.Close;
            this.btnStorno.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnStorno.Location = new System.Drawing.Point(509, 392);
            this.btnStorno.Name = "btnStorno";
            this.btnStorno.Size = new System.Drawing.Size(91, 26);
            this.btnStorno.TabIndex = 11;
            this.btnStorno.Text = "Storno";
            this.btnStorno.UseVisualStyleBackColor = true;
            this.btnStorno.Click += new System.EventHandler(this.btnStorno_Click);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // frmDisciplinesEdit_ver02
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(614, 430);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.lblDisciplineType);
            this.Controls.Add(this.cmbDisciplineType);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.cmbStatus);
            this.Controls.Add(this.ucCategories);
            this.Controls.Add(this.btnChangeCategories);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnStorno);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmDisciplinesEdit_ver02";
            this.Text = "Disciplína";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmDisciplinesEdit_ver02_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.TextBox txtDescription;
        private System.Windows.Forms.Label lblDisciplineType;
        private System.Windows.Forms.ComboBox cmbDisciplineType;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.ComboBox cmbStatus;
        private ObreBex.Discipline.Controls.ucDisciplineEditCategories_ver02 ucCategories;
        private System.Windows.Forms.Button btnChangeCategories;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnStorno;
        private System.Windows.Forms.ErrorProvider errorProvider1;
    }
}
