/*
 * Configures the storage-bin input controls of the current page from page preferences. It uses the
 * StorageBin control that saves into a storagebin or storagebincode column, the id control
 * targeted by that control's first autocomplete mirror, and an optional second StorageBin that
 * shows a proposal. After reading either the staging or the normal preference set, it shows or
 * hides the proposal control and sets the bin validation mode. It then either hides the bin
 * control with fixed defaults (capture disabled) or shows it with an autocomplete source chosen by
 * the storageLocations mode. The controls are changed in place, so later steps build on earlier
 * ones.
 */
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.SmartClasses.LeafClasses;
using BaseMasterData.Shared.SmartClasses.TopClasses;
using BaseMasterData.Shared.Util;
using System;
using System.ComponentModel;
using System.Data.Common;
using System.Linq;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    /// <summary>
    /// Nutzt so einige Preferences
    /// </summary>
    [Serializable()]
    [Description("Nutzt so einige Preferences (TODO)")]
    public class SetupStorageBin_Warehouse : IBaseSAction
    {
        /// <summary>
        /// Wird nur bei autocompleteByStorage verwendet.
        /// </summary>
        [Description("Wird nur bei autocompleteByStorage verwendet.")]
        public int UpdateStoragesForCurrentProductActionListId;
        /// <summary>
        /// Bereitstellungslagerplatz-Seite?
        /// </summary>
        [Description("Bereitstellungslagerplatz-Seite?")]
        public bool StagingStorageLocation;
        /// <summary>
        /// Zusäzliches Where für Modus AutoCompleteByStorage
        /// </summary>
        [Description("Zusäzliches Where für Modus AutoCompleteByStorage")]
        public string AdditionalAutoCompleteWhere;

        /// <summary>
        /// Returns false only when the stock-update action list fails; missing preferences or
        /// locations throw, and all other paths end with true.
        /// </summary>
        public override bool Perform()
        {
            //sCtrl-Einstellungen für aktuelle Buchung zuordnen
            var storageSCtrl = SmartUtil.CurrentSmartForm.Scm.SControls.OfType<StorageBin>().ToList().Find(x => x != null && (x.UseColumnNameToSaveInItem || x.UseColumnNameToSaveInCapture) && (x.ColumnName.ToLower() == "storagebin" || x.ColumnName.ToLower() == "storagebincode"));
            // Preconditions: the page holds a StorageBin with UseColumnNameToSaveInItem or
            // UseColumnNameToSaveInCapture whose column name, in any letter case, is storagebin or
            // storagebincode, and that control's first autocomplete mirror targets the control
            // that receives the location's WsId.
            SControlIO storageIdSCtrl = (SControlIO)SmartUtil.GetSControlById(storageSCtrl.AutoCompleteMirrors[0].TargetSControlId.GetValueOrDefault());
            // Any other StorageBin on the page acts as the proposal control and may be absent, so
            // each later use checks it for null.
            var proposalSCtrl = SmartUtil.CurrentSmartForm.Scm.SControls.OfType<StorageBin>().ToList().Find(x => x != storageSCtrl);

            //Vorschlagspreferences immer lesen
            EStorageLocations storageLocations;
            // These start as off or empty; the staging branch never reads
            // storageLocationProposalsEnabled, so staging pages always hide the proposal control
            // and never use proposal-based validation.
            bool storageLocationCaptureEnabled = false;
            bool storageLocationProposalsEnabled = false;
            string storageLocationTypeId = "";
            string storageLocationCustomWhere = "";
            // Defaults to true and matters only when proposals are enabled, where it decides
            // between free entry and stock-checked entry.
            bool allowOtherStorageLocation = SmartUtil.CurrentSmartForm.GetPrefValueForCurrentPage("allowOtherStorageLocation", true);
            // StagingStorageLocation selects the staging keys or the plain keys; both sets default
            // to mode All.
            if (StagingStorageLocation)
            {
                storageLocations = SmartUtil.CurrentSmartForm.GetPrefValueForCurrentPage("stagingStorageLocations", EStorageLocations.All);
                storageLocationCaptureEnabled = SmartUtil.CurrentSmartForm.GetPrefValueForCurrentPage("stagingStorageLocationCaptureEnabled", false);
                //FIFOStorageLocationProposalsEnabled ist nur für die Bereitstellungstechnik notwendig.
                storageLocationTypeId = SmartUtil.CurrentSmartForm.GetPrefValueForCurrentPage("stagingStorageLocationTypeId", "");
                storageLocationCustomWhere = SmartUtil.CurrentSmartForm.GetPrefValueForCurrentPage("stagingStorageLocationCustomWhere", "");
            }
            else
            {
                storageLocations = SmartUtil.CurrentSmartForm.GetPrefValueForCurrentPage("storageLocations", EStorageLocations.All);
                storageLocationCaptureEnabled = SmartUtil.CurrentSmartForm.GetPrefValueForCurrentPage("storageLocationCaptureEnabled", false);
                storageLocationProposalsEnabled = SmartUtil.CurrentSmartForm.GetPrefValueForCurrentPage("storageLocationProposalsEnabled", false);
                storageLocationTypeId = SmartUtil.CurrentSmartForm.GetPrefValueForCurrentPage("storageLocationTypeId", "");
                storageLocationCustomWhere = SmartUtil.CurrentSmartForm.GetPrefValueForCurrentPage("storageLocationCustomWhere", "");
            }

            // Proposals
            if (proposalSCtrl != null) { proposalSCtrl.IsVisible = storageLocationProposalsEnabled; }
            // The proposal control is configured further only when it exists and proposals are on;
            // its visibility has already been set from the same flag.
            if (storageLocationProposalsEnabled && proposalSCtrl != null)
            {
                // The proposal button appears only in StorageLocationProposal mode and only when
                // allowNewStorageLocationProposalViaButton, default true, allows it.
                var storageLocationProposalsMode = SmartUtil.CurrentSmartForm.GetPrefValueForCurrentPage("storageLocationProposalsMode", Enums.EStorageLocationProposalsMode.StorageLocationProposal);
                var allowNewStorageLocationProposalViaButton = SmartUtil.CurrentSmartForm.GetPrefValueForCurrentPage("allowNewStorageLocationProposalViaButton", true);
                proposalSCtrl.HasSControlButton = storageLocationProposalsMode == Enums.EStorageLocationProposalsMode.StorageLocationProposal && allowNewStorageLocationProposalViaButton;
                // Proposal determine
                if (SmartUtil.CurrentOrderItem == null)
                {
                    // Without a current order item, the proposal is computed now from the current
                    // product and fixed as the default value, with the no-proposal label when
                    // nothing is found.
                    proposalSCtrl.DataSource = DataSource.DefaultValue;
                    var storageLocation = RefreshStorageLocationProposalForOrderItems.ProposeStorageLocation(SmartUtil.CurrentProduct as CsProduct);
                    proposalSCtrl.DefaultValue = storageLocation?.StorageBinCode ?? WarehouseUtil.NoStorageLocationProposalLabel;
                }
                else
                {
                    // With an order item, the proposal is read from that item's StorageBinCode
                    // instead.
                    proposalSCtrl.DataSource = DataSource.CurrentOrderItem;
                    proposalSCtrl.DataSourceColumnName = nameof(COrderItem.StorageBinCode);
                }
            }
            //Artikelpreferences immer lesen
            if (!storageLocationProposalsEnabled)
            {
                storageSCtrl.StorageBinValidationMode = StorageValidationMode.DontCheck;
            }
            else
            {
                // Resulting modes: proposals off gives DontCheck; proposals on gives DontCheck
                // when allowOtherStorageLocation is true and MustExistsInStock when it is false.
                storageSCtrl.StorageBinValidationMode = allowOtherStorageLocation ? StorageValidationMode.DontCheck : StorageValidationMode.MustExistsInStock;
            }

            //always hidden and values taken from default
            if (!storageLocationCaptureEnabled)
            {
                //results in default, determined by FifoProposal
                if (storageLocationProposalsEnabled && proposalSCtrl != null)
                {
                    // LoadDataSource runs before the lookup because the lookup reads the proposal
                    // control's CurrentInput, which comes from the data source chosen in the
                    // proposal block above.
                    new LoadDataSource { SControlId = proposalSCtrl.Id }.Perform();
                    // Quotes are doubled because the value is spliced into the filter; the
                    // no-proposal label finds no location, and the action stops with that label.
                    var storageLocation = DataAccess.Get<CsStorageLocation>("storagebincode = '" + (proposalSCtrl.CurrentInput ?? "").Replace("'", "''") + "'");
                    if (storageLocation == null)
                        throw new ZalraRixException(WarehouseUtil.NoStorageLocationProposalLabel);
                    // The bin code becomes the hidden bin control's default and the location's
                    // WsId becomes the id control's default; the other two branches use the same
                    // pairing.
                    storageSCtrl.DefaultValue = storageLocation.StorageBinCode;
                    storageIdSCtrl.DefaultValue = storageLocation.WsId;
                }
                //results in default, determined by current item
                else
                {
                    // With capture off and no proposals or proposal control, the bin comes from
                    // the order item's location id or from the configured default id, and either
                    // missing one throws.
                    bool useOrderItemsStorageLocationId = SmartUtil.CurrentSmartForm.GetPrefValueForCurrentPage("useOrderItemsStorageLocationId", false);
                    if (useOrderItemsStorageLocationId)
                    {
                        if (SmartUtil.CurrentOrderItem == null)
                            throw new Exception("CurrentOrderItem ist null");
                        // The field is read without a type and turned into a string, so a null
                        // field yields an empty id.
                        var storageLocationId = SmartUtil.CurrentOrderItem.Get("storageLocationWsId")?.ToString() ?? "";
                        if (string.IsNullOrEmpty(storageLocationId))
                            throw new Exception("CurrentOrderItem.storageLocationWsId wurde nicht gesetzt.");
                        var csStorageLocation = DataAccess.Get<CsStorageLocation>("wsid = '" + storageLocationId.Replace("'", "''") + "'");
                        if (csStorageLocation == null)
                            throw new Exception("Lagerplatz mit der id " + storageLocationId + " nicht gefunden");
                        storageSCtrl.DefaultValue = csStorageLocation.StorageBinCode;
                        storageIdSCtrl.DefaultValue = csStorageLocation.WsId;
                    }
                    else
                    {
                        var defaultStorageLocationId = SmartUtil.CurrentSmartForm.GetPrefValueForCurrentPage("defaultStorageLocationId", "");
                        if (string.IsNullOrEmpty(defaultStorageLocationId))
                            throw new Exception("Im SELDANIX WebDesk wurde kein Standardlagerplatz hinterlegt (bs_defaultStorageLocationId_...)!");
                        var csStorageLocation = DataAccess.Get<CsStorageLocation>("wsid = '" + defaultStorageLocationId.Replace("'", "''") + "'");
                        if (csStorageLocation == null)
                            throw new Exception("Standardlagerplatz mit der id " + defaultStorageLocationId + " nicht gefunden");
                        storageSCtrl.DefaultValue = csStorageLocation.StorageBinCode;
                        storageIdSCtrl.DefaultValue = csStorageLocation.WsId;
                    }
                }
                // Whichever branch filled the defaults, the bin control is hidden and its
                // visibility condition is cleared so that no condition can show it again. Both
                // controls read their DefaultValue, and master-table validation of the bin is
                // switched off.
                storageSCtrl.IsVisible = false;
                storageSCtrl.IsVisibleCondition = "";
                storageSCtrl.DataSource = DataSource.DefaultValue;
                storageSCtrl.ValidationMasterTable = EMasterTable.None;
                storageSCtrl.ValidationMasterTableColumn = "";
                storageIdSCtrl.DataSource = DataSource.DefaultValue;
            }
            else
            {
                // Capture enabled: the bin control is shown with autocomplete; a mode not listed
                // here leaves the controls as the earlier steps set them.
                switch (storageLocations)
                {
                    // All: any CsStorageLocation can be picked, with no filter. A chosen row shows
                    // its bin code and, through the first mirror, writes its WsId into the id
                    // control, which is bound to the item's storageLocationId.
                    case EStorageLocations.All:
                        storageSCtrl.IsVisible = true;
                        storageSCtrl.IsVisibleCondition = "";
                        storageSCtrl.UseAutoComplete = true;
                        // Normal pages start from the item's StorageBin, while staging pages use
                        // DataSource.Clear instead of a prefilled value; the same split recurs in
                        // the other modes.
                        if (!StagingStorageLocation)
                        {
                            storageSCtrl.DataSource = DataSource.CurrentItem;
                            storageSCtrl.DataSourceColumnName = nameof(COrderItem.StorageBin);
                        }
                        else
                        {
                            storageSCtrl.DataSource = DataSource.Clear;
                        }
                        storageSCtrl.AutoCompleteDataTable = EDataTable.CsStorageLocation;
                        storageSCtrl.AutoCompleteMirrors[0].SelectedItemFormat = "{Self." + nameof(CsStorageLocation.WsId) + "}";
                        storageSCtrl.AutoCompleteWhere = "";
                        storageSCtrl.AutoCompleteDisplayFormat = "{Self." + nameof(CsStorageLocation.StorageBinCode) + "}";
                        storageIdSCtrl.DataSource = DataSource.CurrentItem;
                        storageIdSCtrl.DataSourceColumnName = "storageLocationId";
                        storageSCtrl.ValidationMasterTable = EMasterTable.None;
                        storageSCtrl.ValidationMasterTableColumn = "";
                        break;
                    // StorageLocationTypeId: like All, but limited to locations of the configured
                    // type. An empty type id, or one that no location has, throws before the
                    // filter is set.
                    case EStorageLocations.StorageLocationTypeId:
                        storageSCtrl.IsVisible = true;
                        storageSCtrl.IsVisibleCondition = "";
                        storageSCtrl.UseAutoComplete = true;
                        if (!StagingStorageLocation)
                        {
                            storageSCtrl.DataSource = DataSource.CurrentItem;
                            storageSCtrl.DataSourceColumnName = nameof(COrderItem.StorageBin);
                        }
                        else
                        {
                            storageSCtrl.DataSource = DataSource.Clear;
                        }
                        storageSCtrl.AutoCompleteDataTable = EDataTable.CsStorageLocation;
                        storageSCtrl.AutoCompleteMirrors[0].SelectedItemFormat = "{Self." + nameof(CsStorageLocation.WsId) + "}";
                        storageSCtrl.AutoCompleteDisplayFormat = "{Self." + nameof(CsStorageLocation.StorageBinCode) + "}";
                        if (storageLocationTypeId == "")
                        {
                            throw new Exception("Im SELDANIX WebDesk wurden kein Lagerplatztyp für das Plugin bzw. Modul hinterlegt (bs_storageLocationTypeId_...)!");
                        }
                        else
                        {
                            if (DataAccess.Count(typeof(CsStorageLocation), nameof(CsStorageLocation.StorageLocationTypeWsId) + " = '" + (storageLocationTypeId ?? "").Replace("'", "''") + "'") == 0)
                                throw new Exception("Im SELDANIX WebDesk wurden kein Lagerplatztyp für das Plugin bzw. Modul hinterlegt (bs_storageLocationTypeId_...)!");
                            // Example: type id A'B gives the filter StorageLocationTypeWsId =
                            // 'A''B'.
                            storageSCtrl.AutoCompleteWhere = nameof(CsStorageLocation.StorageLocationTypeWsId) + " = '" + (storageLocationTypeId ?? "").Replace("'", "''") + "'";
                        }
                        storageIdSCtrl.DataSource = DataSource.CurrentItem;
                        storageIdSCtrl.DataSourceColumnName = "storageLocationId";
                        storageSCtrl.ValidationMasterTable = EMasterTable.None;
                        storageSCtrl.ValidationMasterTableColumn = "";
                        break;

                    // AutoCompleteByStorage: always prefilled from the item's StorageBin, on
                    // staging pages too, and the choices depend on whether the current product has
                    // stock rows.
                    case EStorageLocations.AutoCompleteByStorage:
                        {
                            storageSCtrl.IsVisible = true;
                            storageSCtrl.IsVisibleCondition = "";
                            storageSCtrl.UseAutoComplete = true;
                            storageSCtrl.DataSource = DataSource.CurrentItem;
                            storageSCtrl.DataSourceColumnName = nameof(COrderItem.StorageBin);
                            //everytime we do this, we have to query again from the newest database. Therefore we might have problems with other capturing threads
                            if (UpdateStoragesForCurrentProductActionListId > 0)
                            {
                                // The update list is awaited synchronously through Result. If it
                                // reports false, the action returns false and leaves the bin
                                // control visible with autocomplete on but its source table
                                // unchanged.
                                if (!SmartUtil.CurrentSmartForm.PerformActionList(UpdateStoragesForCurrentProductActionListId).Result)
                                {
                                    return false;
                                }
                            }
                            // With no CsStorage row for the product, a warning is shown and all
                            // locations are offered; the entered bin code must then exist as a
                            // CsStorageLocation StorageBinCode.
                            if (DataAccess.Count(typeof(CsStorage), "productWsId = '" + (SmartUtil.CurrentProduct.WsId ?? "").Replace("'", "''") + "'") == 0)
                            {
                                new ShowWarningMessageBox { MessageBoxMessage = "Der Artikel ist noch nicht im Bestand. Bitte einen neuen Lagerplatz auswählen!", ActionList = ActionList, MessageBoxButtons = Enums.EMessageBoxButton.OK }.Perform();

                                storageSCtrl.AutoCompleteDataTable = EDataTable.CsStorageLocation;
                                storageSCtrl.AutoCompleteWhere = "";
                                storageSCtrl.AutoCompleteDisplayFormat = "{Self." + nameof(CsStorageLocation.StorageBinCode) + "}";
                                storageSCtrl.ValidationMasterTable = EMasterTable.CsStorageLocation;
                                storageSCtrl.AutoCompleteMirrors[0].SelectedItemFormat = "{Self." + nameof(CsStorageLocation.WsId) + "}";
                                storageSCtrl.ValidationMasterTableColumn = nameof(CsStorageLocation.StorageBinCode);
                                storageIdSCtrl.DataSource = DataSource.CurrentItem;
                                storageIdSCtrl.DataSourceColumnName = "storageLocationId";
                            }
                            else
                            {
                                // Otherwise only the current product's stock rows are offered, and
                                // picking one copies its StorageLocationWsId into the id control.
                                storageSCtrl.AutoCompleteDataTable = EDataTable.CsStorage;
                                storageSCtrl.AutoCompleteMirrors[0].SelectedItemFormat = "{Self." + nameof(CsStorage.StorageLocationWsId) + "}";
                                // The product placeholder stays in the filter to be resolved
                                // later, whereas AdditionalAutoCompleteWhere is resolved here;
                                // with extra condition x the filter becomes productWsId =
                                // '{CurrentProduct.WsId}' AND (x).
                                storageSCtrl.AutoCompleteWhere = "productWsId = '{" + nameof(SmartUtil.CurrentProduct) + "." + nameof(CsProduct.WsId) + "}'";
                                if (!string.IsNullOrEmpty(AdditionalAutoCompleteWhere))
                                    storageSCtrl.AutoCompleteWhere += " AND (" + SmartUtil.ReplacePlaceholdersWithValues(AdditionalAutoCompleteWhere) + ")";
                                // Each entry shows the bin code and its stock, for example A-01,
                                // (Menge: 5).
                                storageSCtrl.AutoCompleteDisplayFormat = "{Self." + nameof(CsStorage.StorageBinCode) + "}, (Menge: {Self." + nameof(CsStorage.InStock) + "})";
                                storageIdSCtrl.DataSource = DataSource.CurrentItem;
                                storageIdSCtrl.DataSourceColumnName = "storageLocationId";
                                storageSCtrl.ValidationMasterTable = EMasterTable.None;
                                storageSCtrl.ValidationMasterTableColumn = "";
                            }
                        }
                        break;

                    // CustomWhere: like All, but filtered by the stagingStorageLocationCustomWhere
                    // or storageLocationCustomWhere preference, which must not be empty.
                    case EStorageLocations.CustomWhere:
                        {
                            storageSCtrl.IsVisible = true;
                            storageSCtrl.IsVisibleCondition = "";
                            storageSCtrl.UseAutoComplete = true;
                            if (!StagingStorageLocation)
                            {
                                storageSCtrl.DataSource = DataSource.CurrentItem;
                                storageSCtrl.DataSourceColumnName = nameof(COrderItem.StorageBin);
                            }
                            else
                            {
                                storageSCtrl.DataSource = DataSource.Clear;
                            }
                            storageSCtrl.AutoCompleteDataTable = EDataTable.CsStorageLocation;
                            storageSCtrl.AutoCompleteMirrors[0].SelectedItemFormat = "{Self." + nameof(CsStorageLocation.WsId) + "}";
                            storageSCtrl.AutoCompleteDisplayFormat = "{Self." + nameof(CsStorageLocation.StorageBinCode) + "}";
                            if (string.IsNullOrEmpty(storageLocationCustomWhere))
                            {
                                throw new Exception("Im SELDANIX WebDesk wurden keine individuelle Lagerplatzbedingung für das Plugin bzw. Modul hinterlegt (bs_storageLocationCustomWhere_...)!");
                            }
                            else
                            {
                                // The custom condition is used as stored; this action resolves no
                                // placeholders in it.
                                storageSCtrl.AutoCompleteWhere = storageLocationCustomWhere;
                            }
                            storageIdSCtrl.DataSource = DataSource.CurrentItem;
                            storageIdSCtrl.DataSourceColumnName = "storageLocationId";
                            storageSCtrl.ValidationMasterTable = EMasterTable.None;
                            storageSCtrl.ValidationMasterTableColumn = "";
                        }
                        break;

                }
            }

            return true;
        }
    }
}
