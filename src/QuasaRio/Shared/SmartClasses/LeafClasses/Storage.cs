/*
 * Validates storage inputs against the other controls of the same type in Scm.SControls. The
 * numeric and the alphanumeric versions apply the same rule.
 */
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.SmartClasses.MiddleClasses;
using BaseMasterData.Shared.Util;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace BaseMasterData.Shared.SmartClasses.LeafClasses
{
    [Serializable]
    public class NumericStorage : SControlNumeric
    {
        /// <summary>
        /// Only the NoEqualStorages and EqualStorages modes are checked. Any other mode passes
        /// without a check.
        /// </summary>
        public StorageValidationMode StorageValidationMode = StorageValidationMode.NoEqualStorages;

        public override async Task ValidateLeafClass()
        {
            switch (StorageValidationMode)
            {
                case StorageValidationMode.NoEqualStorages:
                    // Throws if any other NumericStorage holds the same CurrentInput. Storage
                    // controls are never compared here, because OfType only selects
                    // NumericStorage.
                    if (Scm.SControls.OfType<NumericStorage>().Where(x => x != this).Any(x => CurrentInput.Equals(x.CurrentInput)))
                    {
                        throw new ZalraRixException("lang:errorEqualStorages");
                    }
                    break;
                case StorageValidationMode.EqualStorages:
                    // Throws if any other NumericStorage differs from this one. With no other such
                    // control, the check passes.
                    if (Scm.SControls.OfType<NumericStorage>().Where(x => x != this).Any(x => !CurrentInput.Equals(x.CurrentInput)))
                    {
                        throw new ZalraRixException("lang:errorNoEqualStorages");
                    }
                    break;
            }
        }
    }

    [Serializable]
    public class Storage : SControlAlphanumeric
    {
        public StorageValidationMode StorageValidationMode = StorageValidationMode.NoEqualStorages;

        public override async Task ValidateLeafClass()
        {
            switch (StorageValidationMode)
            {
                case StorageValidationMode.NoEqualStorages:
                    // Throws if any other Storage holds the same CurrentInput.
                    if (Scm.SControls.OfType<Storage>().Where(x => x != this).Any(x => CurrentInput.Equals(x.CurrentInput)))
                    {
                        throw new ZalraRixException("lang:errorEqualStorages");
                    }
                    break;
                case StorageValidationMode.EqualStorages:
                    // Throws if any other Storage differs from this one. A lone Storage always
                    // passes.
                    if (Scm.SControls.OfType<Storage>().Where(x => x != this).Any(x => !CurrentInput.Equals(x.CurrentInput)))
                    {
                        throw new ZalraRixException("lang:errorNoEqualStorages");
                    }
                    break;
            }
        }
    }
}
