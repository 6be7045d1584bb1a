namespace ObreBex.Tools
{
    partial class frmRecomputeCategory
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
            this.lblInfo = new System.Windows.Forms.Label();
            this.chkDisable = new System.Windows.Forms.CheckBox();
            this.btnRecompute = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.lstWrong = new System.Windows.Forms.ListBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblInfo
            // 
            this.lblInfo.Location = new System.Drawing.Point(12, 12);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(420, 30);
            this.lblInfo.TabIndex = 0;
            this.lblInfo.Text = "Přepočítá kategorie všech sportovců aktuálních sportovních her z rodného čísla ke dni určení kategorií.";
            // 
            // chkDisable
            // 
            this.chkDisable.AutoSize = true;
            this.chkDisable.Name = "chkDisable";
            this.chkDisable.Location = new System.Drawing.Point(12, 47);
            this.chkDisable.Size = new System.Drawing.Size(300, 17);
            this.chkDisable.TabIndex = 1;
            this.chkDisable.Text = "Sportovce s chybným rodným číslem deaktivovat";
            this.chkDisable.UseVisualStyleBackColor = true;
            // 
            // btnRecompute
            // 
            this.btnRecompute.Image = global::ObreBex.Properties.Resources.Gear1;
            this.btnRecompute.Name = "btnRecompute";
            this.btnRecompute.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRecompute.Location = new System.Drawing.Point(12, 72);
            this.btnRecompute.Size = new System.Drawing.Size(120, 26);
            this.btnRecompute.TabIndex = 2;
            this.btnRecompute.Text = "Přepočítat";
            this.btnRecompute.UseVisualStyleBackColor = true;
            this.btnRecompute.Click += new System.EventHandler(this.btnRecompute_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Name = "label1";
            this.label1.Location = new System.Drawing.Point(12, 108);
            this.label1.Size = new System.Drawing.Size(200, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Sportovci s chybným rodným číslem:";
            // 
            // lstWrong
            // 
            this.lstWrong.FormattingEnabled = true;
            this.lstWrong.Name = "lstWrong";
            this.lstWrong.Location = new System.Drawing.Point(12, 126);
            this.lstWrong.Size = new System.Drawing.Size(420, 160);
            this.lstWrong.TabIndex = 4;
            // 
            // btnClose
            // 
            this.btnClose.Image = global::ObreBex.Properties.Resources.Close;
            this.btnClose.Name = "btnClose";
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(326, 296);
            this.btnClose.Size = new System.Drawing.Size(106, 26);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "Zavřít";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmRecomputeCategory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(444, 334);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.lstWrong);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnRecompute);
            this.Controls.Add(this.chkDisable);
            this.Controls.Add(this.lblInfo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmRecomputeCategory";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Přepočet kategorií";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.CheckBox chkDisable;
        private System.Windows.Forms.Button btnRecompute;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ListBox lstWrong;
        private System.Windows.Forms.Button btnClose;
    }
}
