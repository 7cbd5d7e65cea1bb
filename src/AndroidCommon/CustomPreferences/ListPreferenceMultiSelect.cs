/*
 * Turns a single-choice list preference into a multi-choice dialog. The stored value is the
 * checked entry values joined by a separator, or "*" when every entry is checked. Building the
 * dialog copies the entries and values and rebuilds the checked flags from the stored value; each
 * click then updates those flags in place. A positive close turns the flags back into the stored
 * string. Separator and CheckedEntries are set while preparing the dialog, so OnDialogClosed and
 * HasCheckedEntry rely on OnPrepareDialogBuilder having run first.
 */
using Android.App;
using Android.Content;
using Android.Preferences;
using Android.Util;
using Android.Views;
using BaseMasterData.Shared.Preferences;
using BaseMasterData.Shared.Util;
using Java.Lang;
using System;
using System.Collections.Generic;
using System.Linq;

namespace AndroidCommon.CustomPreferences {
    public class ListPreferenceMultiSelect : ListPreference, IDialogInterfaceOnKeyListener {
        private char Separator { get; set; }
        private bool[] CheckedEntries { get; set; }

        private List<string> Entries { get; set; }
        private List<string> EntryValues { get; set; }

        public ListPreferenceMultiSelect(Context context) : base(context) { }
        public ListPreferenceMultiSelect(Context context, IAttributeSet attrs) : base(context, attrs) { }

        protected override void OnPrepareDialogBuilder(AlertDialog.Builder builder) {
            Entries = GetEntries().ToList();
            EntryValues = GetEntryValues().ToList();
            // Holds one flag per entry, all false until RestoreCheckedEntries sets them; the
            // builder is given this same array, so the dialog shows the restored ticks.
            CheckedEntries = new bool[GetEntries().Length];

            if (Entries == null || EntryValues == null || Entries.Count != EntryValues.Count) {
                throw new IllegalStateException("ListPreference requires an entries array and an entryValues array which are both the same Length");
            }

            RestoreCheckedEntries();

            builder.SetMultiChoiceItems(Entries.ToArray(), CheckedEntries, MultiListClicked);
            builder.SetOnKeyListener(this);
        }

        private void MultiListClicked(object? sender, DialogMultiChoiceClickEventArgs e) {
            CheckedEntries[e.Which] = e.IsChecked;
        }

        private void RestoreCheckedEntries() {
            // The pipe is chosen only when it appears after the first character: "a|b" gives '|',
            // while "a;b" or "|a" gives ';'. The same separator is used again when the value is
            // written back.
            Separator = Value.IndexOf("|") > 0 ? '|' : ';';
            // "*" means every entry is checked, matching what OnDialogClosed writes when all are
            // selected.
            if (Value == "*") {
                for (int i = 0; i < EntryValues.Count; i++) {
                    CheckedEntries[i] = true;
                }
            } else {
                Separator = Value.IndexOf("|") > 0 ? '|' : ';';
                List<string> valuesAsArray = Value.Split(Separator, StringSplitOptions.None).ToList();
                for (int i = 0; i < EntryValues.Count; i++) {
                    string entry = EntryValues[i];
                    // Matching is exact and case-sensitive; a stored piece that is not among the
                    // entry values stays unchecked and is dropped on the next save.
                    CheckedEntries[i] = valuesAsArray.Contains(entry);
                }
            }
        }

        protected override void OnDialogClosed(bool positiveResult) {
            base.OnDialogClosed(positiveResult);

            // Cancelling leaves Value unchanged, though CheckedEntries keeps the clicks until the
            // next dialog rebuilds it.
            if (!positiveResult) {
                return;
            }

            // Keeps the entry values in list order, not in click order.
            List<string> values = EntryValues.Where((t, i) => CheckedEntries[i]).ToList();
            if (values.Count == EntryValues.Count) {
                // With values A, B and C all checked the stored value is "*"; with A and C checked
                // and separator ';' it is "A;C"; with none checked it is the empty string.
                Value = "*";
            } else {
                string joinedValue = "";
                for (int i = 0; i < values.Count; i++) {
                    string item = values[i];
                    joinedValue += item;
                    if (i < values.Count - 1) {
                        joinedValue += Separator;
                    }
                }
                Value = joinedValue;
            }
        }

        public bool OnKey(IDialogInterface? dialog, [Android.Runtime.GeneratedEnum] Keycode keyCode, KeyEvent? e) {
            // Returning true consumes the volume keys so the dialog does not act on them, but only
            // when the volume preference entry exists.
            return SmartUtil.HasPreferenceEntry<SPreferenceEntryVolume>() && (keyCode == Keycode.VolumeDown || keyCode == Keycode.VolumeUp);
        }

        /// <summary>
        /// Only meaningful after the dialog has been prepared, since CheckedEntries is created
        /// there.
        /// </summary>
        public bool HasCheckedEntry() {
            return CheckedEntries.ToList().Exists(x => x);
        }
    }
}
