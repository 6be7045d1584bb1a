/*
 * Edits which categories a discipline allows and how they are merged, using eight fixed rows. Each
 * row has a checkbox and a merge combo. SetDisciplineType resets the rows. For disciplines whose
 * members are persons, it then pairs each DISCIPLINE_CATEGORy, sorted by sex and AgeFrom, with a
 * row through a DisciplineCategoryWrapper stored in both controls' Tag. Other disciplines only
 * show the category group name. The event handlers read the wrapper from Tag and write checkbox
 * and merge choices straight into its DISCIPLINE_CATEGORy, while enableChangeCategoryFlag silences
 * them during programmatic updates. CheckMergedCategories, IsAtLeastOneSelected and
 * SetDisciplineToDisciplineCategory let the host check and attach that data.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CoolFramework.Core.Helpers;
using CoolFramework.Core.Validation;
using ObreBex.Core;
using ObreBex.Core.BusinessLogic.BusinessObjects;
using ObreBex.Core.BusinessLogic.Enums;
using ObreBex.Core.BusinessLogic.Helpers;
using ObreBex.Core.Security;
using ObreBex.SportsGame;

namespace ObreBex.Discipline.Controls
{
	public class ucDisciplineEditCategories_ver02 : UserControl
	{
		private GroupBox groupBoxCategory;
		private System.ComponentModel.IContainer components = null;
		private Label lblCategoryGroup;
		private ComboBox cmbCat8Merged;
		private ComboBox cmbCat7Merged;
		private CheckBox chkCat8;
		private CheckBox chkCat7;
		private CheckBox chkGroupSelectedCategories;
		private Label lblCategoryMergedWith;
		private Label lblCategory;
		private ComboBox cmbCat6Merged;
		private ComboBox cmbCat5Merged;
		private ComboBox cmbCat4Merged;
		private ComboBox cmbCat3Merged;
		private ComboBox cmbCat2Merged;
		private ComboBox cmbCat1Merged;
		private CheckBox chkCat6;
		private CheckBox chkCat5;
		private CheckBox chkCat4;
		private CheckBox chkCat3;
		private CheckBox chkCat2;
		private CheckBox chkCat1;
		private TextBox txtCategoryGroup;
		private Button btnCategoryDetail;
		private ToolTip toolTip;
		
		/// <summary>
		/// Type last bound by SetDisciplineType; it starts null, so btnCategoryDetail_Click needs a
		/// bind first.
		/// </summary>
		private DISCIPLINE_TYPE disciplineType=null;
		/// <summary>
		/// Wrapper at index i belongs to controls chkCat{i+1} and cmbCat{i+1}Merged; ResetAll and
		/// each bind clear it.
		/// </summary>
		private List<DisciplineCategoryWrapper> categoryWrappers = new List<DisciplineCategoryWrapper>();

		/// <summary>
		/// When false, chkCat_CheckedChanged and cmbCatMerged_SelectedIndexChanged return at once,
		/// so code can set Checked, DataSource or SelectedValue without writing to the data or
		/// locking rows. DisableCategoryEditing leaves it false until the next ResetAll.
		/// </summary>
		private bool enableChangeCategoryFlag = true;

		public ucDisciplineEditCategories_ver02()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			// Hides, unchecks and disables every row before any type is bound.
			ResetAll();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// All eight rows start hidden here; ResetAll in the constructor then unchecks and disables
		/// them.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.groupBoxCategory = new System.Windows.Forms.GroupBox();
			this.txtCategoryGroup = new System.Windows.Forms.TextBox();
			this.lblCategoryGroup = new System.Windows.Forms.Label();
			this.cmbCat8Merged = new System.Windows.Forms.ComboBox();
			this.cmbCat7Merged = new System.Windows.Forms.ComboBox();
			this.chkCat8 = new System.Windows.Forms.CheckBox();
			this.chkCat7 = new System.Windows.Forms.CheckBox();
			this.chkGroupSelectedCategories = new System.Windows.Forms.CheckBox();
			this.lblCategoryMergedWith = new System.Windows.Forms.Label();
			this.lblCategory = new System.Windows.Forms.Label();
			this.cmbCat6Merged = new System.Windows.Forms.ComboBox();
			this.cmbCat5Merged = new System.Windows.Forms.ComboBox();
			this.cmbCat4Merged = new System.Windows.Forms.ComboBox();
			this.cmbCat3Merged = new System.Windows.Forms.ComboBox();
			this.cmbCat2Merged = new System.Windows.Forms.ComboBox();
			this.cmbCat1Merged = new System.Windows.Forms.ComboBox();
			this.chkCat6 = new System.Windows.Forms.CheckBox();
			this.chkCat5 = new System.Windows.Forms.CheckBox();
			this.chkCat4 = new System.Windows.Forms.CheckBox();
			this.chkCat3 = new System.Windows.Forms.CheckBox();
			this.chkCat2 = new System.Windows.Forms.CheckBox();
			this.chkCat1 = new System.Windows.Forms.CheckBox();
			this.btnCategoryDetail = new System.Windows.Forms.Button();
			this.toolTip = new System.Windows.Forms.ToolTip(this.components);
			this.groupBoxCategory.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBoxCategory
			// 
			this.groupBoxCategory.Controls.Add(this.btnCategoryDetail);
			this.groupBoxCategory.Controls.Add(this.txtCategoryGroup);
			this.groupBoxCategory.Controls.Add(this.lblCategoryGroup);
			this.groupBoxCategory.Controls.Add(this.cmbCat8Merged);
			this.groupBoxCategory.Controls.Add(this.cmbCat7Merged);
			this.groupBoxCategory.Controls.Add(this.chkCat8);
			this.groupBoxCategory.Controls.Add(this.chkCat7);
			this.groupBoxCategory.Controls.Add(this.chkGroupSelectedCategories);
			this.groupBoxCategory.Controls.Add(this.lblCategoryMergedWith);
			this.groupBoxCategory.Controls.Add(this.lblCategory);
			this.groupBoxCategory.Controls.Add(this.cmbCat6Merged);
			this.groupBoxCategory.Controls.Add(this.cmbCat5Merged);
			this.groupBoxCategory.Controls.Add(this.cmbCat4Merged);
			this.groupBoxCategory.Controls.Add(this.cmbCat3Merged);
			this.groupBoxCategory.Controls.Add(this.cmbCat2Merged);
			this.groupBoxCategory.Controls.Add(this.cmbCat1Merged);
			this.groupBoxCategory.Controls.Add(this.chkCat6);
			this.groupBoxCategory.Controls.Add(this.chkCat5);
			this.groupBoxCategory.Controls.Add(this.chkCat4);
			this.groupBoxCategory.Controls.Add(this.chkCat3);
			this.groupBoxCategory.Controls.Add(this.chkCat2);
			this.groupBoxCategory.Controls.Add(this.chkCat1);
			this.groupBoxCategory.Location = new System.Drawing.Point(3, 3);
			this.groupBoxCategory.Name = "groupBoxCategory";
			this.groupBoxCategory.Size = new System.Drawing.Size(204, 324);
			this.groupBoxCategory.TabIndex = 5;
			this.groupBoxCategory.TabStop = false;
			this.groupBoxCategory.Text = "Povolené kategorie";
			// 
			// txtCategoryGroup
			// 
			this.txtCategoryGroup.Location = new System.Drawing.Point(13, 45);
			this.txtCategoryGroup.Name = "txtCategoryGroup";
			this.txtCategoryGroup.ReadOnly = true;
			this.txtCategoryGroup.Size = new System.Drawing.Size(139, 20);
			this.txtCategoryGroup.TabIndex = 6;
			// 
			// lblCategoryGroup
			// 
			this.lblCategoryGroup.AutoSize = true;
			this.lblCategoryGroup.Location = new System.Drawing.Point(10, 29);
			this.lblCategoryGroup.Name = "lblCategoryGroup";
			this.lblCategoryGroup.Size = new System.Drawing.Size(86, 13);
			this.lblCategoryGroup.TabIndex = 19;
			this.lblCategoryGroup.Text = "Kategorie skupin";
			// 
			// cmbCat8Merged
			// 
			this.cmbCat8Merged.DisplayMember = "Code";
			this.cmbCat8Merged.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbCat8Merged.FormattingEnabled = true;
			this.cmbCat8Merged.Location = new System.Drawing.Point(80, 260);
			this.cmbCat8Merged.Name = "cmbCat8Merged";
			this.cmbCat8Merged.Size = new System.Drawing.Size(108, 21);
			this.cmbCat8Merged.TabIndex = 18;
			this.cmbCat8Merged.ValueMember = "ID";
			this.cmbCat8Merged.Visible = false;
			this.cmbCat8Merged.SelectedIndexChanged += new System.EventHandler(this.cmbCatMerged_SelectedIndexChanged);
			// 
			// cmbCat7Merged
			// 
			this.cmbCat7Merged.DisplayMember = "Code";
			this.cmbCat7Merged.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbCat7Merged.FormattingEnabled = true;
			this.cmbCat7Merged.Location = new System.Drawing.Point(80, 236);
			this.cmbCat7Merged.Name = "cmbCat7Merged";
			this.cmbCat7Merged.Size = new System.Drawing.Size(108, 21);
			this.cmbCat7Merged.TabIndex = 17;
			this.cmbCat7Merged.ValueMember = "ID";
			this.cmbCat7Merged.Visible = false;
			this.cmbCat7Merged.SelectedIndexChanged += new System.EventHandler(this.cmbCatMerged_SelectedIndexChanged);
			// 
			// chkCat8
			// 
			this.chkCat8.AutoSize = true;
			this.chkCat8.Checked = true;
			this.chkCat8.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkCat8.Location = new System.Drawing.Point(15, 262);
			this.chkCat8.Name = "chkCat8";
			this.chkCat8.Size = new System.Drawing.Size(32, 17);
			this.chkCat8.TabIndex = 16;
			this.chkCat8.Text = "8";
			this.chkCat8.UseVisualStyleBackColor = true;
			this.chkCat8.Visible = false;
			this.chkCat8.CheckedChanged += new System.EventHandler(this.chkCat_CheckedChanged);
			// 
			// chkCat7
			// 
			this.chkCat7.AutoSize = true;
			this.chkCat7.Checked = true;
			this.chkCat7.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkCat7.Location = new System.Drawing.Point(15, 238);
			this.chkCat7.Name = "chkCat7";
			this.chkCat7.Size = new System.Drawing.Size(32, 17);
			this.chkCat7.TabIndex = 15;
			this.chkCat7.Text = "7";
			this.chkCat7.UseVisualStyleBackColor = true;
			this.chkCat7.Visible = false;
			this.chkCat7.CheckedChanged += new System.EventHandler(this.chkCat_CheckedChanged);
			// 
			// chkGroupSelectedCategories
			// 
			this.chkGroupSelectedCategories.AutoSize = true;
			this.chkGroupSelectedCategories.Location = new System.Drawing.Point(15, 299);
			this.chkGroupSelectedCategories.Name = "chkGroupSelectedCategories";
			this.chkGroupSelectedCategories.Size = new System.Drawing.Size(145, 17);
			this.chkGroupSelectedCategories.TabIndex = 14;
			this.chkGroupSelectedCategories.Text = "Sloučit zvolené kategorie";
			this.chkGroupSelectedCategories.UseVisualStyleBackColor = true;
			this.chkGroupSelectedCategories.CheckedChanged += new System.EventHandler(this.chkGroupSelectedCategories_CheckedChanged);
			// 
			// lblCategoryMergedWith
			// 
			this.lblCategoryMergedWith.AutoSize = true;
			this.lblCategoryMergedWith.Location = new System.Drawing.Point(77, 76);
			this.lblCategoryMergedWith.Name = "label5";
			this.lblCategoryMergedWith.Size = new System.Drawing.Size(58, 13);
			this.lblCategoryMergedWith.TabIndex = 13;
			this.lblCategoryMergedWith.Text = "sloučena s";
			// 
			// lblCategory
			// 
			this.lblCategory.AutoSize = true;
			this.lblCategory.Location = new System.Drawing.Point(12, 76);
			this.lblCategory.Name = "label4";
			this.lblCategory.Size = new System.Drawing.Size(52, 13);
			this.lblCategory.TabIndex = 12;
			this.lblCategory.Text = "Kategorie";
			// 
			// cmbCat6Merged
			// 
			this.cmbCat6Merged.DisplayMember = "Code";
			this.cmbCat6Merged.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbCat6Merged.FormattingEnabled = true;
			this.cmbCat6Merged.Location = new System.Drawing.Point(80, 212);
			this.cmbCat6Merged.Name = "cmbCat6Merged";
			this.cmbCat6Merged.Size = new System.Drawing.Size(108, 21);
			this.cmbCat6Merged.TabIndex = 11;
			this.cmbCat6Merged.ValueMember = "ID";
			this.cmbCat6Merged.Visible = false;
			this.cmbCat6Merged.SelectedIndexChanged += new System.EventHandler(this.cmbCatMerged_SelectedIndexChanged);
			// 
			// cmbCat5Merged
			// 
			this.cmbCat5Merged.DisplayMember = "Code";
			this.cmbCat5Merged.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbCat5Merged.FormattingEnabled = true;
			this.cmbCat5Merged.Location = new System.Drawing.Point(80, 188);
			this.cmbCat5Merged.Name = "cmbCat5Merged";
			this.cmbCat5Merged.Size = new System.Drawing.Size(108, 21);
			this.cmbCat5Merged.TabIndex = 10;
			this.cmbCat5Merged.ValueMember = "ID";
			this.cmbCat5Merged.Visible = false;
			this.cmbCat5Merged.SelectedIndexChanged += new System.EventHandler(this.cmbCatMerged_SelectedIndexChanged);
			// 
			// cmbCat4Merged
			// 
			this.cmbCat4Merged.DisplayMember = "Code";
			this.cmbCat4Merged.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbCat4Merged.FormattingEnabled = true;
			this.cmbCat4Merged.Location = new System.Drawing.Point(80, 164);
			this.cmbCat4Merged.Name = "cmbCat4Merged";
			this.cmbCat4Merged.Size = new System.Drawing.Size(108, 21);
			this.cmbCat4Merged.TabIndex = 9;
			this.cmbCat4Merged.ValueMember = "ID";
			this.cmbCat4Merged.Visible = false;
			this.cmbCat4Merged.SelectedIndexChanged += new System.EventHandler(this.cmbCatMerged_SelectedIndexChanged);
			// 
			// cmbCat3Merged
			// 
			this.cmbCat3Merged.DisplayMember = "Code";
			this.cmbCat3Merged.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbCat3Merged.FormattingEnabled = true;
			this.cmbCat3Merged.Location = new System.Drawing.Point(80, 140);
			this.cmbCat3Merged.Name = "cmbCat3Merged";
			this.cmbCat3Merged.Size = new System.Drawing.Size(108, 21);
			this.cmbCat3Merged.TabIndex = 8;
			this.cmbCat3Merged.ValueMember = "ID";
			this.cmbCat3Merged.Visible = false;
			this.cmbCat3Merged.SelectedIndexChanged += new System.EventHandler(this.cmbCatMerged_SelectedIndexChanged);
			// 
			// cmbCat2Merged
			// 
			this.cmbCat2Merged.DisplayMember = "Code";
			this.cmbCat2Merged.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbCat2Merged.FormattingEnabled = true;
			this.cmbCat2Merged.Location = new System.Drawing.Point(80, 116);
			this.cmbCat2Merged.Name = "cmbCat2Merged";
			this.cmbCat2Merged.Size = new System.Drawing.Size(108, 21);
			this.cmbCat2Merged.TabIndex = 7;
			this.cmbCat2Merged.ValueMember = "ID";
			this.cmbCat2Merged.Visible = false;
			this.cmbCat2Merged.SelectedIndexChanged += new System.EventHandler(this.cmbCatMerged_SelectedIndexChanged);
			// 
			// cmbCat1Merged
			// 
			this.cmbCat1Merged.DisplayMember = "Code";
			this.cmbCat1Merged.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbCat1Merged.FormattingEnabled = true;
			this.cmbCat1Merged.Items.AddRange(new object[] {
			"<Nesloučena>"});
			this.cmbCat1Merged.Location = new System.Drawing.Point(80, 92);
			this.cmbCat1Merged.Name = "cmbCat1Merged";
			this.cmbCat1Merged.Size = new System.Drawing.Size(108, 21);
			this.cmbCat1Merged.TabIndex = 6;
			this.cmbCat1Merged.ValueMember = "ID";
			this.cmbCat1Merged.Visible = false;
			this.cmbCat1Merged.SelectedIndexChanged += new System.EventHandler(this.cmbCatMerged_SelectedIndexChanged);
			// 
			// chkCat6
			// 
			this.chkCat6.AutoSize = true;
			this.chkCat6.Checked = true;
			this.chkCat6.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkCat6.Location = new System.Drawing.Point(15, 214);
			this.chkCat6.Name = "chkCat6";
			this.chkCat6.Size = new System.Drawing.Size(32, 17);
			this.chkCat6.TabIndex = 5;
			this.chkCat6.Text = "6";
			this.chkCat6.UseVisualStyleBackColor = true;
			this.chkCat6.Visible = false;
			this.chkCat6.CheckedChanged += new System.EventHandler(this.chkCat_CheckedChanged);
			// 
			// chkCat5
			// 
			this.chkCat5.AutoSize = true;
			this.chkCat5.Checked = true;
			this.chkCat5.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkCat5.Location = new System.Drawing.Point(15, 190);
			this.chkCat5.Name = "chkCat5";
			this.chkCat5.Size = new System.Drawing.Size(32, 17);
			this.chkCat5.TabIndex = 4;
			this.chkCat5.Text = "5";
			this.chkCat5.UseVisualStyleBackColor = true;
			this.chkCat5.Visible = false;
			this.chkCat5.CheckedChanged += new System.EventHandler(this.chkCat_CheckedChanged);
			// 
			// chkCat4
			// 
			this.chkCat4.AutoSize = true;
			this.chkCat4.Checked = true;
			this.chkCat4.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkCat4.Location = new System.Drawing.Point(15, 166);
			this.chkCat4.Name = "chkCat4";
			this.chkCat4.Size = new System.Drawing.Size(32, 17);
			this.chkCat4.TabIndex = 3;
			this.chkCat4.Text = "4";
			this.chkCat4.UseVisualStyleBackColor = true;
			this.chkCat4.Visible = false;
			this.chkCat4.CheckedChanged += new System.EventHandler(this.chkCat_CheckedChanged);
			// 
			// chkCat3
			// 
			this.chkCat3.AutoSize = true;
			this.chkCat3.Checked = true;
			this.chkCat3.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkCat3.Location = new System.Drawing.Point(15, 142);
			this.chkCat3.Name = "chkCat3";
			this.chkCat3.Size = new System.Drawing.Size(32, 17);
			this.chkCat3.TabIndex = 2;
			this.chkCat3.Text = "3";
			this.chkCat3.UseVisualStyleBackColor = true;
			this.chkCat3.Visible = false;
			this.chkCat3.CheckedChanged += new System.EventHandler(this.chkCat_CheckedChanged);
			// 
			// chkCat2
			// 
			this.chkCat2.AutoSize = true;
			this.chkCat2.Checked = true;
			this.chkCat2.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkCat2.Location = new System.Drawing.Point(15, 118);
			this.chkCat2.Name = "chkCat2";
			this.chkCat2.Size = new System.Drawing.Size(32, 17);
			this.chkCat2.TabIndex = 1;
			this.chkCat2.Text = "2";
			this.chkCat2.UseVisualStyleBackColor = true;
			this.chkCat2.Visible = false;
			this.chkCat2.CheckedChanged += new System.EventHandler(this.chkCat_CheckedChanged);
			// 
			// chkCat1
			// 
			this.chkCat1.AutoSize = true;
			this.chkCat1.Checked = true;
			this.chkCat1.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkCat1.Location = new System.Drawing.Point(15, 94);
			this.chkCat1.Name = "chkCat1";
			this.chkCat1.Size = new System.Drawing.Size(32, 17);
			this.chkCat1.TabIndex = 0;
			this.chkCat1.Text = "1";
			this.chkCat1.UseVisualStyleBackColor = true;
			this.chkCat1.Visible = false;
			this.chkCat1.CheckedChanged += new System.EventHandler(this.chkCat_CheckedChanged);
			// 
			// btnCategoryDetail
			// 
			this.btnCategoryDetail.CausesValidation = false;
			this.btnCategoryDetail.Image = ObreBex.Properties.Resources.Search;
			this.btnCategoryDetail.Location = new System.Drawing.Point(158, 41);
			this.btnCategoryDetail.Name = "btnCategoryDetail";
			this.btnCategoryDetail.Size = new System.Drawing.Size(30, 26);
			this.btnCategoryDetail.TabIndex = 20;
			this.toolTip.SetToolTip(this.btnCategoryDetail, "Zobrazí detaily kategorie skupin");
			this.btnCategoryDetail.UseVisualStyleBackColor = true;
			this.btnCategoryDetail.Click += new System.EventHandler(this.btnCategoryDetail_Click);
			// 
			// ucDisciplineEditCategories_ver02
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.groupBoxCategory);
			this.Name = "ucDisciplineEditCategories_ver02";
			this.Size = new System.Drawing.Size(220, 338);
			this.groupBoxCategory.ResumeLayout(false);
			this.groupBoxCategory.PerformLayout();
			this.ResumeLayout(false);
		}
		#endregion
	
		#region PUBLIC
		/// <summary>
		/// When true, MergeSelectedCategories has disabled every per-row combo.
		/// </summary>
		public bool IsSelectedCategoriesMerged
		{
			get { return chkGroupSelectedCategories.Checked; }
		}

		public IEnumerable<DisciplineCategoryWrapper> CategoryWrappers
		{
			// Returns the list itself, so callers see whatever the latest bind put in it.
			get { return categoryWrappers; }
		}

		/// <summary>
		/// Unlocks the saved categories of an existing discipline, which SetDisciplineType(DISCIPLINE)
		/// shows read-only.
		/// </summary>
		public void EnableCategoryEditing()
		{
			foreach (var dw in this.categoryWrappers)
			{
				dw.SourceCheckBox.Enabled = true;
				// A combo reopens only for a checked row and only while merge-all is off, the same
				// rule chkCat_CheckedChanged keeps.
				dw.MergedWithCombo.Enabled = dw.SourceCheckBox.Checked && !IsSelectedCategoriesMerged;
			}
			chkGroupSelectedCategories.Enabled = true;
		}

		public void SetDisciplineType(DISCIPLINE_TYPE disciplineType)
		{
			// ResetAll runs first so rows left from a type with more categories stay hidden.
			ResetAll();
			this.disciplineType = disciplineType;
			// Only person disciplines get per-category rows, built fresh by
			// DisciplineCategoryBO.CreateCategories.
			if (disciplineType.Members.Value == (int)DisciplineMembersEnum.Person)
			{
				BindWrapper(disciplineType);
			}
			else
			{
				DisableCategoryEditing();
				txtCategoryGroup.Text = disciplineType.CATEGORY_GROUP.Name;
			}
		}

		private void DisableCategoryEditing()
		{
			// The handlers stay silenced; rows are found by name anywhere in the control tree.
			enableChangeCategoryFlag = false;
			for (int i = 0; i < 8;i++ )
			{
				((CheckBox)(this.Controls.Find( string.Format("chkCat{0}", i + 1), true)[0])).Visible = false;
				((ComboBox)(this.Controls.Find( string.Format("cmbCat{0}Merged", i + 1), true)[0])).Visible = false;
			}
			chkGroupSelectedCategories.Visible = false;
			lblCategory.Visible = false;
			lblCategoryMergedWith.Visible = false;
		}

		/// <summary>
		/// Same as the type overload, but restores the discipline's saved categories and shows them
		/// read-only.
		/// </summary>
		public void SetDisciplineType(DISCIPLINE discipline)
		{
			ResetAll();
			this.disciplineType = discipline.DISCIPLINE_TYPE;

			if (discipline.DISCIPLINE_TYPE.Members.Value == (int)DisciplineMembersEnum.Person)
			{
				BindWrapper(discipline);
			}
			else
			{
				DisableCategoryEditing();
				txtCategoryGroup.Text = discipline.DISCIPLINE_TYPE.CATEGORY_GROUP.Name;
			}
		}

		private void BindWrapper(DISCIPLINE_TYPE disciplineType)
		{
			txtCategoryGroup.Text = disciplineType.CATEGORY_GROUP.Name;

			BindWrapperEx(disciplineType, DisciplineCategoryBO.CreateCategories(disciplineType));
		}

		private void BindWrapper(DISCIPLINE discipline)
		{
			txtCategoryGroup.Text = discipline.DISCIPLINE_TYPE.CATEGORY_GROUP.Name;

			BindWrapperEx(discipline);
		}

		private void BindWrapperEx(DISCIPLINE discipline)
		{
			// Silenced while saved values are pushed into the controls, so restoring Checked or
			// SelectedValue neither overwrites the saved data nor locks rows.
			enableChangeCategoryFlag = false;

			BindWrapperEx(discipline.DISCIPLINE_TYPE, discipline.DISCIPLINE_CATEGORies.ToList());

			foreach (var dw in this.categoryWrappers)
			{
				// Every row stays read-only until EnableCategoryEditing.
				dw.MergedWithCombo.Enabled = false;
				dw.SourceCheckBox.Enabled = false;

				dw.SourceCheckBox.Checked = dw.DisciplineCategory.Enabled;
				if (dw.DisciplineCategory.MERGED_CATEGORY_ID.HasValue)
				{
					// Rows without a saved merge keep whatever the combo selected when its
					// DataSource was set.
					dw.MergedWithCombo.SelectedValue = dw.DisciplineCategory.MERGED_CATEGORY_ID.Value;
				}
			}

			chkGroupSelectedCategories.Enabled = false;
			chkGroupSelectedCategories.Checked = discipline.GroupSelectedCategories.Value;
			
			enableChangeCategoryFlag = true;
		}

		private void BindWrapperEx(DISCIPLINE_TYPE disciplineType, List<DISCIPLINE_CATEGORy> categories)
		{
			categoryWrappers.Clear();
			// Example: sex 0 ages 10 and 8, and sex 1 age 8, fill rows 1 to 3 as sex 0/8, sex
			// 0/10, sex 1/8.
			List<DISCIPLINE_CATEGORy> orderList = categories.OrderBy(c => c.CATEGORY.Sex).ThenBy(c => c.CATEGORY.AgeFrom).ToList();
			// Controls are matched by name, so at most eight categories fit; the i-th sorted
			// category takes row i+1.
			for (int i = 0; i < categories.Count;i++ )
			{
				var wrapper = new DisciplineCategoryWrapper();
				wrapper.DisciplineCategory = orderList[i];
				wrapper.Category = orderList[i].CATEGORY;
				wrapper.DisciplineType = disciplineType;
				wrapper.SourceCheckBox= ((CheckBox)(this.Controls.Find( string.Format("chkCat{0}", i + 1), true)[0]));
				wrapper.MergedWithCombo = ((ComboBox)(this.Controls.Find( string.Format("cmbCat{0}Merged", i + 1), true)[0]));
				categoryWrappers.Add(wrapper);

				// The event handlers get back to the wrapper only through Tag.
				wrapper.SourceCheckBox.Tag = wrapper;
				wrapper.MergedWithCombo.Tag = wrapper;
			}

			ShowControlsFromWrapper();
		}

		private void ShowControlsFromWrapper()
		{
			foreach (var dw in categoryWrappers)
			{
				dw.SourceCheckBox.Visible = true;
				dw.SourceCheckBox.Enabled = true;
				dw.SourceCheckBox.Text = dw.Category.Code;
				dw.MergedWithCombo.Visible = true;
				// Combos start disabled; EnableCategoryEditing, UnMergeSelectedCategories or
				// chkCat_CheckedChanged open them.
				dw.MergedWithCombo.Enabled = false;
				dw.MergedWithCombo.ValueMember = "ID";
				dw.MergedWithCombo.DisplayMember = "Code";
				// Options come from CategoryBO using the row's sex, the type's category group and
				// the row's own code, with a "<Nesloučeno>" entry; the handlers read index 0 as no
				// merge.
				dw.MergedWithCombo.DataSource =
					CategoryBO.GetCategoryWithEmptyValue(
						CategoryBO.GetCategoriesWithoutCode(CategoryBO.GetCategories((Sex)dw.Category.Sex.Value, dw.DisciplineType.CATEGORY_GROUP),
					                                       dw.Category.Code), "<Nesloučeno>");
			}
		}

		private List<CATEGORY> GetCategoryWithEmptyValue(IQueryable<CATEGORY> category)
		{
			// The placeholder with ID -1 is inserted at index 0, ahead of the query results.
			List<CATEGORY> result = category.ToList();

			CATEGORY emptyCategory = new CATEGORY();
			emptyCategory.Code = "<Nesloučeno>";
			emptyCategory.Name = "<Nesloučeno>";
			emptyCategory.ID = -1;
			result.Insert(0, emptyCategory);

			return result;
		}

		public void ResetAll()
		{
			// Tags still point at the previous wrappers, so without this, unchecking below would
			// write Enabled = false into their DISCIPLINE_CATEGORy objects.
			enableChangeCategoryFlag = false;

			categoryWrappers.Clear();
			foreach (Control control in groupBoxCategory.Controls)
			{
				if (control is CheckBox && control.Name.StartsWith("chkCat"))
				{
					((CheckBox)control).Visible = false;
					((CheckBox)control).Checked = false;
					((CheckBox)control).Enabled = false;
				}
				if (control is ComboBox && control.Name.StartsWith("cmbCat") && control.Name.EndsWith("Merged"))
				{
					((ComboBox)control).Visible = false;
					((ComboBox)control).Enabled = false;
					((ComboBox)control).DataSource = null;
				}
			}

			// This fires the unmerge handler, which finds no wrappers and does nothing.
			chkGroupSelectedCategories.Checked = false;
			// Undoes the hiding done by DisableCategoryEditing.
			chkGroupSelectedCategories.Visible = true;
			lblCategory.Visible = true;
			lblCategoryMergedWith.Visible = true;

			enableChangeCategoryFlag = true;
		}
		#endregion

		#region EVENTS
		/// <summary>
		/// Not gated by enableChangeCategoryFlag, so the assignments to Checked in ResetAll and
		/// BindWrapperEx also run the merge or unmerge step.
		/// </summary>
		private void chkGroupSelectedCategories_CheckedChanged(object sender, System.EventArgs e)
		{
			if (chkGroupSelectedCategories.Checked)
			{
				// On failure, setting Checked to false re-enters this handler through the unmerge
				// branch, which leaves the combos alone because some row is still merged.
				chkGroupSelectedCategories.Checked = MergeSelectedCategories();
			}
			else
			{
				UnMergeSelectedCategories();
			}
		}
		

		/// <summary>
		/// Returns true if merge was successful - checkbox should be checked then
		/// false if merge failed - checkbox shold be unchecked then
		/// </summary>
		/// <returns></returns>
		private bool MergeSelectedCategories()
		{
			bool atLeastOneCategoryMergedWithOther = false;

			foreach (DisciplineCategoryWrapper dw in categoryWrappers)
			{
				// Index 0 is the no-merge entry; merge-all is refused while any per-row merge
				// exists.
				if (dw.MergedWithCombo.SelectedIndex != 0)
				{
					atLeastOneCategoryMergedWithOther = true;
					break;
				}
			}

			if (atLeastOneCategoryMergedWithOther)
			{
				MsgHelper.ErrorMessage("Již je nastaveno sloučení kategoríí, nelze sloučit");
				return false;
			}
			else
			{
				foreach (DisciplineCategoryWrapper dw in categoryWrappers)
				{
					dw.MergedWithCombo.Enabled = false;
				}
				return true;
			}
		}

		private void UnMergeSelectedCategories()
		{
			// Combos reopen only when no row has a per-row merge, and then only for checked rows.
			if (!categoryWrappers.Exists(c => c.MergedWithCombo.SelectedIndex != 0))
			{
				foreach (var dw in categoryWrappers)
				{
					if (dw.SourceCheckBox.Checked)
					{
						dw.MergedWithCombo.Enabled = true;
					}
				}
			}
		}

		///if disabled -> disable merge combo too
		private void chkCat_CheckedChanged(object sender, System.EventArgs e)
		{
			if(!enableChangeCategoryFlag)
				return;

			CheckBox checkBox = sender as CheckBox;
			if (checkBox != null && checkBox.Tag != null )
			{
				// While the merge-all checkbox is on, toggling a category changes its data but
				// not its combo.
				DisciplineCategoryWrapper dw = ((DisciplineCategoryWrapper)checkBox.Tag);
				// The wrapper's DISCIPLINE_CATEGORy is changed directly; this control has no
				// separate apply step.
				dw.DisciplineCategory.Enabled = checkBox.Checked;
				if(!chkGroupSelectedCategories.Checked)
				{
					dw.MergedWithCombo.Enabled = checkBox.Checked;
				}
			}
		}

		private void cmbCatMerged_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (!enableChangeCategoryFlag)
				return;

			ComboBox comboBox = sender as ComboBox;

			if (comboBox != null && comboBox.Tag != null)
			{
				DisciplineCategoryWrapper currentWrapper = ((DisciplineCategoryWrapper)comboBox.Tag);

				// -1 means nothing is selected.
				if(currentWrapper.MergedWithCombo.SelectedIndex == -1)
					return;

				//if selected category other then empty value
				if ((int)currentWrapper.MergedWithCombo.SelectedValue != -1)
				{
					//if we have another category with the same code, then DISABLE THIS ACTION
					if (categoryWrappers.Exists(c => ((c.Category.ID == (int)currentWrapper.MergedWithCombo.SelectedValue) && ((int)c.MergedWithCombo.SelectedValue > 0)))
						|| categoryWrappers.Exists(c => ((int)c.MergedWithCombo.SelectedValue == (int)currentWrapper.MergedWithCombo.SelectedValue) && ((int)c.MergedWithCombo.SelectedValue > 0) && c != currentWrapper))
					{
						// Reached when the chosen category is itself merged elsewhere, or another
						// row already merges into it. Resetting to index 0 re-enters this handler
						// through the empty branch, which clears MERGED_CATEGORY_ID. When control
						// returns here, the selection is the empty entry, so the locking block
						// below finds no match.
						MsgHelper.WarningMessage("Zvolená disciplína je již sloučena s jinou disciplínou.\nOperaci nelze provést.");
						currentWrapper.MergedWithCombo.SelectedIndex = 0; //no merge category
					}
					else
					{
						currentWrapper.DisciplineCategory.MERGED_CATEGORY_ID = (int)currentWrapper.MergedWithCombo.SelectedValue;
					}

					if (currentWrapper.MergedWithCombo != null && currentWrapper.MergedWithCombo.SelectedValue != null)
					{
						if (categoryWrappers.Exists(c => c.Category.ID == (int) currentWrapper.MergedWithCombo.SelectedValue))
						{
							DisciplineCategoryWrapper updated = categoryWrappers.Single(c => c.Category.ID == (int) currentWrapper.MergedWithCombo.SelectedValue);
							// Setting Checked fires chkCat_CheckedChanged, which marks the target
							// enabled and may reopen its combo. The next lines close it again, so
							// this order matters. Example: row A picks row B's ID, so B becomes
							// checked and locked, and A's checkbox locks.
							updated.SourceCheckBox.Checked = true;
							updated.SourceCheckBox.Enabled = false;
							updated.MergedWithCombo.Enabled = false;
							currentWrapper.SourceCheckBox.Enabled = false;
						}
					}

				}
				else //selected empty category for merge
				{
					if (currentWrapper.MergedWithCombo.SelectedIndex == -1)
						return;
					// The row's own checkbox, locked when it merged, opens again.
					currentWrapper.SourceCheckBox.Enabled = true;
					currentWrapper.DisciplineCategory.MERGED_CATEGORY_ID = null;

					foreach (var item in categoryWrappers)
					{
						// A row unlocks only when no combo still points at it, and only if it
						// shows the locked pattern: checked, with checkbox and combo disabled.
						if (!categoryWrappers.Exists(c =>(c.MergedWithCombo.SelectedValue != null) &&  (int) c.MergedWithCombo.SelectedValue == item.Category.ID))
						{
							if (!item.SourceCheckBox.Enabled && item.SourceCheckBox.Checked && !item.MergedWithCombo.Enabled)
							{
								item.SourceCheckBox.Enabled = true;
								item.MergedWithCombo.Enabled = true;
							}
						}
					}
				}

			}
		}
		#endregion


		public bool IsAtLeastOneSelected()
		{
			bool result = false;
			// An empty wrapper list, as for non-person disciplines, gives false.
			foreach (DisciplineCategoryWrapper wrapper in categoryWrappers)
			{
				if (wrapper.SourceCheckBox.Checked)
				{
					result = true;
					break;
				}
			}
			return result;
		}

		/// <summary>
		/// Sets values of DISCIPLINE object to DISCIPLINE_CATEGORy object
		/// </summary>
		/// <param name="discipline"></param>
		public void SetDisciplineToDisciplineCategory(DISCIPLINE discipline)
		{
			// Person disciplines attach the existing wrapper rows. Otherwise one enabled row with
			// Count 0 is created per category of the group and queued on the shared DataContext
			// with InsertOnSubmit; it is written only when that context submits.
			if (discipline.DISCIPLINE_TYPE.Members.Value == (int)DisciplineMembersEnum.Person)
			{
				foreach (DisciplineCategoryWrapper wrapper in categoryWrappers)
				{
					wrapper.DisciplineCategory.DISCIPLINE = discipline;
				}
			}
			else
			{
				var categories = CategoryBO.GetCategories(discipline.DISCIPLINE_TYPE.CATEGORY_GROUP);
				foreach (CATEGORY cat in categories)
				{
					DISCIPLINE_CATEGORy dc = new DISCIPLINE_CATEGORy();
					dc.CATEGORY = cat;
					dc.DISCIPLINE = discipline;
					dc.Count = 0;
					dc.Enabled = true;
					DBContextHelper.DataContext.DISCIPLINE_CATEGORies.InsertOnSubmit(dc);
				}
			}
		}

		private void btnCategoryDetail_Click(object sender, System.EventArgs e)
		{
			// Opens the category group editor for the bound type as an MDI child of the host
			// form's MDI parent.
			frmCategoryGroupsEdit edit = new frmCategoryGroupsEdit(Credentials.CurrentSportsGame, CategoryGroupBO.GetCategoryGroup(disciplineType.CATEGORY_GROUP_ID));
			edit.MdiParent = ParentForm.MdiParent;
			edit.Show();
		}

		public bool CheckMergedCategories()
		{
			bool result = true;

			// Groups checked merged rows by sex and by the category chosen in the combo; the
			// method returns false when any group has more than one row.
			var mergedGroups = from c in categoryWrappers
					where c.SourceCheckBox.Checked && (int) c.MergedWithCombo.SelectedValue > 0
					group c by new
                                   {Sex = c.Category.Sex.Value, c.MergedWithCombo.SelectedValue}
					into g
					where g.Count() > 1
					select g;

			// Example: two checked rows of the same sex both merging into ID 5 form one group of
			// two, so the result is false; a single merge into 5 passes.
			if (mergedGroups.Count() > 0)
			{
				result = false;
			}


			return result;
		}
	}
}
