/*
 * Validates a storage bin input against the other StorageBin controls in Scm.SControls.
 * Autocomplete validation runs first. Comparison can be skipped when no other bin is visible, and
 * the selected mode then decides whether a match or a mismatch is rejected outright or passed to
 * the "allowOtherStorageLocation" safeguard, where a refusal throws FakeException.
 */
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.SmartClasses.ActionClasses;
using BaseMasterData.Shared.SmartClasses.MiddleClasses;
using BaseMasterData.Shared.Util;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace BaseMasterData.Shared.SmartClasses.LeafClasses
{
    [Serializable]
    public class StorageBin : SControlAlphanumeric
    {
        public StorageValidationMode StorageBinValidationMode = StorageValidationMode.NoEqualStorages;

        public bool ValidateStorageBinIfSControlNotVisible = true;

        public override async Task ValidateLeafClass()
        {
            // This runs before the visibility check below, so autocomplete input is checked even
            // when the comparison is skipped.
            if (UseAutoComplete)
            {
                AutoCompleteHelper.ValidateAutoCompleteByCurrentInput(this);
            }

            // When the flag is false, comparison happens only if at least one other StorageBin is
            // currently visible. The visibility of this control itself is not considered.
            if (!ValidateStorageBinIfSControlNotVisible)
            {
                var allStorageBins = Scm.SControls.OfType<StorageBin>();

                if (!allStorageBins.Any(x => x != this && x.IsCurrentlyVisible()))
                {
                    return;
                }
            }

            switch (StorageBinValidationMode)
            {
                case StorageValidationMode.NoEqualStorages:
                    if (Scm.SControls.OfType<StorageBin>().Where(x => x != this).Any(x => CurrentInput.Equals(x.CurrentInput)))
                    {
                        throw new ZalraRixException("Gleiche Lagerplätze. Bitte korrigieren!");
                    }
                    break;
                case StorageValidationMode.EqualsStoragesPerformSafeguard:
                    // Uses the same match test as NoEqualStorages, but it asks the safeguard
                    // instead of throwing. The safeguard is awaited once, however many bins match.
                    if (Scm.SControls.OfType<StorageBin>().Where(x => x != this).Any(x => CurrentInput.Equals(x.CurrentInput)))
                    {
                        var safeguardResult = await new PerformSafeguard
                        {
                            SafeguardId = "allowOtherStorageLocation"
                        }.PerformAsync();

                        if (!safeguardResult)
                        {
                            throw new FakeException();
                        }
                    }
                    break;
                case StorageValidationMode.EqualStorages:
                    // Other bins showing the translated NoStorageLocationProposalLabel are
                    // ignored. The check throws if any remaining bin differs, so a bin set to the
                    // label never blocks the others.
                    if (Scm.SControls.OfType<StorageBin>().Where(x => x != this).Any(x => x.CurrentInput != SmartUtil.Translate(WarehouseUtil.NoStorageLocationProposalLabel, false) && !CurrentInput.Equals(x.CurrentInput)))
                    {
                        throw new ZalraRixException("Lagerplätze nicht gleich. Bitte korrigieren!");
                    }
                    break;
                case StorageValidationMode.NoEqualStoragesPerformSafeguard:
                    // Uses the same mismatch test as EqualStorages, but it asks the safeguard. A
                    // false answer throws FakeException, and a true answer accepts the mismatch.
                    if (Scm.SControls.OfType<StorageBin>().Where(x => x != this).Any(x => x.CurrentInput != SmartUtil.Translate(WarehouseUtil.NoStorageLocationProposalLabel, false) && !CurrentInput.Equals(x.CurrentInput)))
                    {
                        var safeguardResult = await new PerformSafeguard
                        {
                            SafeguardId = "allowOtherStorageLocation"
                        }.PerformAsync();

                        if (!safeguardResult)
                        {
                            throw new FakeException();
                        }
                    }
                    break;
            }
        }
    }
}
