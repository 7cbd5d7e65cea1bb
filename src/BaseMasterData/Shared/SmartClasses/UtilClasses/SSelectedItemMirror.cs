/*
 * Serializable pair of a selected-item format string and an optional target control id.
 */
using System;
using BaseMasterData.Shared.Util.Json;

namespace BaseMasterData.Shared.SmartClasses.UtilClasses;

[Serializable]
public class SSelectedItemMirror
{
    public string SelectedItemFormat;

    public int? TargetSControlId;
}
