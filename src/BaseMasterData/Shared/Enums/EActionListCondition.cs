using System;

namespace BaseMasterData.Shared.Enums
{
    /// <summary>
    /// Conditions evaluated by action lists; most come as positive and negated pairs.
    /// </summary>
    [Serializable]
    public enum EActionListCondition
    {
        IsDeviceCharging,
        IsDeviceNotCharging,

        IsDeviceDocked,
        IsDeviceNotDocked,

        IsDataGridEmpty,
        IsDataGridNotEmpty,

        IsWsConnectionEstablished,
        IsWsConnectionNotEstablished,

        /// <summary>
        /// Evaluates a configured condition string.
        /// </summary>
        DoesConditionStringMeet,

        /// <summary>
        /// Sollte alle tabelle voll sein bzw nicht ready zum send sein gibt ein Result zurück.
        /// </summary>
        AreAllCaptureTablesEmptyOrSended,
        /// <summary>
        /// Überprüft ob die Data Capture aktuell inTransaction ist (true = ist in einem transaction, false= ist nicht in einem transaction (Dispoable umgebung))
        /// </summary>
        IsDataCaptureInTransaction,

        IsDataCaptureNotInTransaction
    }
}
