/*
 * Reads stored preference values from the current smart form and writes them onto the controls of
 * the current control manager (CurrentScm). It also fills control inputs from their configured
 * data sources, trims export folders and checks whether a serial number was already captured. Each
 * Load...Preferences method returns early unless CurrentSmartForm, CurrentPluginConfig and
 * CurrentScm.SControls are all set. Each builds a preference key, asks the form for the stored
 * value with the control's current value as default, and writes the result back. The
 * bool-returning loaders report whether something changed; LoadCommentPreferences refreshes its
 * combo box itself. LoadDataSource switches on a control's DataSource and copies a value from a
 * static Current... object, a placeholder string, a SQL lookup or the previous page.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.SmartClasses;
using BaseMasterData.Shared.SmartClasses.ActionClasses;
using BaseMasterData.Shared.SmartClasses.LeafClasses;
using BaseMasterData.Shared.SmartClasses.MiddleClasses;
using BaseMasterData.Shared.SmartClasses.TopClasses;
using BaseMasterData.Shared.SmartClasses.UtilClasses;
using BaseMasterData.Shared.Util;

namespace BaseMasterData.Shared.Util
{
	public static partial class SmartUtil
	{
		/// <summary>
		/// Applies stored format, short-label, visibility, width and index preferences to every
		/// preference-editable additional column of the current data grid. Returns true if any of
		/// them differed from the column's own value. Every lookup passes the current value as its
		/// default, so a missing key leaves the column untouched and does not count as a change.
		/// </summary>
		public static bool LoadAdditionalDataGridColumnPreferences()
		{
			bool anyChange = false;
			if (CurrentSmartForm == null || CurrentPluginConfig == null || CurrentScm?.SControls == null)
			{
				return false;
			}
			SDataGrid sDataGrid = CurrentScm.DataGridSControl;
			if (sDataGrid == null)
			{
				return false;
			}
			foreach (AdditionalDatagridColumn datagridColumn in sDataGrid.AdditionalDatagridColumns.Where(x => x.IsEditableInPreferences))
			{
				// The key combines column, grid and property name, so each property of each column
				// is stored under its own key.
				string datagridColumnDataGridFormatPrefKey = GenerateAdditionalDataGridColumnPreferenceKey(datagridColumn, sDataGrid, nameof(datagridColumn.DataGridFormat));
				string datagridColumnDataGridFormatPrefValue = CurrentSmartForm.GetPrefValue(datagridColumnDataGridFormatPrefKey, datagridColumn.DataGridFormat);
				if (datagridColumnDataGridFormatPrefValue != datagridColumn.DataGridFormat)
				{
					datagridColumn.DataGridFormat = datagridColumnDataGridFormatPrefValue;
					anyChange = true;
				}

				string datagridColumnUseShortLabelPrefKey = GenerateAdditionalDataGridColumnPreferenceKey(datagridColumn, sDataGrid, nameof(datagridColumn.UseShortLabel));
				// The short-label flag is applied only when a key was actually stored and the
				// label is a translation key starting with "lang:". Turning it on appends "Short"
				// once; turning it off strips the last five characters, e.g. "lang:labelQtyShort"
				// becomes "lang:labelQty".
				if (CurrentSmartForm.ContainsPrefKey(datagridColumnUseShortLabelPrefKey) && datagridColumn.DataGridName.StartsWith("lang:"))
				{
					var prefValueBool = CurrentSmartForm.GetPrefValue(datagridColumnUseShortLabelPrefKey, false);
					if (prefValueBool && !datagridColumn.DataGridName.EndsWith("Short"))
					{
						datagridColumn.DataGridName += "Short";
						anyChange = true;
					}
					if (!prefValueBool && datagridColumn.DataGridName.EndsWith("Short"))
					{
						datagridColumn.DataGridName = datagridColumn.DataGridName.Substring(0, datagridColumn.DataGridName.Length - 5);
						anyChange = true;
					}
				}

				string datagridColumnIsVisiblePrefKey = GenerateAdditionalDataGridColumnPreferenceKey(datagridColumn, sDataGrid, nameof(datagridColumn.IsVisible));
				bool datagridColumnIsVisiblePrefValue = CurrentSmartForm.GetPrefValue(datagridColumnIsVisiblePrefKey, datagridColumn.IsVisible);
				if (datagridColumn.IsVisible != datagridColumnIsVisiblePrefValue)
				{
					datagridColumn.IsVisible = datagridColumnIsVisiblePrefValue;
					anyChange = true;
				}

				string datagridColumnWidthPrefKey = GenerateAdditionalDataGridColumnPreferenceKey(datagridColumn, sDataGrid, nameof(datagridColumn.DataGridWidth));
				// The width is stored as text. int.Parse throws a FormatException if the stored
				// text is not an integer, and that aborts the loop for all later columns.
				int datagridColumnWidthPrefValue = int.Parse(CurrentSmartForm.GetPrefValue(datagridColumnWidthPrefKey, datagridColumn.DataGridSpace.Width.ToString()));
				if (datagridColumn.DataGridSpace.Width != datagridColumnWidthPrefValue)
				{
					datagridColumn.DataGridSpace.Width = datagridColumnWidthPrefValue;
					anyChange = true;
				}

				string datagridColumnIndexPrefKey = GenerateAdditionalDataGridColumnPreferenceKey(datagridColumn, sDataGrid, nameof(datagridColumn.DataGridIndex));
				// DataGridIndex is nullable; its Value is read here only to build the default
				// text.
				int datagridColumnIndexPrefValue = int.Parse(CurrentSmartForm.GetPrefValue(datagridColumnIndexPrefKey, datagridColumn.DataGridIndex.Value.ToString()));
				if (datagridColumn.DataGridIndex != datagridColumnIndexPrefValue)
				{
					datagridColumn.DataGridIndex = datagridColumnIndexPrefValue;
					anyChange = true;
				}
			}
			return anyChange;
		}

		/// <summary>
		/// Restores the stored sort order of the first SDataGrid found in SControls. Returns true
		/// only when the stored OrderBy differs from the current one.
		/// </summary>
		public static bool LoadSDataGridPreferences()
		{
			if (CurrentSmartForm == null || CurrentPluginConfig == null || CurrentScm?.SControls == null)
            {
				return false;
            }

			var sDataGridControl = CurrentScm.SControls.OfType<SDataGrid>().FirstOrDefault();
			if (sDataGridControl != null)
			{
				string datagridOrderByPrefKey = GenerateSControlPreferenceKey(sDataGridControl, nameof(sDataGridControl.OrderBy));
				string datagridOrderByPrefValue = CurrentSmartForm.GetPrefValue(datagridOrderByPrefKey, sDataGridControl.OrderBy);
				if (sDataGridControl.OrderBy != datagridOrderByPrefValue)
                {
					sDataGridControl.OrderBy = datagridOrderByPrefValue;
					return true;
                }
			}
			return false;
		}

		/// <summary>
		/// Loads the article-text product columns and format string from preferences scoped to the
		/// current page, not from control-specific keys.
		/// </summary>
		public static void LoadArticleTextPreferences()
		{
			if (CurrentSmartForm == null || CurrentPluginConfig == null || CurrentScm?.SControls == null)
			{
				return;
			}

			var articleTextControl = CurrentScm.SControls.OfType<ArticleText>().FirstOrDefault();
			if (articleTextControl == null)
            {
				return;
            }

			string productColumnsPrefKey = "articleTextCsProductColumns";
			// The columns are stored as one semicolon-joined string, e.g. [ArticleNo, Name]
			// becomes "ArticleNo;Name", and are split on ';' when loaded.
			string productColumnsDefaultValue = string.Join(";", articleTextControl.CsProductColumns);
			string productColumnsPrefValue = CurrentSmartForm.GetPrefValueForCurrentPage(productColumnsPrefKey, productColumnsDefaultValue);
			// An empty stored value, or one equal to the current joined list, leaves the list
			// unchanged, so an empty preference never clears the columns.
			if (!string.IsNullOrEmpty(productColumnsPrefValue) && productColumnsPrefValue != productColumnsDefaultValue)
			{
				articleTextControl.CsProductColumns = productColumnsPrefValue.Split(';').ToList();
			}

			string formatStringPrefKey = "articleTextFormatString";
			string formatStringPrefValue = CurrentSmartForm.GetPrefValueForCurrentPage(formatStringPrefKey, articleTextControl.FormatString);
			// An empty stored format string also keeps the control's current format.
			if (!string.IsNullOrEmpty(formatStringPrefValue))
            {
				articleTextControl.FormatString = formatStringPrefValue;
            }
		}

		/// <summary>
		/// Maps the three selection-source flags of a comment control into one preference value and
		/// back. Also loads its where clause, then refreshes the control's combo box if any of the
		/// four settings changed.
		/// </summary>
		public static void LoadCommentPreferences()
		{
			if (CurrentSmartForm == null || CurrentPluginConfig == null || CurrentScm?.SControls == null)
			{
				return;
			}

			List<string> commentSControlNames = new List<string>()
			{
				"lang:labelReasonForDifferentQuantity",
				"lang:labelItemPicturesComment",
			};
			// Only the first control named by one of these two translation keys is used. The cast
			// yields null if that control is not an SControlIO, and the method then does nothing.
			var commentControl = CurrentScm.SControls.Find(x => x.Name.In(commentSControlNames)) as SControlIO;
			if (commentControl == null)
            {
				return;
			}

			bool changes = false;

			bool commentControlAddFreeText = commentControl.SelectionValuesMasterTableAddFreeText;
			bool commentControlUseValuesFromCsComment = commentControl.UseSelectionValuesMasterTable;
			bool commentControlAddEmptyItem = commentControl.SelectionValuesMasterTableAddEmptyItem;

			// The current flags are encoded as ECommentValues names joined by ';' to form the
			// default, e.g. free text and empty item on gives "FreeText;EmptyItem".
			List<ECommentValues> currentCommentValues = new List<ECommentValues>();
			if (commentControlAddFreeText)
			{
				currentCommentValues.Add(ECommentValues.FreeText);
			}
			if (commentControlUseValuesFromCsComment)
			{
				currentCommentValues.Add(ECommentValues.SelectionValuesCsComment);
			}
			if (commentControlAddEmptyItem)
			{
				currentCommentValues.Add(ECommentValues.EmptyItem);
			}

			// The key is suffixed with CommentPreferenceProfile, so each profile keeps its own
			// setting.
			string valuesPrefKey = "commentValues" + commentControl.CommentPreferenceProfile;
			string valuesDefaultValue = string.Join(";", currentCommentValues.ToArray());
			string valuesPrefValue = CurrentSmartForm.GetPrefValueForCurrentPage(valuesPrefKey, valuesDefaultValue);

			// A stored value of "*" switches every flag on. Otherwise the test is a substring
			// search, so a flag counts as on whenever its enum name appears anywhere in the stored
			// text.
			bool prefsCommentControlAddFreeText = valuesPrefValue.Contains(ECommentValues.FreeText.ToString()) || valuesPrefValue == "*";
			if (commentControlAddFreeText != prefsCommentControlAddFreeText)
			{
				changes = true;
				commentControl.SelectionValuesMasterTableAddFreeText = prefsCommentControlAddFreeText;
			}

			bool prefsCommentControlUseValuesFromCsComment = valuesPrefValue.Contains(ECommentValues.SelectionValuesCsComment.ToString()) || valuesPrefValue == "*";
			if (prefsCommentControlUseValuesFromCsComment != commentControlUseValuesFromCsComment)
			{
				changes = true;
				commentControl.UseSelectionValuesMasterTable = prefsCommentControlUseValuesFromCsComment;
			}

			bool prefsCommentControlAddEmptyItem = valuesPrefValue.Contains(ECommentValues.EmptyItem.ToString()) || valuesPrefValue == "*";
			if (prefsCommentControlAddEmptyItem != commentControlAddEmptyItem)
			{
				changes = true;
				commentControl.SelectionValuesMasterTableAddEmptyItem = prefsCommentControlAddEmptyItem;
			}

			// The where clause of the selection values uses its own profile-suffixed key and the
			// control's current clause as default.
			string csWhereCommentPrefKey = "commentValuesWhere" + commentControl.CommentPreferenceProfile;
			string csWhereCommentDefaultValue = commentControl.SelectionValuesMasterTableWhere;
			string csWhereCommentPrefValue = CurrentSmartForm.GetPrefValueForCurrentPage(csWhereCommentPrefKey, commentControl.SelectionValuesMasterTableWhere);
			if (csWhereCommentDefaultValue != csWhereCommentPrefValue)
			{
				changes = true;
				commentControl.SelectionValuesMasterTableWhere = csWhereCommentPrefValue;
			}

			// The combo box update runs at most once, after all four settings have been compared.
			if (changes)
			{
				new UpdateSControlComboBox() { SControlId = commentControl.Id }.Perform();
			}
		}

		/// <summary>
		/// Returns null when the form's Scm does not request product-management-specific
		/// preferences or when no product is current. Otherwise returns the value from
		/// WarehouseUtil; callers pass it into the preference key generator.
		/// </summary>
		public static EProductManagement? GetCurrentProductManagement()
		{
			if (CurrentSmartForm?.Scm?.LoadSControlPreferencesByProductManagement != true || CurrentProduct == null)
			{
				return null;
			}
			return WarehouseUtil.GetCurrentProductManagement();
		}

		/// <summary>
		/// Applies stored limits, default value, fill-once flag, tab index, panel index, panel
		/// weight and short-label flag to each preference-editable control that has an Scm. Only
		/// panel index, panel weight and the short label count toward the returned change flag; the
		/// other properties are overwritten silently.
		/// </summary>
		public static bool LoadSControlPreferences()
		{
			if (CurrentSmartForm == null || CurrentPluginConfig == null || CurrentScm?.SControls == null)
			{
				return false;
			}

			bool anyChange = false;
			foreach (SControl sControl in CurrentScm.SControls.Where(x => x.IsEditableInPreferences && x.Scm != null))
            {
				// Product management is queried again for each control and passed into every key
				// built for that control.
				EProductManagement? currentProductManagement = GetCurrentProductManagement();
				if (sControl is SControlIO sControlIO)
                {
					if (sControl is SControlNumeric sControlNumeric)
                    {
						string sControlMinPrefKey = GenerateSControlPreferenceKey(sControl, nameof(sControlNumeric.Min), currentProductManagement);
						// UseNewPreferences chooses between typed lookups and the string form. The
						// string form formats and parses the double with CurrentCulture, so the
						// stored text must use that culture's decimal separator.
						sControlNumeric.Min = UseNewPreferences ? CurrentSmartForm.GetPrefValue(sControlMinPrefKey, sControlNumeric.Min) : double.Parse(CurrentSmartForm.GetPrefValue(sControlMinPrefKey, sControlNumeric.Min.ToString(CurrentCulture)), CurrentCulture);

						string sControlMaxPrefKey = GenerateSControlPreferenceKey(sControl, nameof(sControlNumeric.Max), currentProductManagement);
						sControlNumeric.Max = UseNewPreferences ? CurrentSmartForm.GetPrefValue(sControlMaxPrefKey, sControlNumeric.Max) : double.Parse(CurrentSmartForm.GetPrefValue(sControlMaxPrefKey, sControlNumeric.Max.ToString(CurrentCulture)), CurrentCulture);
					}
					else if (sControl is SControlAlphanumeric sControlAlphanumeric)
                    {
						string sControlLengthFromPrefKey = GenerateSControlPreferenceKey(sControl, nameof(sControlAlphanumeric.LengthFrom), currentProductManagement);
						// In the string form the length limits go through int.Parse without a
						// culture, and a non-integer stored value throws.
						sControlAlphanumeric.LengthFrom = UseNewPreferences ? CurrentSmartForm.GetPrefValue(sControlLengthFromPrefKey, sControlAlphanumeric.LengthFrom) : int.Parse(CurrentSmartForm.GetPrefValue(sControlLengthFromPrefKey, sControlAlphanumeric.LengthFrom.ToString()));

						string sControlLengthToPrefKey = GenerateSControlPreferenceKey(sControl, nameof(sControlAlphanumeric.LengthTo), currentProductManagement);
						sControlAlphanumeric.LengthTo = UseNewPreferences ? CurrentSmartForm.GetPrefValue(sControlLengthToPrefKey, sControlAlphanumeric.LengthTo) : int.Parse(CurrentSmartForm.GetPrefValue(sControlLengthToPrefKey, sControlAlphanumeric.LengthTo.ToString()));
					}
				}

				string sControlDefaultValuePrefKey = GenerateSControlPreferenceKey(sControl, nameof(sControl.DefaultValue), currentProductManagement);
				sControl.DefaultValue = CurrentSmartForm.GetPrefValue(sControlDefaultValuePrefKey, sControl.DefaultValue);

				string sControlIsFilledOncePrefKey = GenerateSControlPreferenceKey(sControl, nameof(sControl.IsFilledOnce), currentProductManagement);
				sControl.IsFilledOnce = CurrentSmartForm.GetPrefValue(sControlIsFilledOncePrefKey, sControl.IsFilledOnce);

				string sControlTabIndexPrefKey = GenerateSControlPreferenceKey(sControl, nameof(sControl.TabIndex), currentProductManagement);
				sControl.TabIndex = UseNewPreferences ? CurrentSmartForm.GetPrefValue(sControlTabIndexPrefKey, sControl.TabIndex) : int.Parse(CurrentSmartForm.GetPrefValue(sControlTabIndexPrefKey, sControl.TabIndex.ToString()));
					
				string sControlPanelIndexPrefKey = GenerateSControlPreferenceKey(sControl, nameof(sControl.PanelIndex), currentProductManagement);
				// PanelIndex is a decimal. The typed path round-trips it through double; the
				// string path uses Convert.ToDecimal, which parses with the current thread
				// culture.
				decimal sControlPanelIndexPrefValue = UseNewPreferences ? (decimal)CurrentSmartForm.GetPrefValue(sControlPanelIndexPrefKey, (double)sControl.PanelIndex) : Convert.ToDecimal(CurrentSmartForm.GetPrefValue(sControlPanelIndexPrefKey, sControl.PanelIndex.ToString()));
				if (sControl.PanelIndex != sControlPanelIndexPrefValue)
                {
					sControl.PanelIndex = sControlPanelIndexPrefValue;
					anyChange = true;
				}

				// The key uses the literal "PanelSizeWeight" because the value lives on
				// PanelSize.Weight, not on a property with that name.
				string sControlPanelSizeWeightPrefKey = GenerateSControlPreferenceKey(sControl, "PanelSizeWeight", currentProductManagement);
				int sControlPanelSizeWeightPrefValue = UseNewPreferences ? CurrentSmartForm.GetPrefValue(sControlPanelSizeWeightPrefKey, sControl.PanelSize.Weight) : int.Parse(CurrentSmartForm.GetPrefValue(sControlPanelSizeWeightPrefKey, sControl.PanelSize.Weight.ToString()));
				if (sControl.PanelSize.Weight != sControlPanelSizeWeightPrefValue)
                {
					sControl.PanelSize.Weight = sControlPanelSizeWeightPrefValue;
					anyChange = true;
				}

				string sControlUseShortLabelPrefKey = GenerateSControlPreferenceKey(sControl, "UseShortLabel", currentProductManagement);
				// Same rule as for grid columns: this acts only on a stored key and a "lang:"
				// name, appending "Short" or removing its five characters.
				if (CurrentSmartForm.ContainsPrefKey(sControlUseShortLabelPrefKey) && sControl.Name.StartsWith("lang:"))
				{
					var prefValueBool = CurrentSmartForm.GetPrefValue(sControlUseShortLabelPrefKey, false);
					if (prefValueBool && !sControl.Name.EndsWith("Short"))
					{
						sControl.Name += "Short";
						anyChange = true;
					}
					if (!prefValueBool && sControl.Name.EndsWith("Short"))
					{
						sControl.Name = sControl.Name.Substring(0, sControl.Name.Length - 5);
						anyChange = true;
					}
				}
			}
			return anyChange;
		}

		/// <summary>
		/// Fills sc.CurrentInput from the source named by sc.DataSource. A fill-once control that
		/// already has input keeps it, unless LoadDataSourceIfIsFilledOnceAndNotEmpty or the force
		/// flag is set.
		/// </summary>
		public static void LoadDataSource(SControl sc, bool forceLoadDataSourceIfIsFilledOnce)
		{
			if (sc.IsFilledOnce
					&& !sc.LoadDataSourceIfIsFilledOnceAndNotEmpty
					&& sc.CurrentInput != "" && !forceLoadDataSourceIfIsFilledOnce)
			{
				return;
			}
			switch (sc.DataSource)
			{
				case DataSource.Clear:
					// Signatures are cleared through the form's mark for the control id instead of
					// the input text.
					if (sc is SSignature)
					{
						CurrentSmartForm.ClearMark(sc.Id);
					}
					else
					{
						sc.ClearCurrentInput();
					}
					break;
				case DataSource.CurrentCapture:
					// Each Current... case passes the matching static object and
					// DataSourceColumnName to GetReplacingString to produce the input text.
					sc.CurrentInput = GetReplacingString(sc, CurrentCapture, sc.DataSourceColumnName);
					break;
				case DataSource.CurrentCapture2:
					sc.CurrentInput = GetReplacingString(sc, CurrentCapture2, sc.DataSourceColumnName);
					break;
				case DataSource.CurrentComment:
					sc.CurrentInput = GetReplacingString(sc, CurrentComment, sc.DataSourceColumnName);
					break;
				case DataSource.CurrentContainerType:
					sc.CurrentInput = GetReplacingString(sc, CurrentContainerType, sc.DataSourceColumnName);
					break;
				case DataSource.CurrentCustomer:
					sc.CurrentInput = GetReplacingString(sc, CurrentCustomer, sc.DataSourceColumnName);
					break;
				case DataSource.CurrentCustomerStorageLocation:
					sc.CurrentInput = GetReplacingString(sc, CurrentCustomerStorageLocation, sc.DataSourceColumnName);
					break;
				case DataSource.CurrentCustomItem:
					sc.CurrentInput = GetReplacingString(sc, CurrentCustomItem, sc.DataSourceColumnName);
					break;
				case DataSource.CurrentFreightCarrier:
					sc.CurrentInput = GetReplacingString(sc, CurrentFreightCarrier, sc.DataSourceColumnName);
					break;
				case DataSource.CurrentInventorySection:
					sc.CurrentInput = GetReplacingString(sc, CurrentInventorySection, sc.DataSourceColumnName);
					break;
				case DataSource.CurrentItem:
					sc.CurrentInput = GetReplacingString(sc, CurrentItem, sc.DataSourceColumnName);
					break;
				case DataSource.CurrentItem2:
					sc.CurrentInput = GetReplacingString(sc, CurrentItem2, sc.DataSourceColumnName);
					break;
				case DataSource.CurrentOrder:
					sc.CurrentInput = GetReplacingString(sc, CurrentOrder, sc.DataSourceColumnName);
					break;
				case DataSource.CurrentOrder2:
					sc.CurrentInput = GetReplacingString(sc, CurrentOrder2, sc.DataSourceColumnName);
					break;
				case DataSource.CurrentOrderItem:
					sc.CurrentInput = GetReplacingString(sc, CurrentOrderItem, sc.DataSourceColumnName);
					break;
				case DataSource.CurrentOrderItem2:
					sc.CurrentInput = GetReplacingString(sc, CurrentOrderItem2, sc.DataSourceColumnName);
					break;
				case DataSource.CurrentPrinter:
					sc.CurrentInput = GetReplacingString(sc, CurrentPrinter, sc.DataSourceColumnName);
					break;
				case DataSource.CurrentProduct:
					sc.CurrentInput = GetReplacingString(sc, CurrentProduct, sc.DataSourceColumnName);
					break;
				case DataSource.CurrentShipment:
					sc.CurrentInput = GetReplacingString(sc, CurrentShipment, sc.DataSourceColumnName);
					break;
				case DataSource.CurrentStorage:
					sc.CurrentInput = GetReplacingString(sc, CurrentStorage, sc.DataSourceColumnName);
					break;
				case DataSource.CurrentStorageItem:
					sc.CurrentInput = GetReplacingString(sc, CurrentStorageItem, sc.DataSourceColumnName);
					break;
				case DataSource.CurrentStorageLocation:
					sc.CurrentInput = GetReplacingString(sc, CurrentStorageLocation, sc.DataSourceColumnName);
					break;
				case DataSource.CurrentStore:
					sc.CurrentInput = GetReplacingString(sc, CurrentStore, sc.DataSourceColumnName);
					break;
				case DataSource.CurrentUser:
					sc.CurrentInput = GetReplacingString(sc, CurrentUser, sc.DataSourceColumnName);
					break;
				case DataSource.CustomReplacingString:
					// Escape sequences written as text, backslash-r-backslash-n and backslash-t,
					// become real line breaks and tabs.
					sc.CurrentInput = ReplacePlaceholdersWithValues(sc.CustomReplacingString).Replace("\\r\\n", "\r\n").Replace("\\t", "\t");
					break;
				case DataSource.CustomSqlString:
					{
						// The SQL string is wrapped in braces unless it already starts with one,
						// e.g. "SELECT x" becomes "{SELECT x}". It is then passed with its table,
						// column and format to ReplacePlaceholdersWithValues.
						string sqlString = sc.DataSourceCustomSqlString.StartsWith("{") ? sc.DataSourceCustomSqlString : ("{" + sc.DataSourceCustomSqlString + "}");
						sc.CurrentInput = ReplacePlaceholdersWithValues(sqlString, sc.DataSourceCustomSqlStringTable, sc.DataSourceCustomSqlStringColumn, sc.DataSourceCustomSqlStringFormat);
						break;
					}
				case DataSource.DateToday:
					// Date controls use their DateFormat, time controls their TimeFormat, and all
					// other controls use dd/MM/yyyy in CurrentCulture. All of them take the local
					// current time.
					sc.CurrentInput = (sc is SControlDate ? DateTime.Now.ToString((sc as SControlDate).DateFormat) : (sc is SControlTime ? DateTime.Now.ToString((sc as SControlTime).TimeFormat) : DateTime.Now.ToString("dd/MM/yyyy", SmartUtil.CurrentCulture)));
					break;
				case DataSource.DefaultValue:
					// An empty default gives an empty input. Otherwise placeholders are replaced
					// before translation, and escaped line breaks are expanded but escaped tabs
					// are not.
					sc.CurrentInput = !string.IsNullOrEmpty(sc.DefaultValue) ? Translate(ReplacePlaceholdersWithValues(sc.DefaultValue), false).Replace("\\r\\n", "\r\n") : "";
					break;
				case DataSource.PreviousPage:
					{
						// A numeric DataSourceColumnName is taken as the Id of a control on the
						// previous page; any other value is matched case-insensitively against
						// column names. Finding no control throws.
						var scPrev = int.TryParse(sc.DataSourceColumnName, out int scPrevPageId) ? CurrentScm.PreviousSControlManager.SControls.Find(x => x.Id == scPrevPageId) : CurrentScm.PreviousSControlManager.SControls.Find(x => !string.IsNullOrEmpty(x.ColumnName) && x.ColumnName.Equals(sc.DataSourceColumnName, StringComparison.OrdinalIgnoreCase));
						if (scPrev == null)
						{
							throw new ZalraRixException(string.Format("LoadData from PreviousPage not possible for SControl '{0}'!", sc));
						}
						sc.CurrentInput = scPrev.CurrentInput;
						break;
					}
				case DataSource.SelectedDataGridItem:
					sc.CurrentInput = GetReplacingString(sc, CurrentSmartForm.GetSelectedDataGridItem() as SDataClass, sc.DataSourceColumnName);
					break;
				case DataSource.None:
					break;
				default:
					{
						// Any other DataSource value is looked up by name as a static field of
						// SmartUtil. The field's value is read as an SDataClass; a missing field
						// throws.
						FieldInfo field = GetField(typeof(SmartUtil), sc.DataSource.ToString());
						if (field == null)
						{
							throw new ZalraRixException(string.Format("Field '{0}' nicht gefunden!", (object)sc.DataSource));
						}
						sc.CurrentInput = GetReplacingString(sc, field.GetValue(null) as SDataClass, sc.DataSourceColumnName);
						break;
					}
			}
		}

		/// <summary>
		/// Yields each element whose key has not been seen before, keeping the first occurrence and
		/// the source order. The key set lives in the closure and fills up as the result is
		/// enumerated.
		/// </summary>
		public static IEnumerable<TSource> DistinctBy<TSource, TKey>(this IEnumerable<TSource> source, Func<TSource, TKey> keySelector)
		{
			HashSet<TKey> knownKeys = new HashSet<TKey>();
			return source.Where(element => knownKeys.Add(keySelector(element)));
		}

		/// <summary>
		/// Keeps the MaxFilesInExportDirectory newest files, by creation time, in the plugin's
		/// "export" subfolder and deletes the rest. E.g. with a limit of 3 and five files, the two
		/// oldest go. A missing, zero or negative limit or a missing folder does nothing.
		/// </summary>
		public static void CleanUpExportFolder(SmartPluginConfig pluginConfig)
		{
			if (!ProjectConfig.MaxFilesInExportDirectory.HasValue || ProjectConfig.MaxFilesInExportDirectory <= 0)
			{
				return;
			}
			string path = Path.Combine(pluginConfig.ModulePath, "export");
			if (!Directory.Exists(path))
			{
				return;
			}
			try
			{
				List<FileInfo> filesByCreationDateDescending = new DirectoryInfo(path).GetFiles().OrderByDescending(x => x.CreationTime).ToList();
				for (int i = 0; i < filesByCreationDateDescending.Count; i++)
				{
					if (i < ProjectConfig.MaxFilesInExportDirectory)
					{
						continue;
					}
					filesByCreationDateDescending.ElementAt(i).Delete();
				}
			}
			catch (Exception ex)
			{
				// A failure part-way is rethrown with the original as inner exception, and files
				// already deleted stay deleted.
				throw new ZalraRixException("Error while cleaning up the export folder!", ex);
			}
		}

		/// <summary>
		/// Applies the same limit to an explicit folder path, using Skip to select the files past
		/// the limit.
		/// </summary>
		public static void CleanUpExportFolder(string path)
		{
			if (!ProjectConfig.MaxFilesInExportDirectory.HasValue || ProjectConfig.MaxFilesInExportDirectory <= 0 || !Directory.Exists(path))
			{
				return;
			}
			try
			{
				List<FileInfo> filesToBeDeleted = new DirectoryInfo(path).GetFiles().OrderByDescending(x => x.CreationTime).Skip(ProjectConfig.MaxFilesInExportDirectory.Value).ToList();
				foreach (FileInfo file in filesToBeDeleted)
				{
					file.Delete();
				}
			}
			catch (Exception ex)
			{
				throw new ZalraRixException("Error while cleaning up the export folder!", ex);
			}
		}

		/// <summary>
		/// Returns true when the current product requires serial numbers and a non-deleted row of
		/// the given table already holds the entered serial number, within the current capture or
		/// module. A missing product flag, barcode control or serial control gives false.
		/// </summary>
		public static bool IsArticleWithSerialNumberAlreadyCaptured(Type type, string customCaptureWhere = null)
		{
			if (!(CurrentProduct is CsProduct csProduct)
				|| csProduct.SerialNumber != true)
            {
				return false;
            }

			MappingTable mappingTable = new MappingTable(type);

			var articleIdentControl = CurrentScm.SControls.OfType<Barcode>().FirstOrDefault();
			if (articleIdentControl == null)
            {
				return false;
            }

			// The serial control is the first IO control whose column name matches the mapping
			// table's serial column, ignoring case.
			var serialNumberControl = CurrentScm.SControls.OfType<SControlIO>().FirstOrDefault(x => x.ColumnName?.Equals(mappingTable.SerialNo, StringComparison.OrdinalIgnoreCase) ?? false);
			if (serialNumberControl == null)
            {
				return false;
            }

			string where = $"{mappingTable.Deleted} = 0";
			if (!string.IsNullOrEmpty(customCaptureWhere))
            {
				where += " AND " + customCaptureWhere;
			}

			// The search is limited to the current capture if there is one, else to the module
			// when its id is positive, else it covers all rows.
			if (CurrentCapture != null)
            {
				where += $" AND captureId = {CurrentCapture.Id}";
			}
			else if (CurrentScm.ModuleId > 0)
            {
				where += $" AND moduleId = {CurrentScm.ModuleId}";
			}

			// The article filter depends on what the barcode input equals. A match with the
			// product's Ean uses the GTIN column, a match with ArticleNo uses the article number
			// column, and anything else adds no article filter. Single quotes are doubled for the
			// SQL literal.
			if (CurrentProduct != null && articleIdentControl.CurrentInput.Equals(CurrentProduct.Ean))
            {
				where += $" AND {mappingTable.Gtin} = '{articleIdentControl.CurrentInput.Replace("'", "''")}'";
			}
			else if (CurrentProduct != null && articleIdentControl.CurrentInput.Equals(CurrentProduct.ArticleNo))
            {
				where += $" AND {mappingTable.ArticleNo} = '{articleIdentControl.CurrentInput.Replace("'", "''")}'";
			}
			
			where += $" AND {mappingTable.SerialNo} = '{serialNumberControl.CurrentInput?.Replace("'", "''")}'";

			// The result depends only on whether any row of the mapped table matches the built
			// clause.
			return DataAccess.Exists(type, where);
		}
	}
}
