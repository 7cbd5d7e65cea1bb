using BaseMasterData.Shared.Util;
using System;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    /// <summary>
    /// Bricht die ActionList mit der angegebenen Fehlermeldung ab
    /// </summary>
    [Serializable]
    public class ThrowException : IBaseSAction
    {
        public string ExceptionMessage;

        public override bool Perform()
        {
            throw new ZalraRixException(SmartUtil.ReplacePlaceholdersWithValues(ExceptionMessage));
        }
    }
}
