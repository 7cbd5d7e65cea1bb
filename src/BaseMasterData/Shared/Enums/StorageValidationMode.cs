using System;

namespace BaseMasterData.Shared.Enums
{
    /// <summary>
    /// DontCheck is member zero, so an unset value of this type skips the storage check.
    /// </summary>
    [Serializable]
    public enum StorageValidationMode
    {
        DontCheck,
        NoEqualStorages,
        EqualStorages,
        /// <summary>
        /// The safeguard variants are separate members, not flags, so a mode cannot be combined
        /// with another.
        /// </summary>
        EqualsStoragesPerformSafeguard,
        NoEqualStoragesPerformSafeguard,
        /// <summary>
        /// The entered bin must hold stock.
        /// </summary>
        MustExistsInStock
    }
}
