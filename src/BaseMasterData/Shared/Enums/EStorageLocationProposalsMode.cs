/*
 * Lists storage location proposal modes; Legacy is last at 2, and StorageLocationProposal is the
 * default.
 */
using System;

namespace BaseMasterData.Shared.Enums
{
    [Serializable]
    public enum EStorageLocationProposalsMode
    {
        StorageLocationProposal,
        OrderItem,
        Legacy,
    }
}
