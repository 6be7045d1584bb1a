using System;
using System.Linq;
using CoolFramework.Core.Validation;
using ObreBex.BusinessLogic.Import;
using ObreBex.Core;
using ObreBex.Core.BusinessLogic.BusinessObjects;
using ObreBex.Core.BusinessLogic.Helpers;
using ObreBex.Core.Security;
using ObreBex.Tools;
using Xunit;

namespace ObreBex.Tests
{
    public class SportsmanTests
    {
        [Theory]
        [InlineData(1950, 3, 15)]
        [InlineData(1985, 7, 9)]
        [InlineData(2010, 12, 31)]
        public void GeneratedBirthNumbersPassTheValidatorForBothSexes(int year, int month, int day)
        {
            DateTime date = new DateTime(year, month, day);
            foreach (Sex sex in new[] { Sex.Male, Sex.Female })
            {
                for (int serial = 0; serial < 20; serial++)
                {
                    var result = BirthNumberValidator.Validate(frmBirthNumberTools.GenerateBirthNumber(date, sex, serial));
                    Assert.True(result.Status);
                    Assert.Equal(date, result.Data.Date);
                    Assert.Equal(sex, result.Data.Sex);
                }
            }
        }
    }
}
