/*
 * Turns three capture-mode settings, one per kind of article management, into list preference
 * entries. GetAllSPreferences calls GetSPrefCaptureModeForProductManagement once each for Normal,
 * Batch and Serial. That method picks the matching field as the fallback, builds a key from a
 * fixed prefix, the enum name and the Category's plugin and module ids, and looks the key up on
 * the current SmartForm. Category must be set before either method runs, because the key reads its
 * ids.
 */
using BaseMasterData.Shared.BaseConfig;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Util;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace BaseMasterData.Shared.Preferences
{
    [Serializable]
    public class SPreferenceEntryCaptureMode_Warehouse : SPreferenceEntry, IComposedSPreferenceEntry
    {
        /// <summary>
        /// Mode for articles that are neither serial- nor batch-managed; its name becomes the
        /// fallback string for the Normal entry.
        /// </summary>
        [BaseConfig(EBaseConfigAttributeCategory.Custom, "Erfassungsmodi", EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        [Description("Erfassungsmodus für normale Artikel (weder serien- noch chargengeführt)")]
        public ECaptureMode CaptureModeNormal;

        [BaseConfig(EBaseConfigAttributeCategory.Custom, "Erfassungsmodi", EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        [Description("Erfassungsmodus für Chargen-geführte Artikel")]
        public ECaptureMode CaptureModeBatch;

        [BaseConfig(EBaseConfigAttributeCategory.Custom, "Erfassungsmodi", EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)]
        [Description("Erfassungsmodus für Seriennummern-geführte Artikel")]
        public ECaptureMode CaptureModeSerial;

        public SPreferenceEntryCaptureMode_Warehouse()
        {
            this.Title = "Erfassungsmodi";
        }

        public List<SPreferenceEntry> GetAllSPreferences()
        {
            return new List<SPreferenceEntry>()
            {
                this.GetSPrefCaptureModeForProductManagement(EProductManagement.Normal),
                this.GetSPrefCaptureModeForProductManagement(EProductManagement.Batch),
                this.GetSPrefCaptureModeForProductManagement(EProductManagement.Serial),
            };
        }

        /// <summary>
        /// Builds a new entry on each call, so its DefaultValue reflects the SmartForm lookup at
        /// that moment, not a cached value.
        /// </summary>
        public SPreferenceEntry GetSPrefCaptureModeForProductManagement(EProductManagement productManagement)
        {
            string defautlValue = null;
            // Only Normal, Serial and Batch are mapped; any other EProductManagement value leaves
            // the fallback null.
            switch (productManagement)
            {
                case EProductManagement.Normal:
                    defautlValue = this.CaptureModeNormal.ToString();
                    break;
                case EProductManagement.Serial:
                    defautlValue = this.CaptureModeSerial.ToString();
                    break;
                case EProductManagement.Batch:
                    defautlValue = this.CaptureModeBatch.ToString();
                    break;
            }

            // Example: for Batch the name passed in is "captureModeBatch", because an enum's
            // ToString yields its member name.
            string preferenceKey = SmartUtil.GeneratePrefEntryKeyForZalraRix("captureMode" + productManagement.ToString(), this.Category.PluginId, this.Category.ModuleId);

            return new SListPreferenceEntry()
            {
                Title = "Erfassungsmodus " + WarehouseUtil.GetDisplayValue(productManagement),
                Summary = "Gibt den Erfassungsmodus für " + WarehouseUtil.GetDisplayValue(productManagement) + " an",
                Key = preferenceKey,
                CustomEntriesKeys = WarehouseUtil.CaptureModes.Select(x => x.ToString()).ToList(),
                CustomEntriesValues = WarehouseUtil.CaptureModes.Select(x => WarehouseUtil.GetDisplayValue(x)).ToList(),
                Category = this.Category,
                DefaultValue = SmartUtil.CurrentSmartForm.GetPrefValue<string>(preferenceKey, defautlValue)
            };
        }
    }
}
