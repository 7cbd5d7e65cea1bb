using System;

namespace BaseMasterData.Shared.Enums
{
    [Serializable]
    public enum EHIBCIdentifier
    {
        /// <summary>
        /// The comments give the delimiter that comes before each field.
        /// </summary>
        None,
        LIC, // Labeler ID Code (after + 4 characters)
        REF, // Product/Catalog Number (after + 4 characters)
        UnitOfMeasure, // $\
        L, // Lot Number (after /)
        EXP, // Expiration Date (after $)
        LOT, // Lot (after %)
        SN, // Serial Number (after %)
        C, // Color (after -)
        Quantity, // Quantity (after : 8 characters)
    }
}
