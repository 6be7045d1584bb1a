/*
 * Checks the category rules in two ways. Without a database, it builds CategoryUC rows that know
 * about each other and reaches the private members of frmCategoryGroupsEdit by reflection. On the
 * database, it covers CategoryBO.SelectByAge, saving and deleting groups through the forms, merged
 * discipline categories, and discipline-type tries. The row tests build controls with Row, link
 * them with Rows and call ValidateControl. The form tests read the private categoryUC fields and
 * call private handlers. CategoryDbTests inherits DatabaseFixture, so each test starts with a
 * fresh data context and no current games, and reads what was stored through NewContext.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CoolFramework.Core.Validation;
using ObreBex.Core;
using ObreBex.Core.BusinessLogic.BusinessObjects;
using ObreBex.Core.BusinessLogic.Helpers;
using ObreBex.Core.Security;
using ObreBex.Discipline.Controls;
using ObreBex.SportsGame;
using Xunit;

namespace ObreBex.Tests
{
    /// <summary>
    /// Category rules of CategoryUC, frmCategoryGroupsEdit and CategoryBO.
    /// </summary>
    public class CategoryTests
    {
        /// <summary>
        /// Builds one selected row whose Name equals its code, so the name check passes unless a
        /// test clears it.
        /// </summary>
        static CategoryUC Row(string code, Sex sex, int from, int to)
        {
            CategoryUC uc = new CategoryUC { Code = code, ForSex = sex, FromAge = from, ToAge = to, IsSelected = true };
            uc.Name = code;
            return uc;
        }

        static CategoryUC[] Rows(params CategoryUC[] rows)
        {
            foreach (CategoryUC r in rows) r.SetOtherCategories(rows);
            return rows;
        }

        /// <summary>
        /// Invokes a private parameterless instance method and returns its result. A method that
        /// takes arguments makes Invoke throw, because no arguments are passed.
        /// </summary>
        static object Call(object o, string method)
        {
            return o.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, null);
        }

        static CategoryUC FormRow(frmCategoryGroupsEdit form, int n)
        {
            // Reads the form's private field categoryUC1, categoryUC2 and so on. A wrong n makes
            // GetField return null, which throws here.
            return (CategoryUC)typeof(frmCategoryGroupsEdit).GetField("categoryUC" + n, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        [Fact]
        public void OverlappingAgesAreRefusedOnlyWithinOneSex()
        {
            // M1 covers 0 to 40 and M2 covers 35 to 100, so the two men's rows share 35 to 40. Z1
            // spans the same ages but is for women, so it raises no clash.
            CategoryUC[] rows = Rows(Row("M1", Sex.Male, 0, 40), Row("M2", Sex.Male, 35, 100), Row("Z1", Sex.Female, 0, 100));
            Assert.False(rows[1].ValidateControl());
            Assert.True(rows[2].ValidateControl());
            // Once M1 is unselected it no longer counts, and M2 alone passes. ValidateControl does
            // not check that the ages chain from 0 to 100; only ValidateCategories does that.
            rows[0].IsSelected = false;
            Assert.True(rows[1].ValidateControl());
        }

        [Fact]
        public void FromAgeAboveToAgeIsRefused()
        {
            Assert.False(Rows(Row("M1", Sex.Male, 50, 40))[0].ValidateControl());
        }

        [Fact]
        public void CodeMustBeFilledAndUnique()
        {
            // The second row reuses M1 for the other sex, so codes must be unique across both
            // sexes. The row is then refused again with an empty code.
            CategoryUC[] rows = Rows(Row("M1", Sex.Male, 0, 40), Row("M1", Sex.Female, 0, 100));
            Assert.False(rows[1].ValidateControl());
            rows[1].Code = "";
            Assert.False(rows[1].ValidateControl());
        }

        [Fact]
        public void NameMustBeFilled()
        {
            CategoryUC row = Rows(Row("M1", Sex.Male, 0, 100))[0];
            row.Name = "";
            Assert.False(row.ValidateControl());
        }

        [Fact]
        public void DefaultCategoriesFormValidChains()
        {
            // Only a SPORTSGAME object is passed and nothing is stored, so the form works here
            // without a database.
            using (frmCategoryGroupsEdit form = new frmCategoryGroupsEdit(new SPORTSGAME()))
            {
                Call(form, "SetDefaultCategory");
                Assert.Equal("Muži: 0 - 34", FormRow(form, 1).Name);
                // Of the eight rows, six are selected after SetDefaultCategory. CategoryDbTests
                // expects the same six categories to be saved for a group.
                Assert.Equal(6, Enumerable.Range(1, 8).Count(i => FormRow(form, i).IsSelected));
                Assert.True((bool)Call(form, "ValidateCategories"));
            }
        }

        [Fact]
        public void AgesMustChainFromZeroToHundredPerSex()
        {
            using (frmCategoryGroupsEdit form = new frmCategoryGroupsEdit(new SPORTSGAME()))
            {
                // A new form with no defaults set fails the chain check.
                Assert.False((bool)Call(form, "ValidateCategories"));

                CategoryUC m1 = FormRow(form, 1), m2 = FormRow(form, 2);
                foreach (CategoryUC r in new[] { m1, m2 }) { r.IsSelected = true; r.ForSex = Sex.Male; r.Name = "x"; }
                m1.Code = "M1"; m1.FromAge = 0; m1.ToAge = 34;
                // M1 ends at 34 and M2 starts at 36, so age 35 is not covered and the check fails.
                // Each next FromAge must be the previous ToAge plus one.
                m2.Code = "M2"; m2.FromAge = 36; m2.ToAge = 100;
                Assert.False((bool)Call(form, "ValidateCategories"));

                // With no gap but an end at 90, the men's chain does not reach 100 and still
                // fails.
                m2.FromAge = 35; m2.ToAge = 90;
                Assert.False((bool)Call(form, "ValidateCategories"));

                // The ages 0 to 34 and 35 to 100 now chain. Every other row is unselected, which
                // shows that unselected rows and a sex with no rows at all do not fail the check.
                m2.ToAge = 100;
                Assert.True((bool)Call(form, "ValidateCategories"));
            }
        }
    }

    /// <summary>
    /// CategoryBO and discipline types saved through frmDisciplineTypesEdit, on the database.
    /// </summary>
    public class CategoryDbTests : DatabaseFixture
    {
        /// <summary>
        /// The Guid makes the games name unique, because the database is created once per run and
        /// keeps rows from earlier tests. Inserting the group also inserts the new SPORTSGAME it
        /// refers to.
        /// </summary>
        static CATEGORY_GROUP NewGroup()
        {
            SPORTSGAME sg = new SPORTSGAME { Name = "Hry " + Guid.NewGuid().ToString("N"), Tsakt = DateTime.Now };
            CATEGORY_GROUP g = new CATEGORY_GROUP { SPORTSGAME = sg, Name = "Skupina", IsDefault = true, Tsakt = DateTime.Now };
            DBContextHelper.DataContext.CATEGORY_GROUPs.InsertOnSubmit(g);
            DBContextHelper.DataContext.SubmitChanges();
            return g;
        }

        /// <summary>
        /// Reads a private instance field of a form or control by name and casts it to T.
        /// </summary>
        static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        [Fact]
        public void SelectByAgeTakesBothBoundsAndSex()
        {
            CATEGORY_GROUP g = NewGroup();
            // Both age bounds are inclusive in this data: M1 ends at 34 and M2 starts at 35.
            DBContextHelper.DataContext.CATEGORies.InsertAllOnSubmit(new[] {
                new CATEGORY { CATEGORYGROUP_ID = g.ID, Code = "M1", Sex = (int)Sex.Male, AgeFrom = 0, AgeTo = 34 },
                new CATEGORY { CATEGORYGROUP_ID = g.ID, Code = "M2", Sex = (int)Sex.Male, AgeFrom = 35, AgeTo = 100 },
                new CATEGORY { CATEGORYGROUP_ID = g.ID, Code = "Z1", Sex = (int)Sex.Female, AgeFrom = 0, AgeTo = 100 } });
            DBContextHelper.DataContext.SubmitChanges();

            // Age 34 falls in M1 and age 35 in M2, which proves both bounds are inclusive. Sex
            // picks Z1 for age 34, and no male category covers 101, so the result is null.
            Assert.Equal("M1", CategoryBO.SelectByAge(34, Sex.Male, g).Code);
            Assert.Equal("M2", CategoryBO.SelectByAge(35, Sex.Male, g).Code);
            Assert.Equal("Z1", CategoryBO.SelectByAge(34, Sex.Female, g).Code);
            Assert.Null(CategoryBO.SelectByAge(101, Sex.Male, g));
        }

        [Fact]
        public void GroupMadeInThisRunIsDeletedWithItsCategoriesAndAGroupInUseIsRefused()
        {
            SPORTSGAME sg = NewGroup().SPORTSGAME;
            // The forms and the business objects take the current games from Credentials, so it is
            // set before the sportsmen and forms are made.
            Credentials.CurrentSportsGame = sg;
            SPORTSMAN man = new SPORTSMAN { EXPEDITION = new EXPEDITION { SPORTSGAME = sg, Name = "CZE", Limit = 5 },
                Name = "Jan", Surname = "Novák", BirthNumber = "800101/1238", Age = 45, Sex = (int)Sex.Male, IsActive = true };
            SPORTSMAN woman = new SPORTSMAN { EXPEDITION = man.EXPEDITION, Name = "Eva", Surname = "Nová", BirthNumber = "905520/0000", Age = 35, Sex = (int)Sex.Female, IsActive = true };
            DBContextHelper.DataContext.SPORTSMANs.InsertAllOnSubmit(new[] { man, woman });
            DBContextHelper.DataContext.SubmitChanges();
            // Saves two groups through the form: "Nová" with only the men's defaults selected and
            // "Použitá" with all six.
            foreach (string name in new[] { "Nová", "Použitá" })
            {
                using (frmCategoryGroupsEdit form = new frmCategoryGroupsEdit(sg))
                {
                    Invoke(form, "SetDefaultCategory");
                    Field<TextBox>(form, "txtCategoryName").Text = name;
                    // "Nová" has men's categories only: the woman gets no category in it
                    if (name == "Nová")
                        foreach (CategoryUC c in Field<CategoryUC[]>(form, "categoryUC").Where(c => c.ForSex == Sex.Female)) c.IsSelected = false;
                    // SaveCategory shows one message box, captioned "Uložení", which is answered
                    // with OK.
                    Assert.Equal(new[] { "Uložení" }, AnswerMessageBoxes(DialogResult.OK, () => Invoke(form, "SaveCategory")));
                }
            }
            // Looks a group up by its games and name. Single throws if a save produced none or
            // more than one.
            Func<string, CATEGORY_GROUP> group = name => DBContextHelper.DataContext.CATEGORY_GROUPs.Single(g => g.SPORTSGAME_ID == sg.ID && g.Name == name);
            int made = group("Nová").ID, used = group("Použitá").ID;
            // A discipline type that points at the "Použitá" group puts that group in use, so
            // deleting it must be refused.
            DBContextHelper.DataContext.DISCIPLINE_TYPEs.InsertOnSubmit(new DISCIPLINE_TYPE { SPORTSGAME_ID = sg.ID, CATEGORY_GROUP_ID = used, Name = "Skok" });
            DBContextHelper.DataContext.SubmitChanges();

            using (frmCategoryGroups list = new frmCategoryGroups(sg))
            {
                // Selects exactly the grid row bound to the given group and runs the delete button
                // handler. Invoke passes null and EventArgs.Empty because the handler takes
                // parameters.
                Func<int, List<string>> delete = id =>
                {
                    DataGridView grid = Field<DataGridView>(list, "dgData");
                    grid.ClearSelection();
                    grid.Rows.Cast<DataGridViewRow>().Single(r => ((CATEGORY_GROUP)r.DataBoundItem).ID == id).Selected = true;
                    return AnswerMessageBoxes(DialogResult.Yes, () => Invoke(list, "toolStripButtonDelete_Click"));
                };
                // The group in use gives only a warning box. The unused group asks for
                // confirmation, is answered Yes, and then shows an info box.
                Assert.Equal(new[] { "Upozornění" }, delete(used));
                Assert.Equal(new[] { "Potvrzení smazání", "Info" }, delete(made));
            }
            // A new context reads the database itself, not the entities cached in
            // DBContextHelper's context.
            DBDataContext db = NewContext();
            Assert.Equal(0, db.CATEGORY_GROUPs.Count(g => g.ID == made) + db.CATEGORies.Count(c => c.CATEGORYGROUP_ID == made));
            Assert.Equal(6, db.CATEGORies.Count(c => c.CATEGORYGROUP_ID == used));
            // After the delete each sportsman keeps a single category link, taken from the
            // "Použitá" group.
            Assert.Equal(new[] { "M3" }, db.SPORTSMAN_CATEGORies.Where(sc => sc.SPORTSMAN_ID == man.ID).Select(sc => sc.CATEGORY.Code).ToArray());
            Assert.Equal(new[] { "Z2" }, db.SPORTSMAN_CATEGORies.Where(sc => sc.SPORTSMAN_ID == woman.ID).Select(sc => sc.CATEGORY.Code).ToArray());
        }

        [Fact]
        public void DisciplineCategoriesFollowTheirCheckboxesAndMergesIntoDifferentCategoriesAgree()
        {
            CATEGORY_GROUP g = NewGroup();
            // M1 to M4 cover the ages i*10 to i*10+9, so M1 is 10 to 19 and M4 is 40 to 49.
            for (int i = 1; i <= 4; i++)
                DBContextHelper.DataContext.CATEGORies.InsertOnSubmit(new CATEGORY { CATEGORYGROUP_ID = g.ID, Code = "M" + i, Sex = (int)Sex.Male, AgeFrom = i * 10, AgeTo = i * 10 + 9 });
            DISCIPLINE_TYPE type = new DISCIPLINE_TYPE { SPORTSGAME_ID = g.SPORTSGAME_ID, CATEGORY_GROUP_ID = g.ID, Name = "Běh", Members = 1 };
            DBContextHelper.DataContext.DISCIPLINE_TYPEs.InsertOnSubmit(type);
            DBContextHelper.DataContext.SubmitChanges();
            Func<int, int> id = i => DBContextHelper.DataContext.CATEGORies.Single(c => c.CATEGORYGROUP_ID == g.ID && c.Code == "M" + i).ID;

            // The user control is put on a shown form so that its controls get handles and a
            // binding context, which the data-bound combo boxes need before SelectedValue can be
            // set.
            using (Form form = new Form())
            using (ucDisciplineEditCategories_ver02 uc = new ucDisciplineEditCategories_ver02())
            {
                form.Controls.Add(uc);
                form.Show();
                uc.SetDisciplineType(type);
                for (int i = 1; i <= 4; i++) Field<CheckBox>(uc, "chkCat" + i).Checked = true;
                // M1 into M2 and M3 into M4: two targets, no conflict
                Field<ComboBox>(uc, "cmbCat1Merged").SelectedValue = id(2);
                // Two merges into two different targets must pass CheckMergedCategories.
                Field<ComboBox>(uc, "cmbCat3Merged").SelectedValue = id(4);
                Assert.True(uc.CheckMergedCategories());
                // Both merge boxes go back to their first entry before the next case, so that case
                // starts without merges.
                Field<ComboBox>(uc, "cmbCat1Merged").SelectedIndex = 0;
                Field<ComboBox>(uc, "cmbCat3Merged").SelectedIndex = 0;

                // with all selected merged, unticking M2 still turns it off
                Field<CheckBox>(uc, "chkGroupSelectedCategories").Checked = true;
                Field<CheckBox>(uc, "chkCat2").Checked = false;
                DISCIPLINE discipline = new DISCIPLINE { DISCIPLINE_TYPE = type };
                uc.SetDisciplineToDisciplineCategory(discipline);
                // Ordered by code, only M2 is disabled, even though chkGroupSelectedCategories is
                // ticked.
                Assert.Equal(new[] { true, false, true, true }, discipline.DISCIPLINE_CATEGORies.OrderBy(dc => dc.CATEGORY.Code).Select(dc => dc.Enabled).ToArray());
            }
        }

        [Fact]
        public void DisciplineTypeIsSavedWithItsTries()
        {
            CATEGORY_GROUP g = NewGroup();
            // The group's ID makes the discipline type name unique in the shared database.
            string name = "Skok " + g.ID;
            using (frmDisciplineTypesEdit form = new frmDisciplineTypesEdit(g.SPORTSGAME))
            {
                Field<TextBox>(form, "txtName").Text = name;
                Field<ComboBox>(form, "cmbMetric").SelectedIndex = 1;
                Field<NumericUpDown>(form, "numTries").Value = 2;
                // Save is parameterless, so Invoke calls it with no arguments.
                Invoke(form, "Save");
            }
            DISCIPLINE_TYPE dt = new DisciplineTypeBO().GetDisciplineTypes(g.SPORTSGAME).Single(d => d.Name == name);
            // Index 1 of cmbMetric is stored as Metric 1 and as METRIC_ID 1 of its format. The
            // type takes the group made above and the try count of 2.
            Assert.Equal(new object[] { g.ID, 1, 1, 2 }, new object[] { dt.CATEGORY_GROUP_ID, dt.METRIC_FORMAT.METRIC_ID, dt.Metric, dt.Tries });
            // Two tries give two rows named "1. pokus" and "2. pokus".
            Assert.Equal(new[] { "1. pokus", "2. pokus" }, DisciplineTriesBO.GetTries(dt).Select(t => t.Name).ToArray());

            // Opening the form with an existing type edits it. Lowering the tries to 1 and
            // renaming the remaining row leaves one stored try.
            using (frmDisciplineTypesEdit form = new frmDisciplineTypesEdit(dt, g.SPORTSGAME))
            {
                Field<NumericUpDown>(form, "numTries").Value = 1;
                Field<DataGridView>(form, "dgTries").Rows[0].Cells["TryName"].Value = "Jediný";
                Invoke(form, "Save");
            }
            Assert.Equal(new[] { "Jediný" }, DisciplineTriesBO.GetTries(dt).Select(t => t.Name).ToArray());
        }
    }
}
