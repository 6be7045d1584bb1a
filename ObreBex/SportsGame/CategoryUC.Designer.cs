namespace ObreBex.SportsGame {
    partial class CategoryUC {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.chkSelected = new System.Windows.Forms.CheckBox();
            this.lblCode = new System.Windows.Forms.Label();
            this.txtCode = new System.Windows.Forms.TextBox();
            this.lblName = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.cmbSex = new System.Windows.Forms.ComboBox();
            this.lblFromAge = new System.Windows.Forms.Label();
            this.numFromAge = new System.Windows.Forms.NumericUpDown();
            this.lblToAge = new System.Windows.Forms.Label();
            this.numToAge = new System.Windows.Forms.NumericUpDown();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.numFromAge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numToAge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // chkSelected
            // 
            this.chkSelected.AutoSize = true;
            this.chkSelected.Location = new System.Drawing.Point(3, 8);
            this.chkSelected.Name = "chkSelected";
            this.chkSelected.Size = new System.Drawing.Size(15, 14);
            this.chkSelected.TabIndex = 0;
            this.chkSelected.UseVisualStyleBackColor = true;
            // 
            // lblCode
            // 
            this.lblCode.AutoSize = true;
            this.lblCode.Location = new System.Drawing.Point(20, 8);
            this.lblCode.Name = "lblCode";
            this.lblCode.Size = new System.Drawing.Size(28, 13);
            this.lblCode.TabIndex = 1;
            this.lblCode.Text = "Kód:";
            // 
            // txtCode
            // 
            this.txtCode.Location = new System.Drawing.Point(50, 5);
            this.txtCode.MaxLength = 10;
            this.txtCode.Name = "txtCode";
            this.txtCode.Size = new System.Drawing.Size(40, 20);
            this.txtCode.TabIndex = 2;
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(95, 8);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(41, 13);
            this.lblName.TabIndex = 3;
            this.lblName.Text = "Název:";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(138, 5);
            this.txtName.MaxLength = 50;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(150, 20);
            this.txtName.TabIndex = 4;
            // 
            // cmbSex
            // 
            this.cmbSex.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSex.FormattingEnabled = true;
            this.cmbSex.Items.AddRange(new object[] {
            "Muž",
            "Žena"});
            this.cmbSex.Location = new System.Drawing.Point(294, 5);
            this.cmbSex.Name = "cmbSex";
            this.cmbSex.Size = new System.Drawing.Size(60, 21);
            this.cmbSex.TabIndex = 5;
            // 
            // lblFromAge
            // 
            this.lblFromAge.AutoSize = true;
            this.lblFromAge.Location = new System.Drawing.Point(360, 8);
            this.lblFromAge.Name = "lblFromAge";
            this.lblFromAge.Size = new System.Drawing.Size(42, 13);
            this.lblFromAge.TabIndex = 6;
            this.lblFromAge.Text = "Věk od:";
            // 
            // numFromAge
            // 
            this.numFromAge.Location = new System.Drawing.Point(405, 5);
            this.numFromAge.Name = "numFromAge";
            this.numFromAge.Size = new System.Drawing.Size(40, 20);
            this.numFromAge.TabIndex = 7;
            // 
            // lblToAge
            // 
            this.lblToAge.AutoSize = true;
            this.lblToAge.Location = new System.Drawing.Point(450, 8);
            this.lblToAge.Name = "lblToAge";
            this.lblToAge.Size = new System.Drawing.Size(22, 13);
            this.lblToAge.TabIndex = 8;
            this.lblToAge.Text = "do:";
            // 
            // numToAge
            // 
            this.numToAge.Location = new System.Drawing.Point(472, 5);
            this.numToAge.Name = "numToAge";
            this.numToAge.Size = new System.Drawing.Size(40, 20);
            this.numToAge.TabIndex = 9;
            this.numToAge.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // CategoryUC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.chkSelected);
            this.Controls.Add(this.lblCode);
            this.Controls.Add(this.txtCode);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.cmbSex);
            this.Controls.Add(this.lblFromAge);
            this.Controls.Add(this.numFromAge);
            this.Controls.Add(this.lblToAge);
            this.Controls.Add(this.numToAge);
            this.Size = new System.Drawing.Size(645, 31);
            ((System.ComponentModel.ISupportInitialize)(this.numFromAge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numToAge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckBox chkSelected;
        private System.Windows.Forms.Label lblCode;
        private System.Windows.Forms.TextBox txtCode;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.ComboBox cmbSex;
        private System.Windows.Forms.Label lblFromAge;
        private System.Windows.Forms.NumericUpDown numFromAge;
        private System.Windows.Forms.Label lblToAge;
        private System.Windows.Forms.NumericUpDown numToAge;
        private System.Windows.Forms.ErrorProvider errorProvider;
    }
}
