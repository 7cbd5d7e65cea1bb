using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.SmartClasses.UtilClasses;
using Xunit;

namespace QuasaRio.Tests
{
    public class OperatorTests
    {
        // Operator.Perform answers whether a number breaks the bound that min/max and the operator set.
        [Fact]
        public void PerformTellsWhenANumberBreaksItsBound()
        {
            Assert.False(Operator.Perform(3, 5, EOperator.Smaller));
            Assert.True(Operator.Perform(5, 5, EOperator.Smaller));
            Assert.False(Operator.Perform(5, 5, EOperator.SmallerEquals));
            Assert.True(Operator.Perform(5, 5, EOperator.Bigger));
            Assert.True(Operator.Perform(4, 5, EOperator.BiggerEquals));
            Assert.False(Operator.Perform(4, 5, EOperator.None));
        }
    }
}
