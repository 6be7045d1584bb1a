namespace ObreBex.Tools
{
    partial class frmBirthNumberTools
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
            this.grpGenerate = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.dtpBirthDate = new System.Windows.Forms.DateTimePicker();
            this.rbMan = new System.Windows.Forms.RadioButton();
            this.rbWoman = new System.Windows.Forms.RadioButton();
            this.btnGenerate = new System.Windows.Forms.Button();
            this.txtGenerated = new System.Windows.Forms.TextBox();
            this.grpCheck = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtBirthNumber = new System.Windows.Forms.TextBox();
            this.btnCheck = new System.Windows.Forms.Button();
            this.lblResult = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.grpGenerate.SuspendLayout();
            this.grpCheck.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpGenerate
            // 
            this.grpGenerate.Controls.Add(this.txtGenerated);
            this.grpGenerate.Controls.Add(this.btnGenerate);
            this.grpGenerate.Controls.Add(this.rbWoman);
            this.grpGenerate.Controls.Add(this.rbMan);
            this.grpGenerate.Controls.Add(this.dtpBirthDate);
            this.grpGenerate.Controls.Add(this.label1);
            this.grpGenerate.Location = new System.Drawing.Point(12, 12);
            this.grpGenerate.Name = "grpGenerate";
            this.grpGenerate.Size = new System.Drawing.Size(400, 115);
            this.grpGenerate.TabIndex = 0;
            this.grpGenerate.Text = "Vytvoření rodného čísla";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Name = "label1";
            this.label1.Location = new System.Drawing.Point(12, 25);
            this.label1.Size = new System.Drawing.Size(85, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Datum narození";
            // 
            // dtpBirthDate
            // 
            this.dtpBirthDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpBirthDate.Name = "dtpBirthDate";
            this.dtpBirthDate.MaxDate = new System.DateTime(2053, 12, 31, 0, 0, 0, 0);
            this.dtpBirthDate.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtpBirthDate.Location = new System.Drawing.Point(120, 21);
            this.dtpBirthDate.Size = new System.Drawing.Size(120, 20);
            this.dtpBirthDate.TabIndex = 1;
            // 
            // rbMan
            // 
            this.rbMan.AutoSize = true;
            this.rbMan.Name = "rbMan";
            this.rbMan.Checked = true;
            this.rbMan.Location = new System.Drawing.Point(120, 49);
            this.rbMan.Size = new System.Drawing.Size(45, 17);
            this.rbMan.TabIndex = 2;
            this.rbMan.TabStop = true;
            this.rbMan.Text = "Muž";
            this.rbMan.UseVisualStyleBackColor = true;
            // 
            // rbWoman
            // 
            this.rbWoman.AutoSize = true;
            this.rbWoman.Name = "rbWoman";
            this.rbWoman.Location = new System.Drawing.Point(180, 49);
            this.rbWoman.Size = new System.Drawing.Size(50, 17);
            this.rbWoman.TabIndex = 3;
            this.rbWoman.Text = "Žena";
            this.rbWoman.UseVisualStyleBackColor = true;
            // 
            // btnGenerate
            // 
            this.btnGenerate.Image = global::ObreBex.Properties.Resources.NewDocument;
            this.btnGenerate.Name = "btnGenerate";
            this.btnGenerate.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnGenerate.Location = new System.Drawing.Point(12, 76);
            this.btnGenerate.Size = new System.Drawing.Size(100, 26);
            this.btnGenerate.TabIndex = 4;
            this.btnGenerate.Text = "Vytvoř";
            this.btnGenerate.UseVisualStyleBackColor = true;
            this.btnGenerate.Click += new System.EventHandler(this.btnGenerate_Click);
            // 
            // txtGenerated
            // 
            this.txtGenerated.Location = new System.Drawing.Point(120, 79);
            this.txtGenerated.Name = "txtGenerated";
            this.txtGenerated.ReadOnly = true;
            this.txtGenerated.Size = new System.Drawing.Size(120, 20);
            this.txtGenerated.TabIndex = 5;
            // 
            // grpCheck
            // 
            this.grpCheck.Controls.Add(this.lblResult);
            this.grpCheck.Controls.Add(this.btnCheck);
            this.grpCheck.Controls.Add(this.txtBirthNumber);
            this.grpCheck.Controls.Add(this.label2);
            this.grpCheck.Location = new System.Drawing.Point(12, 135);
            this.grpCheck.Name = "grpCheck";
            this.grpCheck.Size = new System.Drawing.Size(400, 120);
            this.grpCheck.TabIndex = 1;
            this.grpCheck.Text = "Kontrola rodného čísla";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Name = "label2";
            this.label2.Location = new System.Drawing.Point(12, 25);
            this.label2.Size = new System.Drawing.Size(65, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Rodné číslo";
            // 
            // txtBirthNumber
            // 
            this.txtBirthNumber.Location = new System.Drawing.Point(120, 21);
            this.txtBirthNumber.Name = "txtBirthNumber";
            this.txtBirthNumber.MaxLength = 11;
            this.txtBirthNumber.Size = new System.Drawing.Size(120, 20);
            this.txtBirthNumber.TabIndex = 1;
            // 
            // btnCheck
            // 
            this.btnCheck.Image = global::ObreBex.Properties.Resources.Search;
            this.btnCheck.Name = "btnCheck";
            this.btnCheck.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCheck.Location = new System.Drawing.Point(250, 18);
            this.btnCheck.Size = new System.Drawing.Size(110, 26);
            this.btnCheck.TabIndex = 2;
            this.btnCheck.Text = "Zkontroluj";
            this.btnCheck.UseVisualStyleBackColor = true;
            this.btnCheck.Click += new System.EventHandler(this.btnCheck_Click);
            // 
            // lblResult
            // 
            this.lblResult.Location = new System.Drawing.Point(12, 55);
            this.lblResult.Name = "lblResult";
            this.lblResult.Size = new System.Drawing.Size(380, 55);
            this.lblResult.TabIndex = 3;
            // 
            // btnClose
            // 
            this.btnClose.Image = global::ObreBex.Properties.Resources.Close;
            this.btnClose.Name = "btnClose";
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(306, 265);
            this.btnClose.Size = new System.Drawing.Size(106, 26);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "Zavřít";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmBirthNumberTools
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(424, 303);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.grpCheck);
            this.Controls.Add(this.grpGenerate);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmBirthNumberTools";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Generátor rodných čísel";
            this.grpGenerate.ResumeLayout(false);
            this.grpGenerate.PerformLayout();
            this.grpCheck.ResumeLayout(false);
            this.grpCheck.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox grpGenerate;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dtpBirthDate;
        private System.Windows.Forms.RadioButton rbMan;
        private System.Windows.Forms.RadioButton rbWoman;
        private System.Windows.Forms.Button btnGenerate;
        private System.Windows.Forms.TextBox txtGenerated;
        private System.Windows.Forms.GroupBox grpCheck;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtBirthNumber;
        private System.Windows.Forms.Button btnCheck;
        private System.Windows.Forms.Label lblResult;
        private System.Windows.Forms.Button btnClose;
    }
}
