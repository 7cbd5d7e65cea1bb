/*
 * Defines the app theme list preference with a fixed key and a default of Light. Its entry keys
 * are the EAppTheme enum names, and its display labels come from one translated string.
 */
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Util;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BaseMasterData.Shared.Preferences
{
	[Serializable]
	public class SPreferenceEntryAppTheme : SListPreferenceEntry
	{
		public SPreferenceEntryAppTheme()
		{
			Title = "lang:prefAppTheme";
			Summary = "lang:prefAppThemeSum";
			Key = "appTheme";
			DefaultValue = nameof(EAppTheme.Light);
			EntriesArrayResName = "appTheme";
			EntryValuesArrayResName = "appThemeValues";
		}

		public override Type EnumType => typeof(EAppTheme);

		public override List<string> EntriesKeys => Enum.GetNames(EnumType).ToList();

		/// <summary>
		/// The labels come from splitting the translated text at each ';'. This code does not
		/// compare their count with EntriesKeys.
		/// </summary>
		public override List<string> EntriesValues => SmartUtil.Translate("lang:prefAppThemeArray", false).Split(';').ToList();
	}
}
