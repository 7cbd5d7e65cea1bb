/*
 * Builds SQL WHERE text from the current page setup and its filter controls, and runs the
 * storage-bin steps that check, abort or close the bin being counted. GetWhereParams joins the
 * module filter, the custom static filter, the active SFilter controls and the configured static
 * filters. GetStorageMethodWhere adds capture, storage, section, bin and deleted conditions to
 * that result. CheckStorageMethod, StorageMethodTargetQuantityAbort and
 * StorageMethodTargetQuantityClosure read the newest matching row, ask the user, and then update
 * or delete the bin's rows using that text. All of them read shared state through CurrentScm and
 * CurrentSmartForm, while TakeAPicture and SplitList are separate helpers.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.SmartClasses;
using BaseMasterData.Shared.SmartClasses.LeafClasses;
using BaseMasterData.Shared.SmartClasses.MiddleClasses;
using BaseMasterData.Shared.SmartClasses.TopClasses;
using Xamarin.Essentials;

namespace BaseMasterData.Shared.Util
{
	public static partial class SmartUtil
	{
		/// <summary>
		/// Returns the condition without the WHERE keyword. It is an empty string when nothing
		/// applies, or null when DontFilterIfAllFiltersEmpty is set and every active filter is
		/// empty and marked DontFilterIfEmpty. Parts are added in a fixed order, and each SFilter
		/// result wraps everything before it in parentheses, so a module filter m followed by
		/// filters f1 and f2 gives ((m) AND (f1)) AND (f2).
		/// </summary>
		public static string GetWhereParams()
		{
			// The module condition is used only when no custom static filter is set and the page
			// table is neither an SDataClassOrder nor an SDataClassOrderItem subclass. For
			// example, ModuleId 5 gives moduleId = 5.
			var whereParams = string.Empty;

			//where with staticfilter moduleId (when set)
			if (CurrentScm.FilterModuleId && string.IsNullOrEmpty(CurrentScm.CustomStaticFilter))
				if (CurrentScm.ModuleId > 0 && !CurrentScm.PageTableType.IsSubclassOf(typeof(SDataClassOrder)) && !CurrentScm.PageTableType.IsSubclassOf(typeof(SDataClassOrderItem)))
					whereParams = $"moduleId = {CurrentScm.ModuleId}";

			//where with custom staticfilter
			if (!string.IsNullOrEmpty(CurrentScm.CustomStaticFilter))
			{
				if (!whereParams.Equals(string.Empty))
					whereParams += " AND ";
				// Placeholders in the custom static filter are resolved before it is appended, and
				// the rest of the text is inserted unchanged.
				whereParams += ReplacePlaceholdersWithValues(CurrentScm.CustomStaticFilter);
			}

			//Apply all sFilters
			var currentSfilters = CurrentScm.SControls.OfType<SControlIO>().Where(x =>
			{
				// A control is kept only if it is an SFilter that is not deactivated and is
				// switched on by its checkbox when IsActivatedByCheckbox is set. A control that is
				// itself a CheckBox must have the input true, in any case. A FilterCondition, if
				// present, must evaluate true after its placeholders are replaced.
				if (x is not SFilter sFilter || x.IsCurrentlyDeactivated())
					return false;
				if (x.IsActivatedByCheckbox && !x.IsCurrentlyCheckBoxActivated())
					return false;

				//Cancel if checkbox is not activated
				if (x.ControlType == ControlType.CheckBox && x.CurrentInput.ToLower() != "true")
					return false;

				//Cancel if custom filter evaluation is false
				if (!string.IsNullOrEmpty(sFilter.FilterCondition) && !EvaluateConditionString(ReplacePlaceholdersWithValues(sFilter.FilterCondition)))
					return false;

				// A kept filter must also name something to filter on: a CustomFilter, at least
				// one FilterColumns entry, or a ColumnName.
				return !string.IsNullOrEmpty(sFilter.CustomFilter) || sFilter.FilterColumns?.Count > 0 || !string.IsNullOrEmpty(x.ColumnName);
			}).ToList();

			// Every kept filter is bound with its GUI control here, before any CurrentInput below
			// is read.
			foreach (var filter in currentSfilters)
				CurrentSmartForm.DataBindGuiControlWithSControl(filter);

			//Abort if all fields are empty and DontFilterIfAllFiltersEmpty
			if (CurrentScm.DontFilterIfAllFiltersEmpty && currentSfilters.Count > 0)
			{
				// One filter with input, or one empty filter without DontFilterIfEmpty, keeps
				// filtering on. The null returned here is distinct from the empty string that
				// means no conditions.
				var allEmpty = currentSfilters.All(x => x.CurrentInput == "" && ((SFilter)x).DontFilterIfEmpty);
				if (allEmpty)
					return null;
			}

			foreach (SControlIO sControlIO in currentSfilters)
			{
				var sFilter = (SFilter)sControlIO;

				#region custom sql filter statement
				var filter = "";
				// Only an AlphanumericFilter's CustomFilter is used here, so other filter types
				// always take the generic branch even when their CustomFilter is set.
				var customFilter = (sControlIO as AlphanumericFilter)?.CustomFilter;
				if (!string.IsNullOrEmpty(customFilter))
				{
					//leave out sql statement
					if (sFilter.DontFilterIfEmpty && string.IsNullOrEmpty(sControlIO.CurrentInput))
						continue;

					// The placeholders in the custom text are filled using the page table and this
					// control.
					filter = ReplacePlaceholdersWithValues(customFilter, CurrentScm.PageTable,
						null, null, sControlIO);
				}
				#endregion
				else
				{ //generic sql filter statement
					// With FilterWithWhereIn the input becomes a quoted comma list through
					// ToSqlInList; otherwise it goes through SmartHelper.EscapeChars.
					var input = sFilter.FilterWithWhereIn ? ToSqlInList(sControlIO.CurrentInput) : SmartHelper.EscapeChars(sControlIO.CurrentInput);
					// A null input drops this control from the result.
					if (input == null)
						continue;

					// Empty input is dropped when DontFilterIfEmpty is set. Otherwise it stays
					// only for an AlphanumericFilter whose StringFilterMethod is Equals, which
					// produces column = '' so that rows with an empty value match.
					if (input == "")
					{
						if (sFilter.DontFilterIfEmpty)
							continue;
						if (!(sControlIO is AlphanumericFilter { StringFilterMethod: EStringFilterMethod.Equals }))
							continue;
					}

					var columns = sFilter.FilterColumns;
					// Without FilterColumns, the control's own ColumnName is the single column.
					if (columns == null || columns.Count == 0)
						columns = [sControlIO.ColumnName];

					// Each column gets the same comparison, and the comparisons are joined with
					// OR. For example, columns Name and Code with Contains and input ab give Name
					// LIKE '%ab%' OR Code LIKE '%ab%'.
					for (var i = 0; i < columns.Count; i++)
					{
						if (i > 0)
							filter += " OR ";
						var column = columns[i];

						// For example, input a,b on column Tag gives Tag IN ('a','b').
						if (sFilter.FilterWithWhereIn)
							filter += column + " IN (" + input + ")";
						else
						{
							switch (sControlIO)
							{
								case NumericFilter:
									// Numeric input is compared as a quoted literal with single
									// quotes doubled, so 12 gives column = '12'.
									filter += column + " = '" + input.Replace("'", "''") + "'";
									break;
								case DateFilter:
									// The cast requires every DateFilter to be an SControlDate,
									// and its DbFormatedCurrentInput is used instead of input.
									var dateFilter = (SControlDate)sControlIO;
									// Wrapping both sides in date() compares only the calendar
									// day, so a row stamped later on the same day still matches.
									filter += "date(" + column + ") = date('" + dateFilter.DbFormatedCurrentInput + "')";
									break;
								case AlphanumericFilter alphanumericFilter:
									// Equals is forced when FilterExactlyWithEquals is set or the
									// control is not editable or not visible; otherwise the
									// control's StringFilterMethod decides.
									EStringFilterMethod stringFilterMethod = alphanumericFilter.FilterExactlyWithEquals || !sControlIO.IsEditable || !sControlIO.IsVisible ? EStringFilterMethod.Equals : alphanumericFilter.StringFilterMethod;

									if (stringFilterMethod == EStringFilterMethod.Equals)
										filter += column + " = '" + input + "'";
									else
									{
										//LIKE is case insensitive with ASCII characters, but Ä AND ä are not the same character. That's why an adaptation is required here.
										string modifiedColumnName;
										string modifiedCurrentInput;
										// The ordinal ignore-case test lets a lower-case ä, ö or ü
										// in the input trigger the folding too. For example, input
										// Äp becomes äp and a stored ÄP is read as äP, which LIKE
										// then matches.
										if (input.Contains("Ä", StringComparison.OrdinalIgnoreCase) || input.Contains("Ö", StringComparison.OrdinalIgnoreCase) || input.Contains("Ü", StringComparison.OrdinalIgnoreCase))
										{
											modifiedColumnName = "REPLACE(REPLACE(REPLACE(" + column + ", 'Ä', 'ä'), 'Ö', 'ö'), 'Ü', 'ü')";
											modifiedCurrentInput = input.Replace('Ä', 'ä').Replace('Ö', 'ö').Replace('Ü', 'ü');
										}
										else
										{
											modifiedColumnName = column;
											modifiedCurrentInput = input;
										}

										// Contains wraps the input in %, StartsWith appends %, and
										// EndsWith prepends %. Any other method adds no text for
										// this column.
										switch (stringFilterMethod)
										{
											case EStringFilterMethod.Contains:
												filter += modifiedColumnName + " LIKE '%" + modifiedCurrentInput + "%'";
												break;
											case EStringFilterMethod.StartsWith:
												filter += modifiedColumnName + " LIKE '" + modifiedCurrentInput + "%'";
												break;
											case EStringFilterMethod.EndsWith:
												filter += modifiedColumnName + " LIKE '%" + modifiedCurrentInput + "'";
												break;
										}
									}
									break;
							}
						}
					}
				}
				//collect where params (only add sql statement when filter is not empty (for example, when alphanumeric filter filter mode is exactly))
				if (whereParams.Equals(string.Empty))
					whereParams = filter;
				else if (!string.IsNullOrEmpty(filter))
					whereParams = "(" + whereParams + ") AND (" + filter + ")";
			}

			//Static Filters (auto generated out of sControl attributes, for example with SmartPlugin GenerateStaticFilters)
			foreach (var staticFilter in CurrentScm.StaticFilters)
			{
				// The text is saved so that a static filter skipped for a null member value can be
				// undone, including the AND already appended.
				var whereParamsBefore = whereParams;
				if (!whereParams.Equals(string.Empty))
					whereParams += " AND ";
				// CustomWhere takes the place of the column, operator and value logic entirely,
				// once its placeholders are resolved.
				if (!string.IsNullOrEmpty(staticFilter.CustomWhere))
					whereParams += ReplacePlaceholdersWithValues(staticFilter.CustomWhere);
				else
				{
					string valueRight = null;
					string valueOperator = "";
					var not = false;

					// The column's property type on the page table decides the quoting below and
					// which operators are allowed.
					var filterColumnType = GetPropertyType(CurrentScm.PageTableType, staticFilter.ColumnName);
					// String columns accept only the operators listed below, and any other
					// operator, such as Bigger or Smaller, throws.
					if (filterColumnType == typeof(string))
					{
						switch (staticFilter.ValueOperator)
						{
							case EOperator.Equals:
							case EOperator.Like:
							case EOperator.Unequals:
							case EOperator.IsNull:
							case EOperator.IsNotNull:
							case EOperator.In:
							case EOperator.NotIn:
								break;
							default:
								throw new ZalraRixException(@"Falscher Operator für StaticFilter!");
						}
					}
					// Maps the operator to its SQL text. An operator not listed leaves
					// valueOperator empty.
					switch (staticFilter.ValueOperator)
					{
						case EOperator.Bigger:
	                        valueOperator = ">";
	                        break;
						case EOperator.BiggerEquals:
							valueOperator = ">=";
							break;
						case EOperator.Smaller:
							valueOperator = "<";
							break;
						case EOperator.SmallerEquals:
							valueOperator = "<=";
							break;
						case EOperator.Equals:
							valueOperator = "=";
							break;
						case EOperator.Like:
							valueOperator = "LIKE";
							break;
						// Unequals also sets not, so rows where the column is NULL are added back
						// below.
						case EOperator.Unequals:
							valueOperator = "!=";
							not = true;
							break;
						// IS NULL and IS NOT NULL carry their own right side, so Value is not read
						// for them unless ValueIsMemberName is set.
						case EOperator.IsNull:
							valueOperator = "IS";
							valueRight = "NULL";
							break;
						case EOperator.IsNotNull:
							valueOperator = "IS NOT";
							valueRight = "NULL";
							break;
						case EOperator.In:
							valueOperator = "IN";
							break;
						case EOperator.NotIn:
							valueOperator = "NOT IN";
							break;
					}

					// With ValueIsMemberName, Value names a member of the current form whose value
					// is read now. A null value drops this static filter, and a double is written
					// with a dot, so 1.5 stays 1.5. A DateTime is quoted in the connection's
					// DateTimeStringFormat, and anything else uses ToString.
					if (staticFilter.ValueIsMemberName)
					{
						var value = CurrentSmartForm.GetSmartFormMemberValue(staticFilter.Value);
						switch (value)
						{
							case null:
								// Restoring the saved text removes the AND appended above before
								// the loop moves to the next static filter.
								whereParams = whereParamsBefore;
								continue; //way - important
							case double v:
								valueRight = v.ToString(CultureInfo.InvariantCulture);
								break;
							case DateTime v:
								valueRight = "'" + v.ToString(DataAccess.GetConnectionByTableType(CurrentScm.PageTableType).DateTimeStringFormat, CultureInfo.InvariantCulture) + "'";
								break;
							default:
								valueRight = value.ToString();
								break;
						}
					}
					else if (staticFilter.ValueOperator != EOperator.IsNull && staticFilter.ValueOperator != EOperator.IsNotNull)
						valueRight = ReplacePlaceholdersWithValues(staticFilter.Value);

					// Every static filter that is not skipped must end up with a right side, and a
					// null one throws with the column name.
					if (valueRight == null)
					{
						throw new ZalraRixException(@"Fehler im statischen Filter " + staticFilter.ColumnName + ": Wert ist null!");
					}

					//add strings as constants
					if (filterColumnType == typeof(string))
					{
						// For Equals, Unequals and Like on string columns, a quote is added on
						// whichever end lacks one. So abc becomes 'abc', and 'abc also becomes
						// 'abc'. In and NotIn values are inserted exactly as written.
						if (staticFilter.ValueOperator is EOperator.Equals or EOperator.Unequals or EOperator.Like)
						{
							var originalValueRight = valueRight;
					        if (!originalValueRight.StartsWith("'"))
					            valueRight = @"'" + valueRight;
					        if (!originalValueRight.EndsWith("'"))
					            valueRight += @"'";
						}
					}

					// For example, column Status with Unequals and value open gives (Status !=
					// 'open' OR Status IS NULL), and with Equals it gives Status = 'open'.
					var filter = staticFilter.ColumnName + @" " + valueOperator + @" " + valueRight;
					if (not) //do not show fields which are not set, when using !=
						whereParams += "(" + filter + " OR " + staticFilter.ColumnName + @" IS NULL)";
					else
						whereParams += filter;
				}
			}
			return whereParams;
		}

		/// <summary>
		/// Splits the input on commas and trims each item. It strips one enclosing pair of quotes
		/// and undoes doubled quotes inside, then quotes the item again with its quotes doubled. So
		/// a, 'b''c' gives 'a','b''c'. Null or whitespace input is returned unchanged, and a comma
		/// inside a quoted item still splits it.
		/// </summary>
		private static string ToSqlInList(string input)
		{
			if (string.IsNullOrWhiteSpace(input))
				return input;
			return string.Join(",", input.Split(',').Select(x =>
			{
				var item = x.Trim();
				if (item.Length >= 2 && item.StartsWith("'") && item.EndsWith("'"))
					item = item.Substring(1, item.Length - 2).Replace("''", "'");
				return "'" + item.Replace("'", "''") + "'";
			}));
		}

		/// <summary>
		/// Asks for camera permission, plus storage write permission when UseSDCard is set, then
		/// does the media work on the main thread and waits for it through a TaskCompletionSource.
		/// True means the photo was moved to ModulePath/images under the placeholder-resolved name
		/// and recorded. False covers a refused permission, an unavailable camera, a cancelled shot
		/// or any exception.
		/// </summary>
		public static async Task<bool> TakeAPicture(string fileNameFormat, EDataTable otherItemImageTable)
		{

			var camera = await CheckAndRequestPermission<Permissions.Camera>("Die Kamera kann nicht geöffnet werden, weil die Berechtigung dazu fehlt!", false);
			if (camera == false || (UseSDCard && await CheckAndRequestPermission<Permissions.StorageWrite>("Die Kamera kann nicht geöffnet werden, weil die Berechtigung dazu fehlt!", false) == false))
				return false;

			var tcs = new TaskCompletionSource<bool>();

			// Every exit of the lambda calls SetResult; a path that skipped it would leave the
			// await on tcs.Task hanging.
			CurrentSmartForm.RunOnMainThread(async () =>
			{
				try
				{
					var init = await Plugin.Media.CrossMedia.Current.Initialize();
					if (!init)
					{
						tcs.SetResult(false);
						return;
					}

					if (!Plugin.Media.CrossMedia.Current.IsCameraAvailable || !Plugin.Media.CrossMedia.Current.IsTakePhotoSupported)
					{
						tcs.SetResult(false);
						return;
					}

					var path = CurrentPluginConfig.ModulePath + "/images";
					var fileName = ReplacePlaceholdersWithValues(fileNameFormat);
					string targetFilePath = Path.Combine(path, fileName);

					// Take Photo
					var photo = await Plugin.Media.CrossMedia.Current.TakePhotoAsync(new Plugin.Media.Abstractions.StoreCameraMediaOptions
					{
						Name = fileName,
						CompressionQuality = 75,
						PhotoSize = Plugin.Media.Abstractions.PhotoSize.MaxWidthHeight,
						MaxWidthHeight = 1920,
					});

					if (photo == null)
					{
						tcs.SetResult(false);
						return;
					}

					// File.Move throws if the target file already exists, and the catch below then
					// reports the error and yields false.
					File.Move(photo.Path, targetFilePath);

					// Attachments are stored through InsertAttachmentsBySControls and always
					// report true, while other tables report whatever InsertPicture returns.
					if (otherItemImageTable == EDataTable.CsAttachment)
					{
						InsertAttachmentsBySControls(fileName, targetFilePath);
						tcs.SetResult(true);
						return;
					}

					tcs.SetResult(InsertPicture(fileName, targetFilePath, otherItemImageTable));
				}
				catch (Exception e)
				{
					// A missing camera app shows up as an exception whose message starts with No
					// Activity found, and it gets its own message. Every exception still ends in
					// false.
					if (e.Message.StartsWith("No Activity found"))
						await CurrentSmartForm.ShowError(@"Keine Foto-App installiert!", e);
					else
						await CurrentSmartForm.ShowError(e);

					tcs.SetResult(false);
				}
			});

			var result = await tcs.Task;
			return result;
		}

		/// <summary>
		/// Returns the page filter from GetWhereParams with the storage conditions ANDed on in
		/// parentheses. When the page filter is null or empty, only the storage conditions are
		/// returned.
		/// </summary>
		public static string GetStorageMethodWhere(bool includeDeleted)
		{
			// Parts that are not set are null and are dropped when joining, and a control with a
			// null CurrentInput yields an empty literal. For example, capture 7, storage A, no
			// section control, bin B'1 and includeDeleted false give captureId = 7 AND Storage =
			// 'A' AND StorageBin = 'B''1' AND Deleted = 0.
			var whereStrings = new List<string>
			{
				CurrentCapture != null ? "captureId = " + CurrentCapture.Id : null,
				CurrentScm.StorageSControl != null ? "Storage = '" + CurrentScm.StorageSControl.CurrentInput?.Replace("'", "''") + "'" : null,
				CurrentScm.StorageSectionSControl != null ? "StorageSection = '" + CurrentScm.StorageSectionSControl.CurrentInput?.Replace("'", "''") + "'" : null,
				CurrentScm.StorageBinSControl != null ? "StorageBin = '" + CurrentScm.StorageBinSControl.CurrentInput?.Replace("'", "''") + "'" : null,
				!includeDeleted ? "Deleted = 0" : null
			};
			var where = string.Join(" AND ", whereStrings.Where(x => x != null));

			var whereParams = GetWhereParams();
			if (!string.IsNullOrEmpty(whereParams))
				whereParams += " AND (" + where + ")";
			else
				whereParams = where;
			return whereParams;
		}

		/// <summary>
		/// Returns whether capture may go on at the current storage place. Only a bin whose newest
		/// non-deleted row is already processed needs action. NoReentry throws, the other methods
		/// ask the user, and ReentryWithPassword also checks the password. On success the bin's
		/// rows are deleted or marked deleted.
		/// </summary>
		public static async Task<bool> CheckStorageMethod(Type itemType)
		{
			if (CurrentScm.StorageSControl == null && CurrentScm.StorageSectionSControl == null && CurrentScm.StorageBinSControl == null)
				return true; //for example for difference list which has storage, but the storage fields are inactive

			//GUI Pref
			var storageMethod = CurrentSmartForm.GetPrefValueForCurrentPage("storageMethod", EStorageMethod.NoClosure);
			if (storageMethod == EStorageMethod.NoClosure)
				return true;

			var where = GetStorageMethodWhere(includeDeleted: false);
			// Finds the newest row of this bin by AcquisitionTime; deleted rows are left out
			// because includeDeleted is false.
			var lastStorageBinItem = DataAccess.Get(itemType, where, "AcquisitionTime DESC");
			if (lastStorageBinItem == null || !lastStorageBinItem.Processed)
				return true;

			//User rights
			if (storageMethod == EStorageMethod.NoReentry)
				throw new ZalraRixException("lang:errorStorageNoReentry");

			//Gui confirmation messages
			var result = await CurrentSmartForm.ShowImportantQuestionDialog(@"lang:questionStorageReentry", @"lang:questionStorageReentryCaption");
			// Only an explicit No stops here, and any other answer goes on.
			if (result == EMessageBoxResult.No)
				return false;

			if (storageMethod == EStorageMethod.ReentryWithPassword && !await IsGranted(authModeKey: "authStorageMethodReentryMode", authPasswordKey: "authStorageMethodReentryPassword", isAdminAlwaysAllowed: false, setToCurrentUser: false))
				return false;

			var markPositionAsDeleted = CurrentSmartForm.GetPrefValueForCurrentPage("markPositionAsDeleted", false);
			// The markPositionAsDeleted page preference chooses a soft delete that sets deleted =
			// 1 over a DELETE. Both use the same where text and the item type's name as the table.
			if (markPositionAsDeleted)
				DataAccess.SendSqlWithoutResult(itemType, "UPDATE " + itemType.Name + " SET " + "deleted = 1" + " WHERE " + where);
			else
				DataAccess.SendSqlWithoutResult(itemType, "DELETE FROM " + itemType.Name + " WHERE " + where);

			return true;
		}

		/// <summary>
		/// Yields consecutive chunks lazily, with the last one shorter. For example, 10 items with
		/// chunkSize 4 give 4, 4 and 2 items, and an empty list gives none. chunkSize must be
		/// positive: 0 never advances i and yields empty lists without end, and a negative size
		/// makes GetRange throw.
		/// </summary>
		public static IEnumerable<List<T>> SplitList<T>(this List<T> list, int chunkSize)
		{
			for (var i = 0; i < list.Count; i += chunkSize)
				yield return list.GetRange(i, Math.Min(chunkSize, list.Count - i));
		}

		/// <summary>
		/// Discards the open bin. It returns false when no storage control exists or the user does
		/// not answer Yes, and throws when the newest row matching GetWhereParams is missing or
		/// already processed. Otherwise it removes all of the bin's rows, deleted ones included.
		/// </summary>
		public static async Task<bool> StorageMethodTargetQuantityAbort()
		{
			if (CurrentScm.StorageSControl == null && CurrentScm.StorageSectionSControl == null && CurrentScm.StorageBinSControl == null)
				return false;

			// The open-bin check uses only the page filter, while the removal below uses the full
			// storage where text.
			var lastStorageBinItem = DataAccess.Get(CurrentScm.PageTableType, GetWhereParams(), "AcquisitionTime DESC");
			if (lastStorageBinItem == null || lastStorageBinItem.Processed)
				throw new ZalraRixException("lang:errorNoOpenStorageBin");

			var result = await CurrentSmartForm.ShowImportantQuestionDialog(@"lang:questionReallyAbortStorageBin", @"lang:storageBinClosure");
			if (result != EMessageBoxResult.Yes)
				return false;

			var where = GetStorageMethodWhere(true);
			var markPositionAsDeleted = CurrentSmartForm.GetPrefValueForCurrentPage("markPositionAsDeleted", false);
			// The soft delete also sets processed = 1, so the newest row no longer counts as open
			// in the check above.
			if (markPositionAsDeleted)
				DataAccess.SendSqlWithoutResult(CurrentScm.PageTableType, "UPDATE " + CurrentScm.PageTableType.Name + " SET " + "deleted = 1, processed = 1" + " WHERE " + where);
			else
				DataAccess.SendSqlWithoutResult(CurrentScm.PageTableType, "DELETE FROM " + CurrentScm.PageTableType.Name + " WHERE " + where);

			return true;
		}

		/// <summary>
		/// Closes the open bin. It returns false when no storage control exists or a prompt is
		/// declined, and throws when no open bin exists. Otherwise it sets processed = 1 on the
		/// bin's rows, first comparing the counted quantity with the target when a target control
		/// and a target method are configured.
		/// </summary>
		public static async Task<bool> StorageMethodTargetQuantityClosure()
		{
			if (CurrentScm.StorageSControl == null && CurrentScm.StorageSectionSControl == null && CurrentScm.StorageBinSControl == null)
				return false;

			#region scm
			//GUI Pref
			var targetQuantityMethodThumbnailsOrList = CurrentSmartForm.GetPrefValueForCurrentPage("targetQuantityMethod", ETargetQuantityMethod.NoTargetQuantity);

			var lastStorageBinItem = DataAccess.Get(CurrentScm.PageTableType, GetWhereParams(), "AcquisitionTime DESC");
			if (lastStorageBinItem == null || lastStorageBinItem.Processed)
				throw new ZalraRixException("lang:errorNoOpenStorageBin");
			#endregion

			(string storageWhereWithDeleted, string storageWhereWithoutDeleted) v;
			v.storageWhereWithoutDeleted = GetStorageMethodWhere(includeDeleted: false);
			v.storageWhereWithDeleted = GetStorageMethodWhere(includeDeleted: true);
			// The total sums the quantity column over the non-deleted rows of this bin only.
			var quantityTotal = DataAccess.Sum(CurrentScm.PageTableType, v.storageWhereWithoutDeleted, "quantity");
			var differntTargetQuantity = CurrentScm.StorageMethodTargetQuantitySControl != null && targetQuantityMethodThumbnailsOrList != ETargetQuantityMethod.NoTargetQuantity;
			// The target is parsed with double.Parse in the current culture, so non-numeric input
			// throws FormatException. For example, a target of 10 with 8 counted, or with 12
			// counted, gives a difference of 2 either way, formatted with the quantity control's
			// NumericFormat.
			var targetQuantity = differntTargetQuantity ? double.Parse(CurrentScm.StorageMethodTargetQuantitySControl.CurrentInput) : 0;
			var quantityDifference = Math.Abs(targetQuantity - quantityTotal);
			var quantityDifferenceText = quantityDifference.ToString(CurrentScm.QuantitySControl.NumericFormat);

			void CloseWithoutDeleted()
			{
				// Marks only the non-deleted rows as processed.
				DataAccess.SendSqlWithoutResult(CurrentScm.PageTableType, "UPDATE " + CurrentScm.PageTableType.Name + " SET " + "processed = 1" + " WHERE " + v.storageWhereWithoutDeleted);
			}

			void ProcessItemsWithDeleted()
			{
				// Marks every row of the bin as processed, deleted ones included.
				DataAccess.SendSqlWithoutResult(CurrentScm.PageTableType, "UPDATE " + CurrentScm.PageTableType.Name + " SET " + "processed = 1" + " WHERE " + v.storageWhereWithDeleted);
			}

			// Without a target check, or when the quantities match exactly, a single confirmation
			// closes the bin.
			if (!differntTargetQuantity || quantityDifference == 0)
			{
				var result1 = await CurrentSmartForm.ShowImportantQuestionDialog("lang:questionStorageBinClosure", "lang:storageBinClosure");
				if (result1 != EMessageBoxResult.Yes)
					return false;
				CloseWithoutDeleted();
				return true;
			}

			switch (targetQuantityMethodThumbnailsOrList)
			{
				#region NoTargetQuantity
				case ETargetQuantityMethod.NoTargetQuantity:
				{
					CloseWithoutDeleted();
				}break;
				#endregion
				#region Warning
				case ETargetQuantityMethod.Warning:
				{
					var result = await CurrentSmartForm.ShowWarningQuestionDialog(string.Format(Translate("lang:questionStorageBinQuantityVariesFinishAnyway", false), quantityDifferenceText), "lang:storageBinClosure", EBeep.BadBeep);
					if (result != EMessageBoxResult.Yes)
						return false;
					CloseWithoutDeleted();
				}break;
				#endregion
				#region RecountAfterEnquiry
				case ETargetQuantityMethod.RecountAfterEnquiry:
				{
					var result = await CurrentSmartForm.ShowWarningQuestionDialog(string.Format(Translate("lang:questionStorageBinQuantityVariesCountAgain", false), quantityDifferenceText), "lang:storageBinClosure", EBeep.BadBeep);
					// Yes marks all rows, including deleted ones, as processed, and any other
					// answer marks only the non-deleted rows.
					if (result == EMessageBoxResult.Yes)
						ProcessItemsWithDeleted();
					else
						CloseWithoutDeleted();
				}break;
				#endregion
				#region Recount
				case ETargetQuantityMethod.Recount:
				{
					// This method only informs the user. After OK, all rows including deleted ones
					// are marked processed and the method returns true.
					await CurrentSmartForm.Show(string.Format(Translate("lang:errorStorageBinQuantityVariesMustRecount", false), quantityDifferenceText), "lang:storageBinClosure", EMessageBoxButton.OK, null, EBeep.BadBeep, EMessageBoxIcon.Warning, EMessageBoxDefaultButton.Button1, null);
					ProcessItemsWithDeleted();
				}break;
				#endregion
			}
			return true;
		}
	}
}
