/*
 * Expands one comment preference into two child preferences: a multi-select list of allowed
 * comment kinds, and an optional free-text where condition for default values. GetAllSPreferences
 * builds the list at position 1 and the where condition at position 2. Each child gets a generated
 * key, and its default comes from GetPrefValueForCurrentPage, called with that key and the
 * matching field of this entry.
 */
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Util;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace BaseMasterData.Shared.Preferences
{
	[Serializable]
	public class SPreferenceEntryComment : SPreferenceEntry, IComposedSPreferenceEntry
	{
		[Description("Where-Bedingung für Vorgabewerte")]
		public string CommentValuesWhere;

		[Description("Gibt an, welche Kommentarwerte verfügbar sein sollen (SelectionValuesCsComment, FreeText, EmptyItem, *)")]
		public string CommentValues;

		public string CommentPreferenceProfile;

		public SPreferenceEntryComment()
		{
			Title = "Kommentar";
		}

        public List<SPreferenceEntry> GetAllSPreferences()
        {
			var ret = new List<SPreferenceEntry>();
			ret.Add(GenerateEntryCommentValues(1));
			ret.Add(GenerateEntryValuesWhere(2));
			return ret;
        }

		private SPreferenceEntry GenerateEntryValuesWhere(int position)
		{
			// A null Category gives plugin id 0 and a null module id. Appending
			// CommentPreferenceProfile to the base name makes different profiles produce different
			// keys on the same page.
			var key = SmartUtil.GeneratePrefEntryKeyForZalraRix("commentValuesWhere" + CommentPreferenceProfile, Category?.PluginId ?? 0, Category?.ModuleId, PageId);
			return new SEditTextPreferenceEntry
			{
				Title = "Where-Bedingung für Vorgabewerte",
				Position = position,
				DefaultValue = SmartUtil.CurrentSmartForm.GetPrefValueForCurrentPage(key, CommentValuesWhere),
				Key = key,
				PageId = PageId,
				IsOptional = true,
				Category = Category
			};
		}

		private SPreferenceEntry GenerateEntryCommentValues(int position)
		{
			var key = SmartUtil.GeneratePrefEntryKeyForZalraRix("commentValues" + CommentPreferenceProfile, Category?.PluginId ?? 0, Category?.ModuleId, PageId);
			// The three labels are shown for the ECommentValues choices of the multi-select list.
			return new SListPreferenceMultiSelectEntry
			{
				Title = "Kommentare",
				Position = position,
				Key = key,
				DefaultValue = SmartUtil.CurrentSmartForm.GetPrefValueForCurrentPage(key, CommentValues),
				EnumType = typeof(ECommentValues),
				CustomEntriesValues = new List<string>
				{
					"Vorgabewerte",
					"Freitext",
					"leerer Eintrag",
				},
				Category = Category
			};
		}
	}
}
