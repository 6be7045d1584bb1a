namespace ObreBex.Score
{
    partial class frmScore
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
            this.lblHeader = new System.Windows.Forms.Label();
            this.panRows = new System.Windows.Forms.Panel();
            this.panFooter = new System.Windows.Forms.Panel();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnStorno = new System.Windows.Forms.Button();
            this.panFooter.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblHeader
            // 
            this.lblHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblHeader.Location = new System.Drawing.Point(0, 0);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Padding = new System.Windows.Forms.Padding(6, 6, 0, 0);
            this.lblHeader.Size = new System.Drawing.Size(860, 26);
            this.lblHeader.TabIndex = 0;
            this.lblHeader.Text = "Disciplína";
            // 
            // panRows
            // 
            this.panRows.AutoScroll = true;
            this.panRows.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panRows.Name = "panRows";
            this.panRows.TabIndex = 1;
            // 
            // panFooter
            // 
            this.panFooter.Controls.Add(this.btnSave);
            this.panFooter.Controls.Add(this.btnStorno);
            this.panFooter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panFooter.Name = "panFooter";
            this.panFooter.Size = new System.Drawing.Size(860, 36);
            this.panFooter.TabIndex = 2;
            // 
            // btnSave
            // 
            this.btnSave.Image = global::ObreBex.Properties.Resources.Save;
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(10, 5);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(85, 26);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "Uložit";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnStorno
            // 
            this.btnStorno.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnStorno.CausesValidation = false;
            this.btnStorno.Image = global::ObreBex.Properties.Resources.Close;
            this.btnStorno.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnStorno.Location = new System.Drawing.Point(759, 5);
            this.btnStorno.Name = "btnStorno";
            this.btnStorno.Size = new System.Drawing.Size(91, 26);
            this.btnStorno.TabIndex = 1;
            this.btnStorno.Text = "Storno";
            this.btnStorno.UseVisualStyleBackColor = true;
            this.btnStorno.Click += new System.EventHandler(this.btnStorno_Click);
            // 
            // frmScore
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(860, 430);
            this.Controls.Add(this.panRows);
            this.Controls.Add(this.panFooter);
            this.Controls.Add(this.lblHeader);
            this.Name = "frmScore";
            this.Text = "Výsledky";
            this.panFooter.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.Panel panRows;
        private System.Windows.Forms.Panel panFooter;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnStorno;
    }
}
