namespace ObreBex.Print
{
    partial class frmPrintListEdit
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.btnTreeUnselectAll = new System.Windows.Forms.Button();
            this.btnTreeSelectAll = new System.Windows.Forms.Button();
            this.gbSportsman = new System.Windows.Forms.GroupBox();
            this.gbExpeditions = new System.Windows.Forms.GroupBox();
            this.cmbExpedtionCountType = new System.Windows.Forms.ComboBox();
            this.txtNumExpeditionCount = new System.Windows.Forms.NumericUpDown();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.cmbEvaluate = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.cmbCategories = new System.Windows.Forms.ComboBox();
            this.chkEvaluateCategory = new System.Windows.Forms.CheckBox();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.ntxtPositions = new System.Windows.Forms.NumericUpDown();
            this.cmbIndividual = new System.Windows.Forms.ComboBox();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.txtName = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnStorno = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.btnPrint = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.chkEvaluateGenderOnly = new System.Windows.Forms.CheckBox();
            this.rbDiscAllDisciplines = new System.Windows.Forms.RadioButton();
            this.rbDiscAllTypeDisciplines = new System.Windows.Forms.RadioButton();
            this.rbDiscAtleastOne = new System.Windows.Forms.RadioButton();
            this.groupBox1.SuspendLayout();
            this.gbSportsman.SuspendLayout();
            this.gbExpeditions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumExpeditionCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ntxtPositions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chkEvaluateGenderOnly);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.btnTreeUnselectAll);
            this.groupBox1.Controls.Add(this.btnTreeSelectAll);
            this.groupBox1.Controls.Add(this.gbSportsman);
            this.groupBox1.Controls.Add(this.gbExpeditions);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.cmbCategories);
            this.groupBox1.Controls.Add(this.chkEvaluateCategory);
            this.groupBox1.Controls.Add(this.treeView1);
            this.groupBox1.Controls.Add(this.ntxtPositions);
            this.groupBox1.Controls.Add(this.cmbIndividual);
            this.groupBox1.Controls.Add(this.txtDescription);
            this.groupBox1.Controls.Add(this.txtName);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(731, 477);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Tisková sestava";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(457, 146);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 13);
            this.label6.TabIndex = 24;
            this.label6.Text = "Disciplíny";
            // 
            // btnTreeUnselectAll
            // 
            this.btnTreeUnselectAll.Location = new System.Drawing.Point(552, 437);
            this.btnTreeUnselectAll.Name = "btnTreeUnselectAll";
            this.btnTreeUnselectAll.Size = new System.Drawing.Size(75, 23);
            this.btnTreeUnselectAll.TabIndex = 23;
            this.btnTreeUnselectAll.Text = "Odznač vše";
            this.btnTreeUnselectAll.UseVisualStyleBackColor = true;
            this.btnTreeUnselectAll.Click += new System.EventHandler(this.btnTreeUnselectAll_Click);
            // 
            // btnTreeSelectAll
            // 
            this.btnTreeSelectAll.Location = new System.Drawing.Point(460, 437);
            this.btnTreeSelectAll.Name = "btnTreeSelectAll";
            this.btnTreeSelectAll.Size = new System.Drawing.Size(75, 23);
            this.btnTreeSelectAll.TabIndex = 22;
            this.btnTreeSelectAll.Text = "Označ vše";
            this.btnTreeSelectAll.UseVisualStyleBackColor = true;
            this.btnTreeSelectAll.Click += new System.EventHandler(this.btnTreeSelectAll_Click);
            // 
            // gbSportsman
            // 
            this.gbSportsman.Controls.Add(this.rbDiscAtleastOne);
            this.gbSportsman.Controls.Add(this.rbDiscAllTypeDisciplines);
            this.gbSportsman.Controls.Add(this.rbDiscAllDisciplines);
            this.gbSportsman.Location = new System.Drawing.Point(22, 146);
            this.gbSportsman.Name = "gbSportsman";
            this.gbSportsman.Size = new System.Drawing.Size(413, 111);
            this.gbSportsman.TabIndex = 21;
            this.gbSportsman.TabStop = false;
            this.gbSportsman.Text = "Jednotlivec";
            // 
            // gbExpeditions
            // 
            this.gbExpeditions.Controls.Add(this.cmbExpedtionCountType);
            this.gbExpeditions.Controls.Add(this.txtNumExpeditionCount);
            this.gbExpeditions.Controls.Add(this.label9);
            this.gbExpeditions.Controls.Add(this.label10);
            this.gbExpeditions.Controls.Add(this.cmbEvaluate);
            this.gbExpeditions.Controls.Add(this.label4);
            this.gbExpeditions.Enabled = false;
            this.gbExpeditions.Location = new System.Drawing.Point(22, 276);
            this.gbExpeditions.Name = "gbExpeditions";
            this.gbExpeditions.Size = new System.Drawing.Size(413, 155);
            this.gbExpeditions.TabIndex = 20;
            this.gbExpeditions.TabStop = false;
            this.gbExpeditions.Text = "Výpravy";
            // 
            // cmbExpedtionCountType
            // 
            this.cmbExpedtionCountType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbExpedtionCountType.FormattingEnabled = true;
            this.cmbExpedtionCountType.Items.AddRange(new object[] {
            "Minimální definovaný počet členů",
            "Limit výpravy",
            "Skutečný počet členů"});
            this.cmbExpedtionCountType.Location = new System.Drawing.Point(151, 62);
            this.cmbExpedtionCountType.Name = "cmbExpedtionCountType";
            this.cmbExpedtionCountType.Size = new System.Drawing.Size(233, 21);
            this.cmbExpedtionCountType.TabIndex = 17;
            this.cmbExpedtionCountType.SelectedIndexChanged += new System.EventHandler(this.cmbExpedtionCountType_SelectedIndexChanged);
            // 
            // txtNumExpeditionCount
            // 
            this.txtNumExpeditionCount.Location = new System.Drawing.Point(151, 100);
            this.txtNumExpeditionCount.Name = "txtNumExpeditionCount";
            this.txtNumExpeditionCount.Size = new System.Drawing.Size(55, 20);
            this.txtNumExpeditionCount.TabIndex = 19;
            this.txtNumExpeditionCount.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(16, 57);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(116, 26);
            this.label9.TabIndex = 16;
            this.label9.Text = "Počet členů výpravy\r\n( pro výpočet průměru )\r\n";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(16, 100);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(126, 13);
            this.label10.TabIndex = 18;
            this.label10.Text = "Min. počet členů výpravy";
            // 
            // cmbEvaluate
            // 
            this.cmbEvaluate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEvaluate.FormattingEnabled = true;
            this.cmbEvaluate.Items.AddRange(new object[] {
            "Průměrná hodnota bodů",
            "Celkový součet bodů"});
            this.cmbEvaluate.Location = new System.Drawing.Point(151, 19);
            this.cmbEvaluate.Name = "cmbEvaluate";
            this.cmbEvaluate.Size = new System.Drawing.Size(233, 21);
            this.cmbEvaluate.TabIndex = 8;
            this.cmbEvaluate.SelectedIndexChanged += new System.EventHandler(this.cmbEvaluate_SelectedIndexChanged);
            this.cmbEvaluate.Validating += new System.ComponentModel.CancelEventHandler(this.cmbEvaluate_Validating);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(15, 27);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(71, 13);
            this.label4.TabIndex = 3;
            this.label4.Text = "Vyhodnocení";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(457, 56);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(52, 13);
            this.label8.TabIndex = 15;
            this.label8.Text = "Kategorie";
            // 
            // cmbCategories
            // 
            this.cmbCategories.DisplayMember = "Name";
            this.cmbCategories.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCategories.FormattingEnabled = true;
            this.cmbCategories.Location = new System.Drawing.Point(460, 80);
            this.cmbCategories.Name = "cmbCategories";
            this.cmbCategories.Size = new System.Drawing.Size(257, 21);
            this.cmbCategories.TabIndex = 14;
            this.cmbCategories.ValueMember = "ID";
            this.cmbCategories.SelectedIndexChanged += new System.EventHandler(this.cmbCategories_SelectedIndexChanged);
            // 
            // chkEvaluateCategory
            // 
            this.chkEvaluateCategory.AutoSize = true;
            this.chkEvaluateCategory.Checked = true;
            this.chkEvaluateCategory.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkEvaluateCategory.Location = new System.Drawing.Point(460, 28);
            this.chkEvaluateCategory.Name = "chkEvaluateCategory";
            this.chkEvaluateCategory.Size = new System.Drawing.Size(167, 17);
            this.chkEvaluateCategory.TabIndex = 13;
            this.chkEvaluateCategory.Text = "Zohlednit kategorie sportovců";
            this.chkEvaluateCategory.UseVisualStyleBackColor = true;
            this.chkEvaluateCategory.CheckedChanged += new System.EventHandler(this.chkEvaluateCategory_CheckedChanged);
            // 
            // treeView1
            // 
            this.treeView1.CheckBoxes = true;
            this.treeView1.Location = new System.Drawing.Point(460, 162);
            this.treeView1.Name = "treeView1";
            this.treeView1.Size = new System.Drawing.Size(257, 269);
            this.treeView1.TabIndex = 10;
            this.treeView1.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterCheck);
            // 
            // ntxtPositions
            // 
            this.ntxtPositions.Location = new System.Drawing.Point(125, 118);
            this.ntxtPositions.Name = "ntxtPositions";
            this.ntxtPositions.Size = new System.Drawing.Size(72, 20);
            this.ntxtPositions.TabIndex = 9;
            this.ntxtPositions.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            // 
            // cmbIndividual
            // 
            this.cmbIndividual.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIndividual.FormattingEnabled = true;
            this.cmbIndividual.Items.AddRange(new object[] {
            "Jednotlivci",
            "Výpravy"});
            this.cmbIndividual.Location = new System.Drawing.Point(125, 85);
            this.cmbIndividual.Name = "cmbIndividual";
            this.cmbIndividual.Size = new System.Drawing.Size(233, 21);
            this.cmbIndividual.TabIndex = 7;
            this.cmbIndividual.SelectedIndexChanged += new System.EventHandler(this.cmbIndividual_SelectedIndexChanged);
            this.cmbIndividual.Validating += new System.ComponentModel.CancelEventHandler(this.cmbIndividual_Validating);
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(125, 56);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(310, 20);
            this.txtDescription.TabIndex = 6;
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(125, 26);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(129, 20);
            this.txtName.TabIndex = 5;
            this.txtName.Validating += new System.ComponentModel.CancelEventHandler(this.txtName_Validating);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(19, 118);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(63, 13);
            this.label5.TabIndex = 4;
            this.label5.Text = "Počet pozic";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(19, 88);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(40, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Určení";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label2.Location = new System.Drawing.Point(19, 59);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(67, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Text sestavy";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(19, 29);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(38, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Název";
            // 
            // btnStorno
            // 
            this.btnStorno.Image = global::ObreBex.Properties.Resources.Close;
            this.btnStorno.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnStorno.Location = new System.Drawing.Point(655, 495);
            this.btnStorno.Name = "btnStorno";
            this.btnStorno.Size = new System.Drawing.Size(88, 28);
            this.btnStorno.TabIndex = 1;
            this.btnStorno.Text = "Storno";
            this.btnStorno.UseVisualStyleBackColor = true;
            this.btnStorno.Click += new System.EventHandler(this.btnStorno_Click);
            // 
            // btnSave
            // 
            this.btnSave.Image = global::ObreBex.Properties.Resources.Save;
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(12, 495);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(88, 28);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "Uložit";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // btnPrint
            // 
            this.btnPrint.Enabled = false;
            this.btnPrint.Image = global::ObreBex.Properties.Resources.Print;
            this.btnPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPrint.Location = new System.Drawing.Point(121, 495);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(118, 28);
            this.btnPrint.TabIndex = 3;
            this.btnPrint.Text = "Tisk sestavy";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // chkEvaluateGenderOnly
            // 
            this.chkEvaluateGenderOnly.AutoSize = true;
            this.chkEvaluateGenderOnly.Checked = true;
            this.chkEvaluateGenderOnly.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkEvaluateGenderOnly.Location = new System.Drawing.Point(460, 114);
            this.chkEvaluateGenderOnly.Name = "chkEvaluateGenderOnly";
            this.chkEvaluateGenderOnly.Size = new System.Drawing.Size(210, 17);
            this.chkEvaluateGenderOnly.TabIndex = 25;
            this.chkEvaluateGenderOnly.Text = "Zohlednit pouze muže/ženy z kategorií";
            this.chkEvaluateGenderOnly.UseVisualStyleBackColor = true;
            this.chkEvaluateGenderOnly.CheckedChanged += new System.EventHandler(this.chkEvaluateGenderOnly_CheckedChanged);
            // 
            // rbDiscAllDisciplines
            // 
            this.rbDiscAllDisciplines.AutoSize = true;
            this.rbDiscAllDisciplines.Location = new System.Drawing.Point(18, 51);
            this.rbDiscAllDisciplines.Name = "rbDiscAllDisciplines";
            this.rbDiscAllDisciplines.Size = new System.Drawing.Size(251, 17);
            this.rbDiscAllDisciplines.TabIndex = 1;
            this.rbDiscAllDisciplines.Tag = "1";
            this.rbDiscAllDisciplines.Text = "Povinná účast ve všech zvolených disciplínách";
            this.rbDiscAllDisciplines.UseVisualStyleBackColor = true;
            // 
            // rbDiscAllTypeDisciplines
            // 
            this.rbDiscAllTypeDisciplines.AutoSize = true;
            this.rbDiscAllTypeDisciplines.Location = new System.Drawing.Point(18, 74);
            this.rbDiscAllTypeDisciplines.Name = "rbDiscAllTypeDisciplines";
            this.rbDiscAllTypeDisciplines.Size = new System.Drawing.Size(324, 17);
            this.rbDiscAllTypeDisciplines.TabIndex = 2;
            this.rbDiscAllTypeDisciplines.Tag = "2";
            this.rbDiscAllTypeDisciplines.Text = "Povinná účast ve všech typech disciplín ze zvolených disciplín";
            this.rbDiscAllTypeDisciplines.UseVisualStyleBackColor = true;
            // 
            // rbDiscAtleastOne
            // 
            this.rbDiscAtleastOne.AutoSize = true;
            this.rbDiscAtleastOne.Checked = true;
            this.rbDiscAtleastOne.Location = new System.Drawing.Point(18, 28);
            this.rbDiscAtleastOne.Name = "rbDiscAtleastOne";
            this.rbDiscAtleastOne.Size = new System.Drawing.Size(181, 17);
            this.rbDiscAtleastOne.TabIndex = 3;
            this.rbDiscAtleastOne.TabStop = true;
            this.rbDiscAtleastOne.Tag = "0";
            this.rbDiscAtleastOne.Text = "Účast alespoň v jedné z disciplín";
            this.rbDiscAtleastOne.UseVisualStyleBackColor = true;
            // 
            // frmPrintListEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(756, 535);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnStorno);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmPrintListEdit";
            this.Text = "Tisková sestava";
            this.Load += new System.EventHandler(this.frmPrintListEdit_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.gbSportsman.ResumeLayout(false);
            this.gbSportsman.PerformLayout();
            this.gbExpeditions.ResumeLayout(false);
            this.gbExpeditions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumExpeditionCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ntxtPositions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtDescription;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.NumericUpDown ntxtPositions;
        private System.Windows.Forms.ComboBox cmbEvaluate;
        private System.Windows.Forms.ComboBox cmbIndividual;
        private System.Windows.Forms.Button btnStorno;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private System.Windows.Forms.TreeView treeView1;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.CheckBox chkEvaluateCategory;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cmbCategories;
        private System.Windows.Forms.NumericUpDown txtNumExpeditionCount;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox cmbExpedtionCountType;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.GroupBox gbExpeditions;
        private System.Windows.Forms.GroupBox gbSportsman;
        private System.Windows.Forms.Button btnTreeUnselectAll;
        private System.Windows.Forms.Button btnTreeSelectAll;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.CheckBox chkEvaluateGenderOnly;
        private System.Windows.Forms.RadioButton rbDiscAtleastOne;
        private System.Windows.Forms.RadioButton rbDiscAllTypeDisciplines;
        private System.Windows.Forms.RadioButton rbDiscAllDisciplines;
    }
}
