namespace ObreBex.SportsGame {
    partial class frmCategoryGroupsEdit {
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lblWarning = new System.Windows.Forms.Label();
            this.btnReset = new System.Windows.Forms.Button();
            this.btnSetDefault = new System.Windows.Forms.Button();
            this.categoryUC8 = new ObreBex.SportsGame.CategoryUC();
            this.categoryUC7 = new ObreBex.SportsGame.CategoryUC();
            this.categoryUC6 = new ObreBex.SportsGame.CategoryUC();
            this.categoryUC5 = new ObreBex.SportsGame.CategoryUC();
            this.categoryUC4 = new ObreBex.SportsGame.CategoryUC();
            this.categoryUC3 = new ObreBex.SportsGame.CategoryUC();
            this.categoryUC2 = new ObreBex.SportsGame.CategoryUC();
            this.categoryUC1 = new ObreBex.SportsGame.CategoryUC();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chkDefault = new System.Windows.Forms.CheckBox();
            this.txtCategoryName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnStorno = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lblWarning);
            this.groupBox2.Controls.Add(this.btnReset);
            this.groupBox2.Controls.Add(this.btnSetDefault);
            this.groupBox2.Controls.Add(this.categoryUC8);
            this.groupBox2.Controls.Add(this.categoryUC7);
            this.groupBox2.Controls.Add(this.categoryUC6);
            this.groupBox2.Controls.Add(this.categoryUC5);
            this.groupBox2.Controls.Add(this.categoryUC4);
            this.groupBox2.Controls.Add(this.categoryUC3);
            this.groupBox2.Controls.Add(this.categoryUC2);
            this.groupBox2.Controls.Add(this.categoryUC1);
            this.groupBox2.Location = new System.Drawing.Point(12, 101);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(688, 334);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Detaily kategorie";
            // 
            // lblWarning
            // 
            this.lblWarning.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblWarning.ForeColor = System.Drawing.Color.Red;
            this.lblWarning.Location = new System.Drawing.Point(6, 270);
            this.lblWarning.Name = "lblWarning";
            this.lblWarning.Size = new System.Drawing.Size(375, 50);
            this.lblWarning.TabIndex = 19;
            this.lblWarning.Text = "Kategorie, lze nastavit pouze při vytváření sportovních her.\r\nDefinované kategorie pro muže či ženy musí tvořit souvislou řadu začínající od 0 do 100 let věku.\r\n";
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(572, 292);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(110, 26);
            this.btnReset.TabIndex = 18;
            this.btnReset.Text = "Reset";
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnSetDefault
            // 
            this.btnSetDefault.Location = new System.Drawing.Point(421, 292);
            this.btnSetDefault.Name = "btnSetDefault";
            this.btnSetDefault.Size = new System.Drawing.Size(145, 26);
            this.btnSetDefault.TabIndex = 17;
            this.btnSetDefault.Text = "Nastav výchozí hodnoty";
            this.btnSetDefault.UseVisualStyleBackColor = true;
            this.btnSetDefault.Visible = false;
            this.btnSetDefault.Click += new System.EventHandler(this.btnSetDefault_Click);
            // 
            // categoryUC8
            // 
            this.categoryUC8.Code = "";
            this.categoryUC8.ForSex = CoolFramework.Core.Validation.Sex.Male;
            this.categoryUC8.FromAge = 0;
            this.categoryUC8.IsEnabled = true;
            this.categoryUC8.IsSelected = false;
            this.categoryUC8.Location = new System.Drawing.Point(6, 236);
            this.categoryUC8.Name = "categoryUC8";
            this.categoryUC8.Size = new System.Drawing.Size(645, 31);
            this.categoryUC8.TabIndex = 15;
            this.categoryUC8.ToAge = 100;
            // 
            // categoryUC7
            // 
            this.categoryUC7.Code = "";
            this.categoryUC7.ForSex = CoolFramework.Core.Validation.Sex.Male;
            this.categoryUC7.FromAge = 0;
            this.categoryUC7.IsEnabled = true;
            this.categoryUC7.IsSelected = false;
            this.categoryUC7.Location = new System.Drawing.Point(6, 205);
            this.categoryUC7.Name = "categoryUC7";
            this.categoryUC7.Size = new System.Drawing.Size(645, 31);
            this.categoryUC7.TabIndex = 14;
            this.categoryUC7.ToAge = 100;
            // 
            // categoryUC6
            // 
            this.categoryUC6.Code = "";
            this.categoryUC6.ForSex = CoolFramework.Core.Validation.Sex.Male;
            this.categoryUC6.FromAge = 0;
            this.categoryUC6.IsEnabled = true;
            this.categoryUC6.IsSelected = false;
            this.categoryUC6.Location = new System.Drawing.Point(6, 174);
            this.categoryUC6.Name = "categoryUC6";
            this.categoryUC6.Size = new System.Drawing.Size(645, 31);
            this.categoryUC6.TabIndex = 13;
            this.categoryUC6.ToAge = 100;
            // 
            // categoryUC5
            // 
            this.categoryUC5.Code = "";
            this.categoryUC5.ForSex = CoolFramework.Core.Validation.Sex.Male;
            this.categoryUC5.FromAge = 0;
            this.categoryUC5.IsEnabled = true;
            this.categoryUC5.IsSelected = false;
            this.categoryUC5.Location = new System.Drawing.Point(6, 143);
            this.categoryUC5.Name = "categoryUC5";
            this.categoryUC5.Size = new System.Drawing.Size(645, 31);
            this.categoryUC5.TabIndex = 12;
            this.categoryUC5.ToAge = 100;
            // 
            // categoryUC4
            // 
            this.categoryUC4.Code = "";
            this.categoryUC4.ForSex = CoolFramework.Core.Validation.Sex.Male;
            this.categoryUC4.FromAge = 0;
            this.categoryUC4.IsEnabled = true;
            this.categoryUC4.IsSelected = false;
            this.categoryUC4.Location = new System.Drawing.Point(6, 112);
            this.categoryUC4.Name = "categoryUC4";
            this.categoryUC4.Size = new System.Drawing.Size(645, 31);
            this.categoryUC4.TabIndex = 11;
            this.categoryUC4.ToAge = 100;
            // 
            // categoryUC3
            // 
            this.categoryUC3.Code = "";
            this.categoryUC3.ForSex = CoolFramework.Core.Validation.Sex.Male;
            this.categoryUC3.FromAge = 0;
            this.categoryUC3.IsEnabled = true;
            this.categoryUC3.IsSelected = false;
            this.categoryUC3.Location = new System.Drawing.Point(6, 81);
            this.categoryUC3.Name = "categoryUC3";
            this.categoryUC3.Size = new System.Drawing.Size(645, 31);
            this.categoryUC3.TabIndex = 10;
            this.categoryUC3.ToAge = 100;
            // 
            // categoryUC2
            // 
            this.categoryUC2.Code = "";
            this.categoryUC2.ForSex = CoolFramework.Core.Validation.Sex.Male;
            this.categoryUC2.FromAge = 0;
            this.categoryUC2.IsEnabled = true;
            this.categoryUC2.IsSelected = false;
            this.categoryUC2.Location = new System.Drawing.Point(6, 50);
            this.categoryUC2.Name = "categoryUC2";
            this.categoryUC2.Size = new System.Drawing.Size(645, 31);
            this.categoryUC2.TabIndex = 9;
            this.categoryUC2.ToAge = 100;
            // 
            // categoryUC1
            // 
            this.categoryUC1.Code = "";
            this.categoryUC1.ForSex = CoolFramework.Core.Validation.Sex.Male;
            this.categoryUC1.FromAge = 0;
            this.categoryUC1.IsEnabled = true;
            this.categoryUC1.IsSelected = false;
            this.categoryUC1.Location = new System.Drawing.Point(6, 19);
            this.categoryUC1.Name = "categoryUC1";
            this.categoryUC1.Size = new System.Drawing.Size(645, 31);
            this.categoryUC1.TabIndex = 8;
            this.categoryUC1.ToAge = 100;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chkDefault);
            this.groupBox1.Controls.Add(this.txtCategoryName);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(409, 83);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Kategorie";
            // 
            // chkDefault
            // 
            this.chkDefault.AutoSize = true;
            this.chkDefault.Enabled = false;
            this.chkDefault.Location = new System.Drawing.Point(106, 52);
            this.chkDefault.Name = "chkDefault";
            this.chkDefault.Size = new System.Drawing.Size(15, 14);
            this.chkDefault.TabIndex = 3;
            this.chkDefault.UseVisualStyleBackColor = true;
            // 
            // txtCategoryName
            // 
            this.txtCategoryName.Location = new System.Drawing.Point(106, 23);
            this.txtCategoryName.Name = "txtCategoryName";
            this.txtCategoryName.Size = new System.Drawing.Size(228, 20);
            this.txtCategoryName.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 53);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(46, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Výchozí";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(6, 26);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(85, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Název kategorie";
            // 
            // btnStorno
            // 
            this.btnStorno.Image = global::ObreBex.Properties.Resources.Close;
            this.btnStorno.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnStorno.Location = new System.Drawing.Point(610, 450);
            this.btnStorno.Name = "btnStorno";
            this.btnStorno.Size = new System.Drawing.Size(90, 26);
            this.btnStorno.TabIndex = 4;
            this.btnStorno.Text = "Storno";
            this.btnStorno.UseVisualStyleBackColor = true;
            this.btnStorno.Click += new System.EventHandler(this.btnStorno_Click);
            // 
            // btnSave
            // 
            this.btnSave.Image = global::ObreBex.Properties.Resources.Save;
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(10, 450);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(93, 26);
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "Uložit";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // frmCategoryGroupsEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(709, 485);
            this.Controls.Add(this.btnStorno);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmCategoryGroupsEdit";
            this.Text = "Kategorie skupiny";
            this.groupBox2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button btnReset;
        private System.Windows.Forms.Button btnSetDefault;
        private CategoryUC categoryUC8;
        private CategoryUC categoryUC7;
        private CategoryUC categoryUC6;
        private CategoryUC categoryUC5;
        private CategoryUC categoryUC4;
        private CategoryUC categoryUC3;
        private CategoryUC categoryUC2;
        private CategoryUC categoryUC1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox chkDefault;
        private System.Windows.Forms.TextBox txtCategoryName;
        private System.Windows.Forms.Button btnStorno;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private System.Windows.Forms.Label lblWarning;
    }
}
