using CoolFramework.Core.Validation;
using Xunit;

namespace ObreBex.Tests
{
    public class BirthNumberTests
    {
        [Fact]
        public void ValidatorChecksTheControlDigit()
        {
            Assert.True(BirthNumberValidator.Validate("800101/1238").Status);
            Assert.False(BirthNumberValidator.Validate("800101/1234").Status);
        }
    }
}
