/*
 * A list preference for the update channel that defaults to Release. Its choices come from the
 * EUpdateChannel enum, and PrefArrayLangKey is those names joined with ';'.
 */
using BaseMasterData.Shared.Enums;
using System;
using System.Linq;

namespace BaseMasterData.Shared.Preferences
{
	[Serializable]
	public class SPreferenceEntryUpdateChannel : SListPreferenceEntry
	{
		public SPreferenceEntryUpdateChannel()
		{
			Title = "lang:prefUpdateChannel";
			Summary = "lang:prefUpdateChannelSum";
			Key = "updateChannel";
			DefaultValue = nameof(EUpdateChannel.Release);
		}

		public override Type EnumType => typeof(EUpdateChannel);

		public override string PrefArrayLangKey => string.Join(";", System.Enum.GetNames(typeof(EUpdateChannel)));
	}
}
