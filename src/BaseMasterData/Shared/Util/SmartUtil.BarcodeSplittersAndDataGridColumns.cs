/*
 * Routes a scanned or typed barcode through the page's barcode splitters into target controls and
 * preferences, and checks whether a barcode type is allowed. It also builds the ordered,
 * width-adjusted data grid column list for a page, prepares a plugin before it is shown, and maps
 * color names to RGB values. The methods share the static CurrentScm, CurrentSmartForm and
 * CurrentPluginConfig state. PrepareShowPlugin sets CurrentScm only for the duration of the
 * before-start action list and clears it again afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Drawing;
using Seldanix.Decoding.Scanner;
using Xamarin.Essentials;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.SmartClasses;
using BaseMasterData.Shared.SmartClasses.ActionClasses;
using BaseMasterData.Shared.SmartClasses.TopClasses;
using BaseMasterData.Shared.SmartClasses.UtilClasses;
using BarcodeType = Seldanix.Decoding.Scanner.DecodeEventArgs.BarcodeType;

namespace BaseMasterData.Shared.Util {

  public static partial class SmartUtil {

    /// <summary>
    /// Returns false when an action list or a target validation fails. Otherwise it returns true in
    /// the early-exit cases, or the matched splitter's PerformEsMode after a successful split. A
    /// wrong format or an unknown target control throws ZalraRixException instead.
    /// </summary>
    public static async Task<bool> CheckBarcodeSplitters(SControlIO scIO, string barcode, BarcodeType barcodeType, bool isScan = false) {

      // A control already validated is not split again unless this call comes from a fresh scan,
      // so repeated validation of the same input reuses the earlier split.
      if (scIO.BarcodeSplitterValidated && !isScan) return true;

      if (scIO.EscapeCharsBeforeBarcodeSplitting) barcode = SmartHelper.EscapeChars(barcode);

      // The match and the flag are cleared before matching, so an exception or an early false
      // return leaves no stale splitter from a previous barcode.
      scIO.MatchedBarcodeSplitter = null;
      scIO.BarcodeSplitterValidated = false;
      if (scIO.BeforeSplittingWriteBarcodeToCurrentInput) {
        scIO.CurrentInput = barcode;
        scIO.CurrentBarcodeType = barcodeType;
      }

      // With no enabled splitter the call succeeds, but BarcodeSplitterValidated stays false and
      // MatchedBarcodeSplitter stays null.
      if (scIO.BarcodeSplitters.Count(x => x.IsCurrentlyEnabled()) == 0) return true;

      BaseBarcodeSplitter matchedSplitter = MatchBarcodeToBarcodeSplitter(scIO, barcode, barcodeType);
      if (matchedSplitter == null) {
        // An optional control with an empty barcode passes even though no splitter matched.
        if (scIO.IsOptional && string.IsNullOrEmpty(barcode)) return true;
        if (!string.IsNullOrEmpty(scIO.BarcodeSplitterCustomErrorWrongFormat)) throw new ZalraRixException(scIO.BarcodeSplitterCustomErrorWrongFormat);
        // The message key depends on the count of all splitters, disabled ones included; more than
        // one gives the "no match" text instead of "wrong format".
        throw new ZalraRixException(scIO.BarcodeSplitters.Count > 1 ? "lang:errorBarcodeSplitterNoMatch" : "lang:errorBarcodeSplitterWrongFormat");
      }
      LogUtil.WriteInfoToLog($"Matched BarcodeSplitter '{matchedSplitter.Name}' for barcode '{barcode}' and barcode type '{barcodeType}'");

      // Listed controls on the current page are emptied before any part is written, so Append
      // modes below start from an empty value there.
      foreach (int scId in matchedSplitter.BeforeSplittingClearSControlIds) {
        CurrentScm.SControls.Find(x => x.Id == scId).CurrentInput = "";
      }

      // The whole unsplit barcode is copied here, after it may have been escaped at the start.
      if (matchedSplitter.BeforeSplittingCopyBarcodeToSControlId > 0) {
        CurrentScm.SControls.Find(x => x.Id == matchedSplitter.BeforeSplittingCopyBarcodeToSControlId).CurrentInput = barcode;
      }

      if ((matchedSplitter.BeforeSplittingActionListId ?? 0) > 0) {
        // A false result from the before-splitting action list stops processing before any part is
        // written, leaving BarcodeSplitterValidated false.
        bool beforeSplittingResult = await CurrentSmartForm.PerformActionList((int)matchedSplitter.BeforeSplittingActionListId, "BeforeBarcodeSplitter", SActionList.CurrentActionList?.IsProjectActionList ?? false);
        if (!beforeSplittingResult) return false;
      }

      SControlIO targetSControlIO;

      // Parts are applied in list order, so two parts aimed at the same target with Append modes
      // build the value in that order.
      if (matchedSplitter.MatchedBarcodeParts != null && matchedSplitter.MatchedBarcodeParts.Count > 0) {

        foreach (BaseBarcodePart barcodePart in matchedSplitter.MatchedBarcodeParts) {

          // Each part value is escaped whether or not EscapeCharsBeforeBarcodeSplitting is set.
          string value = SmartHelper.EscapeChars(barcodePart.MatchedValue);
          if (barcodePart.TrimStartChars.Count > 0) value = value.TrimStart(barcodePart.TrimStartChars.ToArray());
          if (barcodePart.TrimEndChars.Count > 0) value = value.TrimEnd(barcodePart.TrimEndChars.ToArray());

          // Only one shaping rule applies, in this precedence: replacing string, then pattern,
          // then fill-up.
          if (!string.IsNullOrEmpty(barcodePart.InfillingReplacingString)) {
            value = ReplacePlaceholdersWithValues(barcodePart.InfillingReplacingString, value);
          }
          else if (!string.IsNullOrEmpty(barcodePart.InfillingPattern)) {
            // The pattern receives the value as argument {0}; e.g. pattern "X{0}" with "12" gives
            // "X12".
            value = string.Format(barcodePart.InfillingPattern, value);
          }
          else if ((barcodePart.FillUpToLength ?? 0) > 0) {
            // Only the first character of FillUpWithChar is used; e.g. length 6, char '0', Left,
            // "123" gives "000123", while Right gives "123000". A value already at or above the
            // length is unchanged.
            value = barcodePart.FillUpDirection == EFillUpDirection.Left ? value.PadLeft((int)barcodePart.FillUpToLength, barcodePart.FillUpWithChar[0]) : value.PadRight((int)barcodePart.FillUpToLength, barcodePart.FillUpWithChar[0]);
          }

          if (barcodePart.AppendEANCheckDigit) {
            // check if EAN 8 or EAN 13 (7 or 12 characters)
            if (value.Length == 7 || value.Length == 12) value += SmartHelper.CalculateEANCheckDigit(value).ToString();
          }

          // A part can feed both a preference and a control, and both use the same InfillingMode.
          // For example, with AppendLeft, stored "B" and value "A" become "AB".
          if (!string.IsNullOrEmpty(barcodePart.TargetPreferenceKey)) {
            switch (barcodePart.InfillingMode) {
              case EInfillingMode.Overwrite:
                CurrentSmartForm.SetPrefValue(barcodePart.TargetPreferenceKey, value);
                break;
              case EInfillingMode.AppendLeft:
                CurrentSmartForm.SetPrefValue(barcodePart.TargetPreferenceKey, value + CurrentSmartForm.GetPrefValue<string>(barcodePart.TargetPreferenceKey, ""));
                break;
              case EInfillingMode.AppendRight:
                CurrentSmartForm.SetPrefValue(barcodePart.TargetPreferenceKey, CurrentSmartForm.GetPrefValue<string>(barcodePart.TargetPreferenceKey, "") + value);
                break;
            }
          }

          if ((barcodePart.TargetSControlId ?? 0) > 0) {
            // A positive TargetPageId looks up another page's manager in the plugin config by
            // PageId; otherwise the target is searched on the current page.
            SControlManager targetSCM = (barcodePart.TargetPageId ?? 0) > 0 ? CurrentScm.PluginConfig.Scms.Find(x => x.PageId == barcodePart.TargetPageId) : CurrentScm;
            targetSControlIO = targetSCM.SControls.OfType<SControlIO>().FirstOrDefault(x => (x.Id == barcodePart.TargetSControlId));
            if (targetSControlIO == null) throw new ZalraRixException($"TargetSControl {barcodePart.TargetSControlId} nicht gefunden (BarcodePart-Name: {barcodePart.Name})");
            switch (barcodePart.InfillingMode) {
              case EInfillingMode.Overwrite:
                targetSControlIO.CurrentInput = value;
                break;
              case EInfillingMode.AppendLeft:
                targetSControlIO.CurrentInput = value + targetSControlIO.CurrentInput;
                break;
              case EInfillingMode.AppendRight:
                targetSControlIO.CurrentInput = targetSControlIO.CurrentInput + value;
                break;
            }
            // The target gets either the part's configured type or the scanned type.
            targetSControlIO.CurrentBarcodeType = barcodePart.OverwriteBarcodeType ? barcodePart.NewBarcodeType : barcodeType;
            // Other targets are validated at once. A failure returns false with earlier parts
            // already written and BarcodeSplitterValidated still false.
            if (targetSControlIO != scIO) {
              bool validationSuccess = await CurrentSmartForm.Validate(targetSControlIO);
              if (!validationSuccess) return false;
            }
          }

        }
      }
      else {
        // A splitter that matched without parts writes the whole barcode to the scanning control.
        scIO.CurrentInput = barcode;
        scIO.CurrentBarcodeType = barcodeType;
      }

      // The match is stored before the action list runs, so the actions can read it.
      scIO.MatchedBarcodeSplitter = matchedSplitter;
      scIO.BarcodeSplitterValidated = true;
      // Without an action list the result is just the splitter's PerformEsMode.
      if (matchedSplitter.ActionListId == null || (matchedSplitter.ActionListId ?? 0) <= 0) return matchedSplitter.PerformEsMode;

      bool success = await CurrentSmartForm.PerformActionList((int)matchedSplitter.ActionListId, "BarcodeSplitter", SActionList.CurrentActionList?.IsProjectActionList ?? false);
      // A failed action list unsets the flag, but MatchedBarcodeSplitter stays set.
      if (!success) scIO.BarcodeSplitterValidated = false;

      return success && matchedSplitter.PerformEsMode;

    }

    /// <summary>
    /// On a disallowed type, the control's input is cleared and the error is shown as a message box
    /// or as a bad beep plus a long toast; other modes show nothing. The method then returns false.
    /// </summary>
    public static async Task<bool> CheckBarcodeTypeAllowed(SControlIO scIO, BarcodeType barcodeType, bool selectSControlOnError = true) {

      if (IsBarcodeTypeAllowed(scIO, barcodeType)) return true;

      scIO.ClearCurrentInput();
      string msg = string.Format(Translate("lang:errorBarcodeTypeNotAllowed"), barcodeType);

      switch (ProjectConfig.BarcodeTypeNotAllowedErrorOutputMode) {
        case EValidationErrorOutputMode.MessageBox:
          await CurrentSmartForm.ShowError(msg);
          break;
        case EValidationErrorOutputMode.Toast:
          CurrentSmartForm.PlayBeep(EBeep.BadBeep);
          CurrentSmartForm.ShowToast(msg, EToastLength.Long);
          break;
      }

      if (selectSControlOnError) CurrentSmartForm.SelectSControl(scIO);

      return false;

    }

    public static bool IsBarcodeTypeAllowed(SControlIO scIO, BarcodeType barcodeType) {

      // barcode type none is always allowed
      if (barcodeType == BarcodeType.None) return true;

      // A non-empty per-control list takes precedence over the preference. AllowAllBarcodeTypes is
      // only consulted in this case.
      if (scIO.BarcodeTypesAllowed.Count > 0) return scIO.AllowAllBarcodeTypes || scIO.BarcodeTypesAllowed.Contains(barcodeType);

      // The preference defaults to "*", which allows all types.
      string preference = CurrentSmartForm.GetPrefValue("barcodeTypesAllowed", "*");

      // all types allowed, or the barcode type is not one of the camera barcode types
      if (preference == "*" || !Enum.GetNames(typeof(ECameraBarcodeType)).ToList().Contains(barcodeType.ToString())) return true;

      // otherwise the preference must contain the current barcode type
      char splitChar = preference.IndexOf("|") > 0 ? '|' : ';';
      // The separator is '|' when a pipe appears after the first character, otherwise ';'. Names
      // must match the enum name exactly, and an empty preference allows nothing.
      return !string.IsNullOrEmpty(preference) && preference.Split(splitChar).ToList().Contains(barcodeType.ToString());

    }

    /// <summary>
    /// A listWidth of -1 means the main display width. Every configured column is checked against
    /// the page table type, then all columns are sorted by DataGridIndex before their weights are
    /// adjusted.
    /// </summary>
    public static List<SmartSDataGridColumn> GetAllDataGridColumns(SControlManager scm, int listWidth = -1) {

      DisplayInfo displayInfo = GetMainDisplayInfo();
      if (listWidth == -1) listWidth = (int)displayInfo.Width;

      // The "is > 0" pattern also excludes null indices.
      IEnumerable<SControl> dataGridControls = scm.SControls.Where(x => x.DataGridIndex is > 0);
      IEnumerable<AdditionalDatagridColumn> dataGridAdditionalColumns = scm.DataGridSControl.AdditionalDatagridColumns.Where(x => x.DataGridIndex is > 0);

      bool isPortrait = displayInfo.Orientation == DisplayOrientation.Portrait;
      List<SmartSDataGridColumn> columns = new List<SmartSDataGridColumn>();

      foreach (SControl sc in dataGridControls.Where(x => !string.IsNullOrEmpty(x.ColumnName) && SmartHelper.IsShownInOrientation(isPortrait, x.IsShownInPortrait, x.IsShownInLandscape))) {
        // A column name that is not a property of the page table type throws rather than being
        // skipped.
        if (!HasProperty(scm.PageTableType, sc.ColumnName)) throw new ZalraRixException($"Spalte {sc.ColumnName} in Tabelle {scm.PageTableType} nicht gefunden!");
        columns.Add(new SmartSDataGridColumn(scm, sc));
      }
      foreach (AdditionalDatagridColumn ac in dataGridAdditionalColumns.Where(x => !string.IsNullOrEmpty(x.ColumnName) && SmartHelper.IsShownInOrientation(isPortrait, x.IsShownInPortrait, x.IsShownInLandscape))) {
        if (!HasProperty(scm.PageTableType, ac.ColumnName)) throw new ZalraRixException($"Spalte {ac.ColumnName} in Tabelle {scm.PageTableType} nicht gefunden!");
        columns.Add(new SmartSDataGridColumn(scm, ac));
      }

      // order by index
      columns = columns.OrderBy(x => x.DataGridIndex).ToList();

      // auto-adjust column weights
      int spaceBetweenColumns = (int)CurrentSmartForm.ConvertDip(8);
      // Sums the widths of visible, non-hiding columns and reserves twice the 8-dip spacing per
      // gap. For example, three 100-wide columns with spacing 8 give 300 against listWidth - 32.
      int condition1Value = columns.Where(x => x.IsVisible && !x.IsHiding).Sum(x => x.DataGridSpace.WidthDip);
      int condition2Value = (columns.Where(x => x.IsVisible && !x.IsHiding).Count() - 1) * spaceBetweenColumns * 2;
      // Only when the columns fit with room to spare, auto-weight columns without an explicit
      // weight take their width as weight and drop the fixed width. This also applies to hidden
      // columns.
      if (condition1Value < listWidth - condition2Value) {
        foreach (SmartSDataGridColumn column in columns.Where(dgc => dgc.UseAutoWeight && dgc.DataGridSpace.Weight == 0)) {
          column.DataGridSpace.Weight = column.DataGridSpace.WidthDip;
          column.DataGridSpace.Width = 0;
        }
      }

      return columns;

    }

    /// <summary>
    /// Returns false if the license check or the before-start action list fails. It throws when a
    /// required preference is empty.
    /// </summary>
    public static async Task<bool> PrepareShowPlugin(SmartPluginConfig pluginToShow, SControlManager scmToShow) {

      LogUtil.WriteInfoToLog($"Preparing plugin id {pluginToShow.Id} with scm id {scmToShow.PageId}");

      bool licenseOk = await SmartUtilLicense.CheckLicenseForPlugin(pluginToShow);
      if (!licenseOk) return false;

      foreach ( SControl sc in scmToShow.SControls) {
        if (sc.ShowErrorOnStartIfPreferenceDefaultValueIsEmpty) {
          if (sc.DataSource == DataSource.Preference && CurrentSmartForm.GetPrefValue<string>(sc.DataSourceColumnName, "") == "") {
            throw new ZalraRixException($"Bitte {sc.Name} in den Einstellungen hinterlegen!");
          }
          if (sc.DataSource == DataSource.DefaultValue && sc.IsEditableInPreferences) {
            // An empty attribute list is treated the same as one containing DefaultValue, so the
            // generated DefaultValue preference key must be filled.
            if (sc.EditableInPreferencesAttributes.Count == 0 || sc.EditableInPreferencesAttributes.Contains(EEditableInPreferencesAttribute.DefaultValue)) {
              if (CurrentSmartForm.GetPrefValue<string>(GenerateSControlPreferenceKey(sc, "DefaultValue"), "") == "") {
                throw new ZalraRixException($"Bitte {sc.Name} in den Einstellungen hinterlegen!");
              }
            }
          }
        }
      }

      // A set CurrentPluginConfig means a module is already open; resetting, cleanup and the
      // before-start list only run on first entry.
      bool alreadyInModule = CurrentPluginConfig != null;

      if (!alreadyInModule) ResetCurrentAttributes();
      // The plugin config is assigned after the reset and before the cleanup.
      CurrentPluginConfig = pluginToShow;
      if (!alreadyInModule) CleanUpEmptyCapturesAndItems();

      if (!alreadyInModule && (scmToShow.BeforeStartingModuleActionListId ?? 0) > 0) {

        SActionList pageAl = scmToShow.PageActionLists.Find(x => x.Id == scmToShow.BeforeStartingModuleActionListId);
        if (pageAl == null) throw new ZalraRixException("ActionList with ID = " + scmToShow.BeforeStartingModuleActionListId + " not found!");

        // The page is made current only while its action list runs and is cleared afterwards,
        // whatever the result.
        CurrentScm = scmToShow;
        CurrentSmartForm.Scm = scmToShow;
        // The list shows its own hourglass only if none is already showing.
        pageAl.ShowHourglass = !CurrentSmartForm.IsWaitingCursorShowing();
        bool result = await CurrentSmartForm.PerformMainActionList((int)scmToShow.BeforeStartingModuleActionListId, "BeforeStartingModule");
        CurrentScm = null;
        CurrentSmartForm.Scm = null;

        if (!result) {
          // Clearing the config makes the next call count as a first entry again.
          CurrentPluginConfig = null;
          return false;
        }
      }
      return true;

    }

    /// <summary>
    /// The name is matched case-insensitively against five colors. useLight picks the light shade
    /// and colorBlindFriendly picks the alternative palette. Any other name throws.
    /// </summary>
    public static Color GetColor(string colorName, bool useLight, bool colorBlindFriendly) {
      return colorName.ToLower() switch {
        "green" => useLight
          ? colorBlindFriendly ? Color.FromArgb(77, 187, 157) : Color.FromArgb(144, 238, 144)
          : colorBlindFriendly ? Color.FromArgb(0, 158, 115) : Color.FromArgb(0, 128, 10),
        "orange" => useLight
          ? colorBlindFriendly ? Color.FromArgb(245, 236, 123) : Color.FromArgb(255, 208, 123)
          : colorBlindFriendly ? Color.FromArgb(240, 228, 66) : Color.FromArgb(255, 165, 0),
        "red" => useLight
          ? colorBlindFriendly ? Color.FromArgb(226, 143, 77) : Color.FromArgb(240, 128, 128)
          : colorBlindFriendly ? Color.FromArgb(213, 94, 0) : Color.FromArgb(255, 0, 0),
        "blue" => useLight
          ? colorBlindFriendly ? Color.FromArgb(77, 157, 201) : Color.FromArgb(173, 216, 230)
          : colorBlindFriendly ? Color.FromArgb(0, 114, 178) : Color.FromArgb(0, 191, 255),
        "purple" => useLight
          ? colorBlindFriendly ? Color.FromArgb(224, 175, 202) : Color.FromArgb(187, 0, 187)
          : colorBlindFriendly ? Color.FromArgb(204, 121, 167) : Color.FromArgb(128, 0, 128),
        _ => throw new Exception("Farbe nicht gefunden.")
      };
    }

  }
}
