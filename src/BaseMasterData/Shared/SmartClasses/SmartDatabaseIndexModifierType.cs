/*
 * Serializable two-way switch for an index change: Create is 0, Drop is 1.
 */
using System;

namespace BaseMasterData.Shared.SmartClasses
{
    [Serializable]
    public enum SmartDatabaseIndexModifierType
    {
        Create,
        Drop
    }
}
