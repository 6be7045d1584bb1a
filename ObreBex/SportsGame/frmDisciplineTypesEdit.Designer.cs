namespace ObreBex.SportsGame {
    partial class frmDisciplineTypesEdit {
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.cmbCategoryGroup = new System.Windows.Forms.ComboBox();
            this.cmbMetric = new System.Windows.Forms.ComboBox();
            this.cmbMetricFormat = new System.Windows.Forms.ComboBox();
            this.cmbEvaluate = new System.Windows.Forms.ComboBox();
            this.cmbMembers = new System.Windows.Forms.ComboBox();
            this.numScale = new System.Windows.Forms.NumericUpDown();
            this.numTries = new System.Windows.Forms.NumericUpDown();
            this.numMembersCount = new System.Windows.Forms.NumericUpDown();
            this.dgTries = new System.Windows.Forms.DataGridView();
            this.TryNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TryName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnStorno = new System.Windows.Forms.Button();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numScale)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTries)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMembersCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgTries)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.txtName);
            this.groupBox1.Controls.Add(this.txtDescription);
            this.groupBox1.Controls.Add(this.cmbCategoryGroup);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(490, 135);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Typ disciplíny";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.cmbMetric);
            this.groupBox2.Controls.Add(this.cmbMetricFormat);
            this.groupBox2.Controls.Add(this.cmbEvaluate);
            this.groupBox2.Controls.Add(this.numScale);
            this.groupBox2.Location = new System.Drawing.Point(12, 153);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(490, 108);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Měření a hodnocení";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Controls.Add(this.numTries);
            this.groupBox3.Controls.Add(this.dgTries);
            this.groupBox3.Location = new System.Drawing.Point(12, 267);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(490, 152);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Pokusy";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label9);
            this.groupBox4.Controls.Add(this.label10);
            this.groupBox4.Controls.Add(this.cmbMembers);
            this.groupBox4.Controls.Add(this.numMembersCount);
            this.groupBox4.Location = new System.Drawing.Point(12, 425);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(490, 55);
            this.groupBox4.TabIndex = 3;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Členové";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(6, 25);
            this.label1.Name = "label1";
            this.label1.TabIndex = 4;
            this.label1.Text = "Název";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 51);
            this.label2.Name = "label2";
            this.label2.TabIndex = 5;
            this.label2.Text = "Popis";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label3.Location = new System.Drawing.Point(6, 100);
            this.label3.Name = "label3";
            this.label3.TabIndex = 6;
            this.label3.Text = "Skupina kategorií";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label4.Location = new System.Drawing.Point(6, 25);
            this.label4.Name = "label4";
            this.label4.TabIndex = 7;
            this.label4.Text = "Metrika";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label5.Location = new System.Drawing.Point(255, 25);
            this.label5.Name = "label5";
            this.label5.TabIndex = 8;
            this.label5.Text = "Formát";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 52);
            this.label6.Name = "label6";
            this.label6.TabIndex = 9;
            this.label6.Text = "Měřítko";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 79);
            this.label7.Name = "label7";
            this.label7.TabIndex = 10;
            this.label7.Text = "Hodnocení pokusů";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 25);
            this.label8.Name = "label8";
            this.label8.TabIndex = 11;
            this.label8.Text = "Počet pokusů";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(6, 25);
            this.label9.Name = "label9";
            this.label9.TabIndex = 12;
            this.label9.Text = "Členství";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(335, 25);
            this.label10.Name = "label10";
            this.label10.TabIndex = 13;
            this.label10.Text = "Počet členů";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(120, 22);
            this.txtName.MaxLength = 50;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(350, 20);
            this.txtName.TabIndex = 14;
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(120, 48);
            this.txtDescription.MaxLength = 250;
            this.txtDescription.Multiline = true;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(350, 40);
            this.txtDescription.TabIndex = 15;
            // 
            // cmbCategoryGroup
            // 
            this.cmbCategoryGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCategoryGroup.FormattingEnabled = true;
            this.cmbCategoryGroup.Location = new System.Drawing.Point(120, 97);
            this.cmbCategoryGroup.Name = "cmbCategoryGroup";
            this.cmbCategoryGroup.Size = new System.Drawing.Size(230, 21);
            this.cmbCategoryGroup.TabIndex = 16;
            // 
            // cmbMetric
            // 
            this.cmbMetric.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMetric.FormattingEnabled = true;
            this.cmbMetric.Location = new System.Drawing.Point(120, 22);
            this.cmbMetric.Name = "cmbMetric";
            this.cmbMetric.Size = new System.Drawing.Size(120, 21);
            this.cmbMetric.TabIndex = 17;
            this.cmbMetric.SelectedIndexChanged += new System.EventHandler(this.cmbMetric_SelectedIndexChanged);
            // 
            // cmbMetricFormat
            // 
            this.cmbMetricFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMetricFormat.FormattingEnabled = true;
            this.cmbMetricFormat.Location = new System.Drawing.Point(305, 22);
            this.cmbMetricFormat.Name = "cmbMetricFormat";
            this.cmbMetricFormat.Size = new System.Drawing.Size(165, 21);
            this.cmbMetricFormat.TabIndex = 18;
            // 
            // cmbEvaluate
            // 
            this.cmbEvaluate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEvaluate.FormattingEnabled = true;
            this.cmbEvaluate.Location = new System.Drawing.Point(120, 76);
            this.cmbEvaluate.Name = "cmbEvaluate";
            this.cmbEvaluate.Size = new System.Drawing.Size(180, 21);
            this.cmbEvaluate.TabIndex = 19;
            // 
            // cmbMembers
            // 
            this.cmbMembers.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMembers.FormattingEnabled = true;
            this.cmbMembers.Location = new System.Drawing.Point(120, 22);
            this.cmbMembers.Name = "cmbMembers";
            this.cmbMembers.Size = new System.Drawing.Size(200, 21);
            this.cmbMembers.TabIndex = 20;
            this.cmbMembers.SelectedIndexChanged += new System.EventHandler(this.cmbMembers_SelectedIndexChanged);
            // 
            // numScale
            // 
            this.numScale.Location = new System.Drawing.Point(120, 49);
            this.numScale.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numScale.Name = "numScale";
            this.numScale.Size = new System.Drawing.Size(60, 20);
            this.numScale.TabIndex = 21;
            // 
            // numTries
            // 
            this.numTries.Location = new System.Drawing.Point(120, 22);
            this.numTries.Maximum = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.numTries.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numTries.Name = "numTries";
            this.numTries.Size = new System.Drawing.Size(50, 20);
            this.numTries.TabIndex = 22;
            this.numTries.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numTries.ValueChanged += new System.EventHandler(this.numTries_ValueChanged);
            // 
            // numMembersCount
            // 
            this.numMembersCount.Location = new System.Drawing.Point(410, 22);
            this.numMembersCount.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.numMembersCount.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numMembersCount.Name = "numMembersCount";
            this.numMembersCount.Size = new System.Drawing.Size(60, 20);
            this.numMembersCount.TabIndex = 23;
            this.numMembersCount.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // dgTries
            // 
            this.dgTries.AllowUserToAddRows = false;
            this.dgTries.AllowUserToDeleteRows = false;
            this.dgTries.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgTries.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.TryNum,
            this.TryName});
            this.dgTries.Location = new System.Drawing.Point(120, 48);
            this.dgTries.Name = "dgTries";
            this.dgTries.RowHeadersVisible = false;
            this.dgTries.Size = new System.Drawing.Size(350, 97);
            this.dgTries.TabIndex = 24;
            // 
            // TryNum
            // 
            this.TryNum.HeaderText = "Pokus";
            this.TryNum.Name = "TryNum";
            this.TryNum.ReadOnly = true;
            this.TryNum.Width = 50;
            // 
            // TryName
            // 
            this.TryName.HeaderText = "Název pokusu";
            this.TryName.MaxInputLength = 50;
            this.TryName.Name = "TryName";
            this.TryName.Width = 270;
            // 
            // btnSave
            // 
            this.btnSave.Image = global::ObreBex.Properties.Resources.Save;
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(12, 490);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(93, 26);
            this.btnSave.TabIndex = 25;
            this.btnSave.Text = "Uložit";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnStorno
            // 
            this.btnStorno.Image = global::ObreBex.Properties.Resources.Close;
            this.btnStorno.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnStorno.Location = new System.Drawing.Point(412, 490);
            this.btnStorno.Name = "btnStorno";
            this.btnStorno.Size = new System.Drawing.Size(90, 26);
            this.btnStorno.TabIndex = 26;
            this.btnStorno.Text = "Storno";
            this.btnStorno.UseVisualStyleBackColor = true;
            this.btnStorno.Click += new System.EventHandler(this.btnStorno_Click);
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // frmDisciplineTypesEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(514, 525);
            this.Controls.Add(this.btnStorno);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmDisciplineTypesEdit";
            this.Text = "Typ disciplíny";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numScale)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTries)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMembersCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgTries)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.TextBox txtDescription;
        private System.Windows.Forms.ComboBox cmbCategoryGroup;
        private System.Windows.Forms.ComboBox cmbMetric;
        private System.Windows.Forms.ComboBox cmbMetricFormat;
        private System.Windows.Forms.ComboBox cmbEvaluate;
        private System.Windows.Forms.ComboBox cmbMembers;
        private System.Windows.Forms.NumericUpDown numScale;
        private System.Windows.Forms.NumericUpDown numTries;
        private System.Windows.Forms.NumericUpDown numMembersCount;
        private System.Windows.Forms.DataGridView dgTries;
        private System.Windows.Forms.DataGridViewTextBoxColumn TryNum;
        private System.Windows.Forms.DataGridViewTextBoxColumn TryName;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnStorno;
        private System.Windows.Forms.ErrorProvider errorProvider;
    }
}
