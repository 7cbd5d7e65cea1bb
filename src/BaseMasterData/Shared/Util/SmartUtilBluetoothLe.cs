using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.SmartClasses;

namespace BaseMasterData.Shared.Util
{
    /// <summary>
    /// Holds no members.
    /// </summary>
    public static class SmartUtilBluetoothLe
    {
    }
}
