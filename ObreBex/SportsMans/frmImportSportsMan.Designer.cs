namespace ObreBex.SportsMans
{
    partial class frmImportSportsMan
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
            this.panMainTableLayout = new System.Windows.Forms.TableLayoutPanel();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.panBottomMainPanel = new System.Windows.Forms.TableLayoutPanel();
            this.panLeft = new System.Windows.Forms.Panel();
            this.btnImport = new System.Windows.Forms.Button();
            this.panBottomRight = new System.Windows.Forms.Panel();
            this.btnStorno = new System.Windows.Forms.Button();
            this.State = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StartNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Expedition = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Email = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Phone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CardNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BirthNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Surname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FirstName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dbData = new System.Windows.Forms.DataGridView();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonClear = new System.Windows.Forms.ToolStripButton();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.vymazatSloupceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panMainTableLayout.SuspendLayout();
            this.panBottomMainPanel.SuspendLayout();
            this.panLeft.SuspendLayout();
            this.panBottomRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dbData)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panMainTableLayout
            // 
            this.panMainTableLayout.ColumnCount = 1;
            this.panMainTableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.panMainTableLayout.Controls.Add(this.panBottomMainPanel, 0, 2);
            this.panMainTableLayout.Controls.Add(this.dbData, 0, 1);
            this.panMainTableLayout.Controls.Add(this.toolStrip1, 0, 0);
            this.panMainTableLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panMainTableLayout.Location = new System.Drawing.Point(0, 0);
            this.panMainTableLayout.Name = "panMainTableLayout";
            this.panMainTableLayout.RowCount = 3;
            this.panMainTableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.panMainTableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.panMainTableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.panMainTableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.panMainTableLayout.Size = new System.Drawing.Size(894, 504);
            this.panMainTableLayout.TabIndex = 0;
            // 
            // openFileDialog
            // 
            this.openFileDialog.DefaultExt = "csv";
            this.openFileDialog.Filter = "CSV Soubor|*.csv";
            this.openFileDialog.Title = "Vyber soubor pro export";
            // 
            // panBottomMainPanel
            // 
            this.panBottomMainPanel.ColumnCount = 2;
            this.panBottomMainPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.panBottomMainPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 164F));
            this.panBottomMainPanel.Controls.Add(this.panLeft, 0, 0);
            this.panBottomMainPanel.Controls.Add(this.panBottomRight, 1, 0);
            this.panBottomMainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panBottomMainPanel.Location = new System.Drawing.Point(3, 462);
            this.panBottomMainPanel.Name = "panBottomMainPanel";
            this.panBottomMainPanel.RowCount = 1;
            this.panBottomMainPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.panBottomMainPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.panBottomMainPanel.Size = new System.Drawing.Size(888, 39);
            this.panBottomMainPanel.TabIndex = 2;
            // 
            // panLeft
            // 
            this.panLeft.Controls.Add(this.btnImport);
            this.panLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panLeft.Location = new System.Drawing.Point(3, 3);
            this.panLeft.Name = "panLeft";
            this.panLeft.Size = new System.Drawing.Size(718, 33);
            this.panLeft.TabIndex = 0;
            // 
            // btnImport
            // 
            this.btnImport.Image = global::ObreBex.Properties.Resources.Save;
            this.btnImport.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnImport.Location = new System.Drawing.Point(0, 3);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(93, 30);
            this.btnImport.TabIndex = 0;
            this.btnImport.Text = "Ulož";
            this.btnImport.UseVisualStyleBackColor = true;
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // panBottomRight
            // 
            this.panBottomRight.Controls.Add(this.btnStorno);
            this.panBottomRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panBottomRight.Location = new System.Drawing.Point(727, 3);
            this.panBottomRight.Name = "panBottomRight";
            this.panBottomRight.Size = new System.Drawing.Size(158, 33);
            this.panBottomRight.TabIndex = 1;
            // 
            // btnStorno
            // 
            this.btnStorno.Image = global::ObreBex.Properties.Resources.Close;
            this.btnStorno.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnStorno.Location = new System.Drawing.Point(65, 3);
            this.btnStorno.Name = "btnStorno";
            this.btnStorno.Size = new System.Drawing.Size(93, 30);
            this.btnStorno.TabIndex = 1;
            this.btnStorno.Text = "Zavřít";
            this.btnStorno.UseVisualStyleBackColor = true;
            this.btnStorno.Click += new System.EventHandler(this.btnStorno_Click);
            // 
            // State
            // 
            this.State.HeaderText = "Stav importu";
            this.State.Name = "State";
            this.State.ReadOnly = true;
            this.State.Width = 91;
            // 
            // StartNumber
            // 
            this.StartNumber.HeaderText = "Startovní číslo";
            this.StartNumber.Name = "StartNumber";
            this.StartNumber.Width = 102;
            // 
            // Expedition
            // 
            this.Expedition.HeaderText = "Výprava";
            this.Expedition.Name = "Expedition";
            this.Expedition.Width = 71;
            // 
            // Email
            // 
            this.Email.HeaderText = "Email";
            this.Email.Name = "Email";
            this.Email.Width = 57;
            // 
            // Phone
            // 
            this.Phone.HeaderText = "Telefon";
            this.Phone.Name = "Phone";
            this.Phone.Width = 68;
            // 
            // CardNumber
            // 
            this.CardNumber.HeaderText = "Číslo OP";
            this.CardNumber.Name = "CardNumber";
            this.CardNumber.Width = 74;
            // 
            // BirthNumber
            // 
            this.BirthNumber.HeaderText = "Rodné číslo";
            this.BirthNumber.Name = "BirthNumber";
            this.BirthNumber.Width = 90;
            // 
            // Surname
            // 
            this.Surname.HeaderText = "Příjmení";
            this.Surname.Name = "Surname";
            this.Surname.Width = 73;
            // 
            // FirstName
            // 
            this.FirstName.HeaderText = "Jméno";
            this.FirstName.Name = "FirstName";
            this.FirstName.Width = 63;
            // 
            // dbData
            // 
            this.dbData.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            this.dbData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dbData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.FirstName,
            this.Surname,
            this.BirthNumber,
            this.CardNumber,
            this.Phone,
            this.Email,
            this.Expedition,
            this.StartNumber,
            this.State});
            this.dbData.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dbData.ContextMenuStrip = this.contextMenuStrip1;
            this.dbData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dbData.Location = new System.Drawing.Point(3, 28);
            this.dbData.Name = "dbData";
            this.dbData.Size = new System.Drawing.Size(888, 428);
            this.dbData.TabIndex = 0;
            this.dbData.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dbData_KeyDown);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonClear,
            this.toolStripSeparator1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(894, 25);
            this.toolStrip1.TabIndex = 3;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButtonClear
            // 
            this.toolStripButtonClear.Image = global::ObreBex.Properties.Resources.Delete;
            this.toolStripButtonClear.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonClear.Name = "toolStripButtonClear";
            this.toolStripButtonClear.Size = new System.Drawing.Size(144, 22);
            this.toolStripButtonClear.Text = "Vymaž všechny hodnoty";
            this.toolStripButtonClear.Click += new System.EventHandler(this.toolStripLabelClearTable_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.vymazatSloupceToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(166, 26);
            // 
            // vymazatSloupceToolStripMenuItem
            // 
            this.vymazatSloupceToolStripMenuItem.Image = global::ObreBex.Properties.Resources.Delete;
            this.vymazatSloupceToolStripMenuItem.Name = "vymazatSloupceToolStripMenuItem";
            this.vymazatSloupceToolStripMenuItem.Size = new System.Drawing.Size(165, 22);
            this.vymazatSloupceToolStripMenuItem.Text = "Vymazat sloupce";
            this.vymazatSloupceToolStripMenuItem.Click += new System.EventHandler(this.vymazatSloupceToolStripMenuItem_Click);
            // 
            // frmImportSportsMan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(894, 504);
            this.Controls.Add(this.panMainTableLayout);
            this.Name = "frmImportSportsMan";
            this.Text = "Hromadné zadání sportovců";
            this.panMainTableLayout.ResumeLayout(false);
            this.panMainTableLayout.PerformLayout();
            this.panBottomMainPanel.ResumeLayout(false);
            this.panLeft.ResumeLayout(false);
            this.panBottomRight.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dbData)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel panMainTableLayout;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.TableLayoutPanel panBottomMainPanel;
        private System.Windows.Forms.Panel panLeft;
        private System.Windows.Forms.Button btnImport;
        private System.Windows.Forms.Panel panBottomRight;
        private System.Windows.Forms.Button btnStorno;
        private System.Windows.Forms.DataGridView dbData;
        private System.Windows.Forms.DataGridViewTextBoxColumn FirstName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Surname;
        private System.Windows.Forms.DataGridViewTextBoxColumn BirthNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn CardNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn Phone;
        private System.Windows.Forms.DataGridViewTextBoxColumn Email;
        private System.Windows.Forms.DataGridViewTextBoxColumn Expedition;
        private System.Windows.Forms.DataGridViewTextBoxColumn StartNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn State;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButtonClear;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem vymazatSloupceToolStripMenuItem;
    }
}
