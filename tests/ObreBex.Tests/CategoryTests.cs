using System;
using System.Linq;
using System.Reflection;
using CoolFramework.Core.Validation;
using ObreBex.Core;
using ObreBex.SportsGame;
using Xunit;

namespace ObreBex.Tests
{
    /// <summary>
    /// Category rules of CategoryUC, frmCategoryGroupsEdit and CategoryBO.
    /// </summary>
    public class CategoryTests
    {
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

        static object Call(object o, string method)
        {
            return o.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, null);
        }

        static CategoryUC FormRow(frmCategoryGroupsEdit form, int n)
        {
            return (CategoryUC)typeof(frmCategoryGroupsEdit).GetField("categoryUC" + n, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        [Fact]
        public void OverlappingAgesAreRefusedOnlyWithinOneSex()
        {
            CategoryUC[] rows = Rows(Row("M1", Sex.Male, 0, 40), Row("M2", Sex.Male, 35, 100), Row("Z1", Sex.Female, 0, 100));
            Assert.False(rows[1].ValidateControl());
            Assert.True(rows[2].ValidateControl());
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
        public void GetCategoryCarriesTheRow()
        {
            CATEGORY c = Row("Z2", Sex.Female, 30, 39).GetCategory();
            Assert.Equal(new object[] { "Z2", "Z2", (int?)2, (int?)30, (int?)39 }, new object[] { c.Code, c.Name, c.Sex, c.AgeFrom, c.AgeTo });
        }

        [Fact]
        public void DefaultCategoriesFormValidChains()
        {
            using (frmCategoryGroupsEdit form = new frmCategoryGroupsEdit(new SPORTSGAME()))
            {
                Call(form, "SetDefaultCategory");
                Assert.Equal("Muži: 0 - 34", FormRow(form, 1).Name);
                Assert.Equal(6, Enumerable.Range(1, 8).Count(i => FormRow(form, i).IsSelected));
                Assert.True((bool)Call(form, "ValidateCategories"));
            }
        }

        [Fact]
        public void AgesMustChainFromZeroToHundredPerSex()
        {
            using (frmCategoryGroupsEdit form = new frmCategoryGroupsEdit(new SPORTSGAME()))
            {
                Assert.False((bool)Call(form, "ValidateCategories"));

                CategoryUC m1 = FormRow(form, 1), m2 = FormRow(form, 2);
                foreach (CategoryUC r in new[] { m1, m2 }) { r.IsSelected = true; r.ForSex = Sex.Male; r.Name = "x"; }
                m1.Code = "M1"; m1.FromAge = 0; m1.ToAge = 34;
                m2.Code = "M2"; m2.FromAge = 36; m2.ToAge = 100;
                Assert.False((bool)Call(form, "ValidateCategories"));

                m2.FromAge = 35; m2.ToAge = 90;
                Assert.False((bool)Call(form, "ValidateCategories"));

                m2.ToAge = 100;
                Assert.True((bool)Call(form, "ValidateCategories"));
            }
        }
    }
}
