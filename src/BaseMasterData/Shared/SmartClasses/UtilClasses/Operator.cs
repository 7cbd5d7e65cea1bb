/*
 * Returns the negation of a comparison: true when compare fails op against compareTo, e.g. Bigger
 * with 0 and 0 gives true. Unlisted operators give false.
 */
using BaseMasterData.Shared.Enums;

namespace BaseMasterData.Shared.SmartClasses.UtilClasses;

public class Operator
{
    public static bool Perform(double compare, double compareTo, EOperator op)
    {
        return op switch
        {
            EOperator.Smaller => ! (compare < compareTo),
            EOperator.SmallerEquals => ! (compare <= compareTo),
            EOperator.Bigger => ! (compare > compareTo),
            EOperator.BiggerEquals => ! (compare >= compareTo),
            _ => false
        };
    }
}
