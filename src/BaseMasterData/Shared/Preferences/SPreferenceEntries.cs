using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Util;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BaseMasterData.Shared.Preferences
{
    /// <summary>
    /// Fügt einen Eintrag in den Einstellungen hinzu mit der man wählen kann, ob Positionen als Gelöscht markiert werden sollen oder ganz aus der Tabelle entfernt werden sollen.
    /// </summary>
    [Serializable]
    public class SPreferenceEntryMarkPositionsAsDeleted : SCheckBoxPreferenceEntry
    {
        /// <summary>
        /// Konstruktor.
        /// </summary>
        public SPreferenceEntryMarkPositionsAsDeleted()
        {
            Title = "lang:prefMarkPositionAsDeleted";
            Summary = "lang:prefMarkPositionAsDeletedSum";
            // Keys identify the stored value. Changing one silently resets existing installs to
            // DefaultValue.
            Key = "markPositionAsDeleted";
            // By default positions are removed from the table, not just marked as deleted.
            DefaultValue = false;
        }
    }


    /// <summary>
    /// Fügt einen Eintrag in den Einstellungen mit der man wählen kann, ob es beim Scannen vom Nicht-Stammdaten zu einer Fehlermeldung kommen soll.
    /// </summary>
    [Serializable]
    public class SPreferenceEntryMasterdataMode : SListPreferenceEntry
    {
        /// <summary>
        /// Konstruktor.
        /// </summary>
        public SPreferenceEntryMasterdataMode()
        {
            Title = "lang:prefMasterdataMode";
            Summary = "lang:prefMasterdataModeSum";
            Key = "masterdataMode";
            // The default must be spelled exactly like an EMasterdataMode name, since the stored
            // value is mapped back to the enum by name.
            DefaultValue = "Mandatory";
            // The resource array names are set alongside the EntriesKeys and EntriesValues
            // overrides; all describe the same list of choices.
            EntriesArrayResName = "masterdataMode";
            EntryValuesArrayResName = "masterdataModeValues";
        }


        /// <summary>
        /// Enum Typ des enthaltenen Wertes.
        /// </summary>
        public override Type EnumType
        {
            get { return typeof(EMasterdataMode); }
        }


        /// <summary>
        /// Wir verwende einfach die Enum Namen.
        /// </summary>
        public override List<string> EntriesKeys
        {
            get
            {
                // Enum.GetNames returns the names in declaration order. Reordering or adding
                // EMasterdataMode members changes which translated label each position maps to.
                return Enum.GetNames(EnumType).ToList();
            }
        }


        /// <summary>
        /// Wir verwenden sprachabhängige Werte. Diese konvertieren wir später wenn wir die Einstellungen benutzen mittels Hashmap zurück zu den Enum Namen.
        /// </summary>
        public override List<string> EntriesValues
        {
            get
            {
                // This list is paired by index with EntriesKeys. The translated string, split on
                // ';', must give exactly as many parts as EMasterdataMode has names, in the same
                // order. A missing or extra ';' shifts every label against its enum name.
                return SmartUtil.Translate("lang:prefMasterdataModeArray", false).Split(';').ToList();
            }
        }
    }

    /// <summary>
    /// Fügt einen Eintrag in den Einstellungen hinzu mit der man wählen kann, ob Stammdaten verwendet werden sollen.
    /// </summary>
    [Serializable]
    public class SPreferenceEntryMasterdataUse : SCheckBoxPreferenceEntry
    {
        /// <summary>
        /// Konstruktor.
        /// </summary>
        public SPreferenceEntryMasterdataUse()
        {
            Title = "lang:prefMasterdataUse";
            Summary = "lang:prefMasterdataUseSum";
            // The storage key is what persisted values are stored under. Renaming it, even to
            // match the class name, leaves previously saved choices unread and falls back to the
            // default.
            Key = "useCsProduct";
            DefaultValue = true;
        }
    }


    /// <summary>
    /// Fügt einen Eintrag in den Einstellungen hinzu mit der man wählen kann, ob gleiche Position zusammengehängt werden sollen anstelle einer neuen Positionszeile.
    /// </summary>
    [Serializable]
    public class SPreferenceEntryMergeEqualPositions : SCheckBoxPreferenceEntry
    {
        /// <summary>
        /// Konstruktor.
        /// </summary>
        public SPreferenceEntryMergeEqualPositions()
        {
            Title = "lang:prefMergeEqualPositions";
            Summary = "lang:prefMergeEqualPositionsSum";
            Key = "mergeEqualPositions";
            // By default equal positions get a new row instead of being merged.
            DefaultValue = false;
        }
    }


    /// <summary>
    /// Fügt einen Eintrag in den Einstellungen hinzu mit der man wählen kann, dass die App nure im gewählten Orientation läuft und nicht automatisch rotiert.
    /// </summary>
    [Serializable]
    public class SPreferenceEntryOrientation : SListPreferenceEntry
    {
        /// <summary>
        /// Konstruktor.
        /// </summary>
        public SPreferenceEntryOrientation()
        {
            Title = "lang:prefOrientation";
            Summary = "lang:prefOrientationSum";
            Key = "orientation";
            // Must match an EScreenOrientation name exactly, or the stored default will not map
            // back to the enum.
            DefaultValue = "Portrait";
            EntriesArrayResName = "orientationMode";
            // The orientation resource arrays are used only by this entry.
            EntryValuesArrayResName = "orientationModeValues";
        }


        /// <summary>
        /// Enum Typ des enthaltenen Wertes.
        /// </summary>
        public override Type EnumType
        {
            get { return typeof(EScreenOrientation); }
        }


        /// <summary>
        /// Wir verwende einfach die Enum Namen.
        /// </summary>
        public override List<string> EntriesKeys
        {
            get
            {
                return Enum.GetNames(EnumType).ToList();
            }
        }


        /// <summary>
        /// Wir verwenden sprachabhängige Werte. Diese konvertieren wir später wenn wir die Einstellungen benutzen mittels Hashmap zurück zu den Enum Namen.
        /// </summary>
        public override List<string> EntriesValues
        {
            get
            {
                // Must yield one label per EScreenOrientation name, in declaration order. For
                // example, two enum members need exactly one ';' in the translation.
                return SmartUtil.Translate("lang:prefOrientationModeArray", false).Split(';').ToList();
            }
        }
    }

    /// <summary>
    /// Fügt einen Eintrag in den Einstellungen mit der man wählen kann wie auf Überlieferungen reagiert werden soll.
    /// </summary>
    [Serializable]
    public class SPreferenceEntryOverDeliveryQuantityMode : SListPreferenceEntry
    {
        /// <summary>
        /// Konstruktor.
        /// </summary>
        public SPreferenceEntryOverDeliveryQuantityMode()
        {
            Title = "lang:prefOverDeliveryQuantityMode";
            Summary = "lang:prefOverDeliveryQuantityModeSum";
            Key = "overDeliveryQuantityMode";
            // "Ask" must remain an EDifferingQuantityMode name. The short-fall entry uses the same
            // default.
            DefaultValue = "Ask";
            // The over-delivery and short-fall entries share the same resource arrays and the same
            // EDifferingQuantityMode enum. Changing these arrays affects both settings.
            EntriesArrayResName = "differingQuantityMode";
            EntryValuesArrayResName = "differingQuantityModeValues";
        }


        /// <summary>
        /// Enum Typ des enthaltenen Wertes.
        /// </summary>
        public override Type EnumType
        {
            get { return typeof(EDifferingQuantityMode); }
        }


        /// <summary>
        /// Wir verwende einfach die Enum Namen.
        /// </summary>
        public override List<string> EntriesKeys
        {
            get
            {
                return Enum.GetNames(EnumType).ToList();
            }
        }


        /// <summary>
        /// Wir verwenden sprachabhängige Werte. Diese konvertieren wir später wenn wir die Einstellungen benutzen mittels Hashmap zurück zu den Enum Namen.
        /// </summary>
        public override List<string> EntriesValues
        {
            get
            {
                // The same translation key as the short-fall entry. Its ';'-separated parts must
                // line up by index with the EDifferingQuantityMode names.
                return SmartUtil.Translate("lang:prefDifferingQuantityModeArray", false).Split(';').ToList();
            }
        }
    }

    /// <summary>
    /// Fügt einen Eintrag in den Einstellungen hinzu mit der man wählen kann, ob eine Mengeneingabe bei Chargen aus der Produktklasse zwingend erforderlich ist.
    /// </summary>
    [Serializable]
    public class SPreferenceEntryQuantityInputMandatory : SCheckBoxPreferenceEntry
    {
        /// <summary>
        /// Konstruktor.
        /// </summary>
        public SPreferenceEntryQuantityInputMandatory()
        {
            Title = "lang:prefQuantityInputMandatory";
            Summary = "lang:prefQuantityInputMandatorySum";
            Key = "isQuantityInputMandatory";
            // Enabled by default, so a quantity entry is required unless the user turns it off.
            DefaultValue = true;
        }
    }


    /// <summary>
    /// Fügt einen Eintrag in den Einstellungen hinzu mit der man die Datenbanken per Knopfdruck komplett lösche kann.
    /// </summary>
    [Serializable]
    public class SPreferenceEntryResetDatabases : SButtonPreferenceEntry
    {
        /// <summary>
        /// Konstruktor.
        /// </summary>
        public SPreferenceEntryResetDatabases()
        {
            Title = "lang:prefResetDatabases";
            ButtonClickedAction = () =>
            {
                // The form is read once and reused for the dialog, beep and toast, so all feedback
                // goes to the form that was current when the button was clicked.
                var form = SmartUtil.CurrentSmartForm;
                // The dialog task is waited on synchronously with Result, so the click handler
                // blocks until the user answers. Only an explicit No cancels; any other result
                // goes on to wipe the databases.
                var result = form.ShowImportantQuestionDialog("lang:questionReallyResetDatabases", "lang:questionReallyResetDatabasesCaption").Result;
                if (result == EMessageBoxResult.No)
                    return;

                // The reset runs before the beep and toast, so the success feedback appears only
                // after ResetDatabases has returned without throwing.
                SmartUtil.ResetDatabases(true, true, false);
                form.PlayBeep(EBeep.GoodBeep, false);
                form.ShowToast("lang:infoDatabasesResetSuccessful", EToastLength.Long);
            };
        }
    }


    /// <summary>
    /// Fügt einen Eintrag in den Einstellungen hinzu mit der man ein abweichendesn Cortex-Android AppKey hinterlegen kann.
    /// </summary>
    [Serializable]
    public class SPreferenceEntryCortexAppKey : SEditTextScannerPreferenceEntry
    {
        /// <summary>
        /// Konstruktor.
        /// </summary>
        public SPreferenceEntryCortexAppKey()
        {
            Title = "Cortex AppKey";
            // The key is read by whatever applies the Cortex app key. Renaming it drops a key that
            // was already saved.
            Key = "cortexAppKey";
            // An empty key is the stored default. Treat it as "no differing key entered" rather
            // than as a usable key.
            DefaultValue = ""; //leerer Wert
        }


        /// <summary>
        /// Gibt an ob der Preferences Eintrag gerade sichtbar sein soll.
        /// Man kann dies überschreiben um den Eintrag abhängig zu machen etc.
        /// </summary>
        public override bool IsCurrentlyVisible()
        {
            // When the base rule hides the entry, it is still shown if the developer preference
            // "developerModeChangeCameraScanAppKeys" is true. With no current form, the
            // null-conditional falls back to false and the entry stays hidden.
            if (!base.IsCurrentlyVisible())
                return SmartUtil.CurrentSmartForm?.GetPrefValue<bool>("developerModeChangeCameraScanAppKeys", false) ?? false;

            return true;
        }
    }

    /// <summary>
    /// Fügt einen Eintrag in den Einstellungen hinzu mit der man ein abweichendesn Scandit AppKey hinterlegen kann.
    /// </summary>
    [Serializable]
    public class SPreferenceEntryScanditAppKey : SEditTextScannerPreferenceEntry
    {
        /// <summary>
        /// Konstruktor.
        /// </summary>
        public SPreferenceEntryScanditAppKey()
        {
            Title = "Scandit AppKey";
            // The same persistence rule as the Cortex key: renaming loses the stored value.
            Key = "scanditAppKey";
            DefaultValue = "";
        }


        /// <summary>
        /// Gibt an ob der Preferences Eintrag gerade sichtbar sein soll.
        /// Man kann dies überschreiben um den Eintrag abhängig zu machen etc.
        /// </summary>
        public override bool IsCurrentlyVisible()
        {
            // Same visibility rule as the Cortex key: a base-hidden entry becomes visible only
            // through the developer preference, and with no current form it stays hidden.
            if (!base.IsCurrentlyVisible())
                return SmartUtil.CurrentSmartForm?.GetPrefValue<bool>("developerModeChangeCameraScanAppKeys", false) ?? false;

            return true;
        }
    }


    /// <summary>
    /// Fügt einen Eintrag in den Einstellungen hinzu mit der man ein Backend Systemprofil wählen kann.
    /// </summary>
    [Serializable]
    public class SPreferenceEntrySelectBackendSystemProfile : SListPreferenceEntry
    {
        /// <summary>
        /// Konstruktor.
        /// </summary>
        public SPreferenceEntrySelectBackendSystemProfile()
        {
            Title = "lang:prefSelectBackendSystemProfile";
            Summary = "lang:prefSelectBackendSystemProfileSum";
            // No DefaultValue is set, so the selection comes only from the resource arrays until
            // the user picks a profile.
            Key = "backendSystemProfile";
            EntriesArrayResName = "backendSystemProfiles";
            EntryValuesArrayResName = "backendSystemProfilesValues";
        }
    }


    /// <summary>
    /// Fügt einen Eintrag in den Einstellungen hinzu mit der man wählen kann wie auf Minderlieferungen reagiert werden soll.
    /// </summary>
    [Serializable]
    public class SPreferenceEntryShortFallQuantityMode : SListPreferenceEntry
    {
        /// <summary>
        /// Konstruktor.
        /// </summary>
        public SPreferenceEntryShortFallQuantityMode()
        {
            Title = "lang:prefShortFallQuantityMode";
            Summary = "lang:prefShortFallQuantityModeSum";
            Key = "shortFallQuantityMode";
            // Must stay a valid EDifferingQuantityMode name, like the over-delivery default.
            DefaultValue = "Ask";
            EntriesArrayResName = "differingQuantityMode";
            EntryValuesArrayResName = "differingQuantityModeValues";
        }


        /// <summary>
        /// Enum Typ des enthaltenen Wertes.
        /// </summary>
        public override Type EnumType
        {
            get { return typeof(EDifferingQuantityMode); }
        }


        /// <summary>
        /// Wir verwende einfach die Enum Namen.
        /// </summary>
        public override List<string> EntriesKeys
        {
            get
            {
                return Enum.GetNames(EnumType).ToList();
            }
        }


        /// <summary>
        /// Wir verwenden sprachabhängige Werte. Diese konvertieren wir später wenn wir die Einstellungen benutzen mittels Hashmap zurück zu den Enum Namen.
        /// </summary>
        public override List<string> EntriesValues
        {
            get
            {
                // Paired by index with the EDifferingQuantityMode names, shared with the
                // over-delivery entry.
                return SmartUtil.Translate("lang:prefDifferingQuantityModeArray", false).Split(';').ToList();
            }
        }
    }

    /// <summary>
    /// Fügt einen Eintrag in den Einstellungen hinzu mit der man wählen kann, ob eine Lagerschließung stattfinden soll und ob diese direkt bei der Ankunft oder erst am Feierabend stattfinden soll.
    /// </summary>
    [Serializable]
    public class SPreferenceEntryStorageMethod : SListPreferenceEntry
    {
        /// <summary>
        /// Konstruktor.
        /// </summary>
        public SPreferenceEntryStorageMethod()
        {
            Title = "lang:prefStorageMethod";
            Summary = "lang:prefStorageMethodSum";
            Key = "storageMethod";
            // Must match an EStorageMethod name exactly.
            DefaultValue = "NoClosure";
            EntriesArrayResName = "storageMethod";
            EntryValuesArrayResName = "storageMethodValues";
        }


        /// <summary>
        /// Enum Typ des enthaltenen Wertes.
        /// </summary>
        public override Type EnumType
        {
            get { return typeof(EStorageMethod); }
        }


        /// <summary>
        /// Wir verwende einfach die Enum Namen.
        /// </summary>
        public override List<string> EntriesKeys
        {
            get
            {
                return Enum.GetNames(EnumType).ToList();
            }
        }


        /// <summary>
        /// Wir verwenden sprachabhängige Werte. Diese konvertieren wir später wenn wir die Einstellungen benutzen mittels Hashmap zurück zu den Enum Namen.
        /// </summary>
        public override List<string> EntriesValues
        {
            get
            {
                // The number and order of ';'-separated parts must match the EStorageMethod names.
                return SmartUtil.Translate("lang:prefStorageMethodArray", false).Split(';').ToList();
            }
        }
    }

    /// <summary>
    /// Fügt einen Eintrag in den Einstellungen hinzu mit der man wählen kann, wie die Sollmengen bei Charge übergeben werden sollen.
    /// </summary>
    [Serializable]
    public class SPreferenceEntryTargetQuantityMethod : SListPreferenceEntry
    {
        /// <summary>
        /// Konstruktor.
        /// </summary>
        public SPreferenceEntryTargetQuantityMethod()
        {
            Title = "lang:prefTargetQuantityMethod";
            Summary = "lang:prefTargetQuantityMethodSum";
            Key = "targetQuantityMethod";
            // Must match an ETargetQuantityMethod name exactly.
            DefaultValue = "NoTargetQuantity";
            EntriesArrayResName = "targetQuantityMethod";
            EntryValuesArrayResName = "targetQuantityMethodValues";
        }


        /// <summary>
        /// Enum Typ des enthaltenen Wertes.
        /// </summary>
        public override Type EnumType
        {
            get { return typeof(ETargetQuantityMethod); }
        }


        /// <summary>
        /// Wir verwende einfach die Enum Namen.
        /// </summary>
        public override List<string> EntriesKeys
        {
            get
            {
                return Enum.GetNames(EnumType).ToList();
            }
        }


        /// <summary>
        /// Wir verwenden sprachabhängige Werte. Diese konvertieren wir später wenn wir die Einstellungen benutzen mittels Hashmap zurück zu den Enum Namen.
        /// </summary>
        public override List<string> EntriesValues
        {
            get
            {
                // The number and order of ';'-separated parts must match the ETargetQuantityMethod
                // names.
                return SmartUtil.Translate("lang:prefTargetQuantityMethodArray", false).Split(';').ToList();
            }
        }
    }


    /// <summary>
    /// Fügt einen Eintrag in den Einstellungen hinzu mit der man wählen kann, ob ein Menü Eintrag & der Menü Eintrag danach unten im Hauptmenü sichtbar sein soll.
    /// </summary>
    [Serializable]
    public class SPreferenceEntryToggleMainMenuNodeVisibility : SCheckBoxPreferenceEntry
    {
        /// <summary>
        /// Konstruktor.
        /// </summary>
        public SPreferenceEntryToggleMainMenuNodeVisibility()
        {
            //Das hier steuert der MainMenu aktiv.
        }
    }


    /// <summary>
    /// Fügt einen Eintrag in den Einstellungen hinzu mit der man wählen kann, ob man die Kamera auslösen kann indem man die Lautstärkentaste nach unten klickt.
    /// </summary>
    [Serializable]
    public class SPreferenceEntryTriggerCameraScanWithVolumeDown : SCheckBoxPreferenceEntry
    {
        /// <summary>
        /// Konstruktor.
        /// </summary>
        public SPreferenceEntryTriggerCameraScanWithVolumeDown()
        {
            Title = "lang:prefTriggerCameraScanWithVolumeDown";
            Summary = "lang:prefTriggerCameraScanWithVolumeDownSum";
            Key = "triggerCameraScanWithVolumeDown";
            // Enabled by default, so the volume-down key triggers a camera scan unless the user
            // turns it off.
            DefaultValue = true;
        }
    }


    /// <summary>
    /// Fügt einen Eintrag in den Einstellungen hinzu mit der man wählen kann, ob man versuchen soll die Vorderkamera anstatt der eigentlichen Kamera zu öffnen.
    /// </summary>
    [Serializable]
    public class SPreferenceEntryUseFrontCamera : SCheckBoxPreferenceEntry
    {
        /// <summary>
        /// Konstruktor.
        /// </summary>
        public SPreferenceEntryUseFrontCamera()
        {
            Title = "lang:prefUseFrontCamera";
            Summary = "lang:prefUseFrontCameraSum";
            Key = "useFrontCameraIfAvailable";
            // Off by default; the front camera is only tried when the user enables it.
            DefaultValue = false;
        }
    }


    /// <summary>
    /// Fügt einen Eintrag in den Einstellungen hinzu mit der man die genutzte App-Sprache wählen kann.
    /// </summary>
    [Serializable]
    public class SPreferenceEntryUserLanguage : SListPreferenceEntry
    {
        /// <summary>
        /// Konstruktor.
        /// </summary>
        public SPreferenceEntryUserLanguage()
        {
            Title = "lang:prefLanguage";
            Summary = "lang:prefLanguageSum";
            Key = "userLanguage";
            EntriesArrayResName = "languages";
            EntryValuesArrayResName = "languagesValues";
            // The language codes in languagesValues must include this value for the default to be
            // selectable.
            DefaultValue = "de"; //Steht alledings im ArraySettings.xml als "Standard" eingetragen, ist so also immer vorbelegt.
        }
    }


    /// <summary>
    /// Fügt einen Eintrag in den Einstellungen hinzu mit der man den Benutzernamen einstellen kann.
    /// </summary>
    [Serializable]
    public class SPreferenceEntryUserName : SEditTextPreferenceEntry
    {
        /// <summary>
        /// Konstruktor.
        /// </summary>
        public SPreferenceEntryUserName()
        {
            Title = "lang:prefUserName";
            Summary = "lang:prefUserNameSum";
            // No DefaultValue is set, so the user name is unset until the user enters one.
            Key = "userName";
        }
    }


    /// <summary>
    /// Fügt einen Eintrag in den Einstellungen hinzu mit der man die Lautstärke einstellen kann.
    /// </summary>
    [Serializable]
    public class SPreferenceEntryVolume : SSeekBarPreferenceEntry
    {
        /// <summary>
        /// Konstruktor.
        /// </summary>
        public SPreferenceEntryVolume()
        {
            Title = "lang:prefVolume";
            Summary = "lang:prefVolumeSum";
            Key = "volume";
            // 50 lies midway in the inclusive range 0 to 100. Any default outside MinValue and
            // MaxValue would not match the seek bar's range.
            DefaultValue = 50;
            MinValue = 0;
            MaxValue = 100;
        }
    }
}
