using System;
using System.Collections.Generic;
using System.Linq;
using Android.Views;
using Android.Widget;
using AndroidCommon.Adapters;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.SmartClasses;
using BaseMasterData.Shared.SmartClasses.LeafClasses;
using BaseMasterData.Shared.SmartClasses.TopClasses;
using BaseMasterData.Shared.Util;
using Google.Android.Material.TextField;

namespace AndroidCommon.CustomControls
{
    /// <summary>
    /// Combo box of the Material design: a TextInputLayout around a SmartAutoCompleteTextView
    /// whose drop down lists the selection values of the SControl. Picking an entry binds the
    /// text to the SControl and runs the same handling as a spinner selection.
    /// </summary>
    public class SmartTextFieldWithDropDown : LinearLayout, IMaterialDesignV2Control
    {
        /// <summary>
        /// Text of the free-text entry of the list (see SmartTextFieldDropDownAdapter).
        /// </summary>
        public static class DropDownMenuModel
        {
            public const string FreeTextInputMask = "Freitext";
        }

        private readonly SmartActivity activity;
        private readonly SControlIO scIO;

        public TextInputLayout TextInputLayout { get; }
        public SmartAutoCompleteTextView TextInputEditText { get; }
        public SmartTextFieldDropDownAdapter Adapter { get; }

        public bool AllowFreeText => scIO.SelectionValuesMasterTableAddFreeText;

        public string Text
        {
            get => TextInputEditText.Text;
            set => TextInputEditText.Text = value;
        }

        public bool IsEditable
        {
            get => TextInputLayout.Enabled;
            set
            {
                TextInputLayout.Enabled = value;
                TextInputEditText.Enabled = value;
            }
        }

        public SmartTextFieldWithDropDown(SmartActivity activity, SControl sc) : base(activity)
        {
            this.activity = activity;
            scIO = (SControlIO)sc;

            var layoutParams = new LayoutParams(sc.ControlSize.WidthDip, LayoutParams.WrapContent, (float)sc.ControlSize.Weight);
            var margin = (int)activity.ConvertDip(3.3f);
            layoutParams.SetMargins(margin, margin, margin, margin);
            LayoutParameters = layoutParams;
            Tag = sc.Id + ";ControlContainer";

            TextInputLayout = (TextInputLayout)LayoutInflater.From(new ContextThemeWrapper(activity, Resource.Style.CustomAppCompatTheme)).Inflate(Resource.Layout.TextInputLayoutText, null);
            TextInputLayout.LayoutParameters = new LayoutParams(LayoutParams.MatchParent, LayoutParams.WrapContent);
            if (sc.HasLabel)
            {
                TextInputLayout.Hint = SmartUtil.Translate(sc.Name, false);
            }

            TextInputEditText = (SmartAutoCompleteTextView)TextInputLayout.EditText;
            TextInputEditText.Tag = sc.Id + ";Control";
            // Only the list is offered; free text is typed after picking the free-text entry.
            TextInputEditText.AutoCompleteThreshold = 0;
            TextInputEditText.Text = sc.CurrentInput;

            Adapter = new SmartTextFieldDropDownAdapter(activity, scIO, GetSelectionValues());
            TextInputEditText.Adapter = Adapter;
            TextInputEditText.ItemClick += (sender, args) => SelectAndInvokeListener(args.Position);
            TextInputEditText.Click += (sender, args) => TextInputEditText.ShowAutoCompleteList();

            IsEditable = scIO.IsEditable;
            AddView(TextInputLayout);
        }

        /// <summary>
        /// The rows of the list as the spinner builds them: the master table or the fixed values,
        /// then a blank row for free text and one for the empty entry.
        /// </summary>
        private List<SDataClass> GetSelectionValues()
        {
            Type type;
            List<SDataClass> dataSource;
            if (scIO.UseSelectionValuesMasterTable)
            {
                type = SmartUtil.GetTableTypeByEnum(scIO.SelectionValuesMasterTable);
                dataSource = DataAccess.GetAll(type, SmartUtil.ReplacePlaceholdersWithValues(scIO.SelectionValuesMasterTableWhere),
                    SmartUtil.ReplacePlaceholdersWithValues(scIO.SelectionValuesMasterTableGroupBy),
                    SmartUtil.ReplacePlaceholdersWithValues(scIO.SelectionValuesMasterTableOrderBy));
            }
            else
            {
                type = typeof(CsCustomItem);
                scIO.SelectionValuesMasterTable = EDataTable.CsCustomItem;
                scIO.SelectionValuesMasterTableSelectedItemColumnName = "CustomString1";
                scIO.SelectionValuesMasterTableFormat = "{Self.CustomString1}";

                List<string> values = scIO.SelectionValues;
                if (values.Count == 1 && values[0].StartsWith("lang"))
                {
                    values = SmartUtil.Translate(values[0], false).Split(';').ToList();
                }
                dataSource = new List<SDataClass>(values.Distinct().Select(x => new CsCustomItem { CustomString1 = SmartUtil.Translate(x, false) }));
            }

            if (scIO.SelectionValuesMasterTableAddFreeText)
            {
                dataSource.Add((SDataClass)SmartHelper.GetNewInstanceOfType(type));
            }
            if (scIO.SelectionValuesMasterTableShowEmptyItemAtStart || scIO.SelectionValuesMasterTableAddEmptyItem)
            {
                dataSource.Add((SDataClass)SmartHelper.GetNewInstanceOfType(type));
            }

            return dataSource;
        }

        /// <summary>
        /// Shows the entry at position and handles it like a selection by the user: the text is
        /// bound to the SControl, filters and mirrored columns follow, and the item selected
        /// action list runs.
        /// </summary>
        public async void SelectAndInvokeListener(int position)
        {
            Text = position == Adapter.GetFreeTextPosition() ? DropDownMenuModel.FreeTextInputMask
                : position == Adapter.GetEmptyItemPosition() ? "" : Adapter.GetText(Adapter.Items[position]);
            SetError(null);

            activity.DataBindGuiControlWithSControl(scIO);
            if (scIO is SFilter)
            {
                activity.FilterTextChanged(scIO);
            }
            SmartUtil.MirrorSelectionValuesMasterTable(scIO, Adapter.Items[position]);
            activity.ToggleFreeTextForCommentSControl(scIO, position == Adapter.GetFreeTextPosition());

            if (scIO.ComboBoxItemSelectedActionListId > 0)
            {
                await activity.PerformMainActionList((int)scIO.ComboBoxItemSelectedActionListId, "ComboBoxItemSelected");
            }
        }

        public void SetError(string error)
        {
            TextInputLayout.Error = error;
        }
    }
}
