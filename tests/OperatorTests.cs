using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Util;
using Xunit;

namespace QuasaRio.Tests
{
    [Collection("Rules")]
    public class OperatorTests : RulesStateTest
    {
        private static double Validate(string text, EOperator minOp = EOperator.BiggerEquals, double min = 1, EOperator maxOp = EOperator.SmallerEquals, double max = 10,
            bool floatAllowed = true, bool zeroAllowed = false, int? maxDecimalPlaces = 2)
        {
            return SmartUtil.ValidateNumber(text, floatAllowed, null, zeroAllowed, maxDecimalPlaces, minOp, min, maxOp, max);
        }

        // A number input is refused when it breaks its bounds (via Operator.Perform), its decimals, zero or number rules.
        [Fact]
        public void ValidateNumberEnforcesBoundsAndFormat()
        {
            Assert.Equal(5, Validate("5"));
            Assert.Equal(1, Validate("1"));
            Assert.Equal(10, Validate("10"));
            Assert.Throws<ZalraRixException>(() => Validate("10.5"));
            Assert.Throws<ZalraRixException>(() => Validate("0.99"));
            Assert.Throws<ZalraRixException>(() => Validate("1", minOp: EOperator.Bigger));
            Assert.Throws<ZalraRixException>(() => Validate("10", maxOp: EOperator.Smaller));
            Assert.Equal(9.99, Validate("9.99", maxOp: EOperator.Smaller));
            Assert.Equal(5000, Validate("5000", max: -1));
            Assert.Equal(-3, Validate("-3", minOp: EOperator.None));

            Assert.Throws<ZalraRixException>(() => Validate("abc"));
            Assert.Throws<ZalraRixException>(() => Validate("0", minOp: EOperator.None));
            Assert.Equal(0, Validate("0", minOp: EOperator.None, zeroAllowed: true));
            Assert.Throws<ZalraRixException>(() => Validate("2.5", floatAllowed: false));
            Assert.Equal(1.5, Validate("1.500"));
            Assert.Throws<ZalraRixException>(() => Validate("1.555"));
            Assert.Throws<ZalraRixException>(() => Validate("10000000000000", max: -1));
        }

        // Prefix cutting without a prefix check: a field validated again (after a later stage failed) keeps the cut
        // input, so an input that starts with the prefix twice loses it only once.
        [Fact]
        public void PrefixIsCutOnceWhenTheFieldIsValidatedAgain()
        {
            var field = new BaseMasterData.Shared.SmartClasses.LeafClasses.CustomAlphanumeric { PrefixList = { "L" }, CutPrefix = true };
            field.CurrentInput = "LL12";
            field.ValidateTopClass();
            Assert.Equal("L12", field.CurrentInput);
            field.ValidateTopClass();
            Assert.Equal("L12", field.CurrentInput);
        }
    }
}
