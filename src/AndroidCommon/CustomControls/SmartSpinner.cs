/*
 * Builds a selection list bound to an SControlIO. The adapter's items come either from a
 * master-table query or from the control's own value list, with optional blank items at the end
 * for free text and for an empty choice. Init sets layout, tint and height, builds the adapter,
 * and installs the selection handler. That handler writes the choice back to the control, mirrors
 * it, toggles free text and runs the configured action list. SetSelection can fire the handler
 * again for an unchanged position, and the validation methods recolour the parent view.
 */
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Widget;
using Android.Util;
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Views;
using AndroidCommon.Adapters;
using BaseMasterData.Shared;
using Enums = BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.SmartClasses;
using BaseMasterData.Shared.SmartClasses.ActionClasses;
using BaseMasterData.Shared.SmartClasses.TopClasses;
using BaseMasterData.Shared.Util;
using Color = Android.Graphics.Color;

namespace AndroidCommon.CustomControls
{
	public class SmartSpinner : Spinner
	{
		/// <summary>
		/// ColorNormal and ColorValidationFailed are single instances per spinner, and the parent
		/// background is swapped between them.
		/// </summary>
		public readonly ColorDrawable ColorNormal = new ColorDrawable(Color.Rgb(215, 215, 215));
		public readonly ColorDrawable ColorValidationFailed = new ColorDrawable(Color.Rgb(253, 60, 60));
		public Drawable TempBackground;
		/// <summary>
		/// When true, selecting the position that is already selected still calls the item-selected
		/// listener.
		/// </summary>
		public bool TriggerItemSelectedIfReselected;
		private SmartActivity activity;
		private SControlIO scIO;
		private readonly LinearLayout innerControlPanel;

		public SmartSpinner(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		public SmartSpinner(SmartActivity activity, SControlIO scIO, LinearLayout innerControlPanel) : base(activity)
		{
			this.activity = activity;
			this.scIO = scIO;
			this.innerControlPanel = innerControlPanel;

			// Only this constructor runs Init. The other constructors leave activity and scIO
			// unset, so calling Init or InitSpinnerAdapter on them first needs the two-argument
			// InitSpinnerAdapter.
			Init();
		}

		public SmartSpinner(Context context, IAttributeSet attrs) : base(context, attrs)
		{
		}

		public SmartSpinner(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
		{
		}

		public SmartSpinner(Context context, IAttributeSet attrs, int defStyleAttr, SpinnerMode mode) : base(context, attrs, defStyleAttr, mode)
		{
		}

		public SmartSpinner(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes, SpinnerMode mode) : base(context, attrs, defStyleAttr, defStyleRes, mode)
		{
		}

		public SmartSpinner(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes, SpinnerMode mode, Android.Content.Res.Resources.Theme popupTheme) : base(context, attrs, defStyleAttr, defStyleRes, mode, popupTheme)
		{
		}

		public SmartSpinner(Context context, SpinnerMode mode) : base(context, mode)
		{
		}

		public void Init()
		{
			Tag = scIO.Id + ";Control";
			Enabled = scIO.IsEditable;
			TriggerItemSelectedIfReselected = scIO.TriggerComboBoxItemSelectedIfReselected;

			var param = new LinearLayout.LayoutParams(scIO.ControlSize.WidthDip, scIO.ControlSize.HeightDip, (float)scIO.ControlSize.Weight);
			param.SetMargins(scIO.ControlMargin.LeftDip, scIO.ControlMargin.TopDip, scIO.ControlMargin.RightDip, scIO.ControlMargin.BottomDip);
			LayoutParameters = param;

			// The first matching state wins: a disabled spinner is tinted dim gray and an enabled
			// one gets the main colour.
			var tintStates = new Android.Content.Res.ColorStateList(
				new[]
				{
					new[] { -Android.Resource.Attribute.StateEnabled },
					new[] { Android.Resource.Attribute.StateEnabled }
				}, new[]
					{
						(int)Color.DimGray,
						Resources.GetColor(Resource.Color.main)
					});

			BackgroundTintList = tintStates;

			if (innerControlPanel != null)
			{
				if ((int)Android.OS.Build.VERSION.SdkInt < 16)
				{
					innerControlPanel.SetBackgroundDrawable(new ColorDrawable(Color.Rgb(215, 215, 215)));
				}
				else
				{
					innerControlPanel.Background = new ColorDrawable(Color.Rgb(215, 215, 215));
				}
			}

			if (scIO.SelectionValuesMasterTableShowEmptyItemAtStart && !scIO.SelectionValuesMasterTableAddEmptyItem)
			{
				var tv = new TypedValue();
				activity.Theme.ResolveAttribute(Android.Resource.Attribute.ListPreferredItemHeight, tv, true);
				var dm = new DisplayMetrics();
				activity.WindowManager.DefaultDisplay.GetMetrics(dm);
				var valueSP = tv.GetDimension(dm);

				// The list item height minus one dp, in pixels. With a 64 dp item at density 2,
				// this gives 128 - 2 = 126.
				SetMinimumHeight((int)(valueSP - 1 * dm.Density)); // - one DP because listPreferredItemHeight is taller than spinner item size (spinner items are special they aren't !normal! they are smaller)
			}

			InitSpinnerAdapter();

			// The handler reads the activity and scIO fields at the time it runs, so a later
			// InitSpinnerAdapter with new objects also redirects this handler.
			ItemSelected += async (_, args) =>
			{
				// Each selection first clears a failed-validation colour on the parent view.
				activity.RunOnUiThread(ResetValidation);

				activity.DataBindGuiControlWithSControl(scIO);

				if (scIO is SFilter)
				{
					activity.FilterTextChanged(scIO);
				}

				if (Adapter is SpinnerAdapter adapter)
				{
					// Uses the adapter's item at the selected position, so this relies on the
					// adapter being the SpinnerAdapter built below.
					SmartUtil.MirrorSelectionValuesMasterTable(scIO, adapter.GetItem(args.Position));

					activity.ToggleFreeTextForCommentSControl(scIO, adapter.IsFreeTextSelected(args.Position));
				}

				// The action list runs only for a positive id. It is awaited after the binding and
				// mirroring steps, so it sees the new selection.
				if (scIO.ComboBoxItemSelectedActionListId > 0)
				{
					await activity.PerformMainActionList((int)scIO.ComboBoxItemSelectedActionListId, "ComboBoxItemSelected");
				}
			};
		}

		/// <summary>
		/// Swaps in a new activity and control and rebuilds the items without running Init again.
		/// </summary>
		public void InitSpinnerAdapter(SmartActivity activity, SControlIO scIO)
		{
			this.activity = activity;
			this.scIO = scIO;

			InitSpinnerAdapter();
		}

		public void InitSpinnerAdapter()
		{
			Type type;
			List<SDataClass> dataSource;
			if (scIO.UseSelectionValuesMasterTable)
			{
				type = SmartUtil.GetTableTypeByEnum(scIO.SelectionValuesMasterTable);
				// Placeholders in the where, group-by and order-by texts are replaced before the
				// query runs.
				dataSource = DataAccess.GetAll(type, SmartUtil.ReplacePlaceholdersWithValues(scIO.SelectionValuesMasterTableWhere),
					SmartUtil.ReplacePlaceholdersWithValues(scIO.SelectionValuesMasterTableGroupBy),
					SmartUtil.ReplacePlaceholdersWithValues(scIO.SelectionValuesMasterTableOrderBy), -1);
			}
			else
			{
				type = typeof(CsCustomItem);
				// Switches the control to custom items, so the display text and the selected-item
				// column both read CustomString1.
				scIO.SelectionValuesMasterTable = Enums.EDataTable.CsCustomItem;
				scIO.SelectionValuesMasterTableSelectedItemColumnName = "CustomString1";
				scIO.SelectionValuesMasterTableFormat = "{Self.CustomString1}";

				List<string> actValues = scIO.SelectionValues;

				if (actValues.Count == 1 && actValues[0].StartsWith("lang"))
				{
					// A single entry starting with lang is translated as a whole and split on
					// semicolons. A translation of "Yes;No" therefore gives two entries.
					actValues = SmartUtil.Translate(actValues[0], false).Split(';').ToList();
				}

				// Duplicates are removed by raw value before each entry is translated, so two
				// different keys that translate to the same text both stay.
				dataSource = new List<SDataClass>(actValues.Distinct().Select((x) => new CsCustomItem { CustomString1 = SmartUtil.Translate(x, false) }));
			}

			if (scIO.SelectionValuesMasterTableAddFreeText)
			{
				// A blank instance of the item type stands for free text and is added before the
				// empty item.
				dataSource.Add((SDataClass)SmartHelper.GetNewInstanceOfType(type));
			}

			if (scIO.SelectionValuesMasterTableShowEmptyItemAtStart || scIO.SelectionValuesMasterTableAddEmptyItem)
			{
				// The empty item is added last, so with three values, free text and an empty item
				// there are five entries and index 4 is the empty one.
				dataSource.Add((SDataClass)SmartHelper.GetNewInstanceOfType(type));
			}

			var selectionValuesAdapter = new SpinnerAdapter(activity, Android.Resource.Layout.SimpleSpinnerItem, dataSource, scIO);
			selectionValuesAdapter.SetDropDownViewResource(Android.Resource.Layout.SimpleSpinnerDropDownItem);

			Adapter = selectionValuesAdapter;

			//Default value handling
			if (!string.IsNullOrEmpty(scIO.SelectionValuesMasterTableDefaultValueWhere))
			{
				// The branches below are exclusive. If the where clause finds nothing, or its row
				// is not in the adapter, nothing is selected, even when an empty item is meant to
				// be shown first.
				var obj = DataAccess.Get(type, SmartUtil.ReplacePlaceholdersWithValues(scIO.SelectionValuesMasterTableDefaultValueWhere));

				if (obj == null)
				{
					return;
				}

				var position = selectionValuesAdapter.GetPosition(obj.Id);

				if (position == -1)
				{
					return;
				}

				// The control's input is set to the row's display text before the selection, so
				// the handler finds it already filled.
				scIO.CurrentInput = selectionValuesAdapter.GetText(obj);
				SetSelection(position);
			}
			else if (scIO.DataSource == Enums.DataSource.DefaultValue && !string.IsNullOrEmpty(scIO.DefaultValue))
			{
				// Matches the default value against each item's display text, ignoring case. The
				// first match wins.
				var obj = dataSource.Find(x => selectionValuesAdapter.GetText(x).Equals(scIO.DefaultValue, StringComparison.OrdinalIgnoreCase));

				if (obj == null)
				{
					return;
				}

				var position = selectionValuesAdapter.GetPosition(obj.Id);

				if (position != -1)
				{
					SetSelection(position);
				}
			}
			else if (scIO.SelectionValuesMasterTableShowEmptyItemAtStart)
			{
				// Picks the last entry, which is the empty item because it is always appended
				// last.
				SetSelection(dataSource.Count-1);
			}
		}

		public override void SetSelection(int position, bool animate)
		{
			// Checked before the base call, because afterwards SelectedItemPosition always equals
			// position.
			var dup = position == SelectedItemPosition;

			base.SetSelection(position, animate);

			if (dup && TriggerItemSelectedIfReselected && SelectedView != null)
			{
				// Selecting the current position again does not fire the listener on its own, so
				// it is called by hand. With position 2 selected and flag set, SetSelection(2)
				// triggers it.
				OnItemSelectedListener.OnItemSelected(this, SelectedView, position, SelectedItemId);
			}
		}

		public override void SetSelection(int position)
		{
			var dup = position == SelectedItemPosition;

			base.SetSelection(position);

			if (dup && TriggerItemSelectedIfReselected && SelectedView != null)
			{
				OnItemSelectedListener.OnItemSelected(this, SelectedView, position, SelectedItemId);
			}
		}

		public void ResetValidation()
		{
			// The colour goes on the parent view, so the spinner must sit in a parent that is a
			// View. Platforms before SDK 16 use the older setter.
			var parentLayout = (View)Parent;

			if ((int)Android.OS.Build.VERSION.SdkInt < 16)
			{
				parentLayout.SetBackgroundDrawable(ColorNormal);
			}
			else
			{
				parentLayout.Background = ColorNormal;
			}
		}

		public void ValidationFailed()
		{
			var parentLayout = (View)Parent;

			if ((int)Android.OS.Build.VERSION.SdkInt < 16)
			{
				parentLayout.SetBackgroundDrawable(ColorValidationFailed);
			}
			else
			{
				parentLayout.Background = ColorValidationFailed;
			}
		}
	}
}
