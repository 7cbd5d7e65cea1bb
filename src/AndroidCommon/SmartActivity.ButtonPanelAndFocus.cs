using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Views;
using Android.Widget;
using AndroidCommon.CustomControls;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.SmartClasses;
using BaseMasterData.Shared.SmartClasses.ActionClasses;
using BaseMasterData.Shared.SmartClasses.LeafClasses;
using BaseMasterData.Shared.SmartClasses.TopClasses;
using BaseMasterData.Shared.Util;

namespace AndroidCommon
{
    public partial class SmartActivity
    {
        /// <summary>
        /// Arguments this activity was started with (the "arguments" extra of its intent); a menu
        /// node passes them on to the page it opens.
        /// </summary>
        public string Args => Intent?.GetStringExtra("arguments");

        /// <summary>
        /// Activity of the data menu's export entry; without one the central send page opens.
        /// </summary>
        private Type dataMenuExportActivity;

        /// <summary>
        /// Back entry of the data menu.
        /// </summary>
        private SmartMainMenuItem dataMenuBackButton;

        /// <summary>
        /// The view last touched on a signature pad, so the scroll view's touch handling can leave
        /// it alone.
        /// </summary>
        public View CurrentView;

        // Filters and inputs share the capture box in this page layout.
        private LinearLayout InputL => CaptureBox;
        private LinearLayout _filterL => CaptureBox;

        /// <summary>
        /// Takes a tapped answer of a button panel: the selected answer is bound to the field, the
        /// chosen row of the selection values master table is mirrored and the field's
        /// ButtonPanelItemSelected action list runs. Returns true when that list runs (it decides
        /// what follows); otherwise nextSControl is the next field to fill.
        /// </summary>
        public bool ExecuteOnClickOfButtonPanelAnswerButton(SControlIO scIO, List<SDataClass> dataObjects, out SControl nextSControl)
        {
            nextSControl = null;
            DataBindGuiControlWithSControl(scIO);

            if (dataObjects != null && scIO is SControlAnswer answer && answer.SelectedIndex >= 0 && answer.SelectedIndex < dataObjects.Count)
            {
                SmartUtil.MirrorSelectionValuesMasterTable(scIO, dataObjects[answer.SelectedIndex]);
            }

            if (scIO.ButtonPanelItemSelectedActionListId > 0)
            {
                _ = PerformMainActionList((int)scIO.ButtonPanelItemSelectedActionListId, "ButtonPanelItemSelected");
                return true;
            }

            nextSControl = SmartUtil.SelectNextSControlToFill(scIO);
            return false;
        }

        /// <summary>
        /// Selects the field; false when there is none.
        /// </summary>
        public bool SetFocus(SControl sc)
        {
            if (sc == null)
            {
                return false;
            }

            SelectSControl(sc);
            return true;
        }

        public void ShowImageFilePopup(string imageUri)
        {
            var imagePopup = new SImagePopup(this, imageUri);
            imagePopup.SetStyle(DialogFragmentStyle.Normal, Resource.Style.CustomAppCompatTheme);
            LogUtil.WriteInfoToLog("Show ImagePopup");
            imagePopup.Show(FragmentManager.BeginTransaction(), "imagePopup");
        }

        /// <summary>
        /// The view that has the focus; the root layout when none has it.
        /// </summary>
        public View FindFocusedControl()
        {
            return CurrentFocus ?? RootLayout;
        }

        /// <summary>
        /// Puts the article texts of the page back to their text without an article.
        /// </summary>
        public void ClearArticleTexts()
        {
            foreach (var articleText in Scm.SControls.OfType<ArticleText>())
            {
                articleText.SetDefaultArticleText(SmartUtil.UseCsProducts());
            }
        }

        /// <summary>
        /// Recomputes the aggregate rows that the field influences.
        /// </summary>
        public async void UpdateAggregateRows(SControlIO scIO)
        {
            await SmartUtil.RefreshAggregateLabels(scIO);
        }

        /// <summary>
        /// The action key of the soft keyboard (Next, Done, Go ...) on a field works as its Enter
        /// key: the ES mode runs, which checks the field, runs its Enter action list and selects
        /// the next field to fill; false, the action is consumed. On a view of no field of the
        /// page it returns true and the caller moves the focus on.
        /// </summary>
        private bool ExecuteOnEditorActionHelper(object sender, TextView.EditorActionEventArgs e)
        {
            e.Handled = true;
            if (!(FindSControlByView(sender as View) is SControlIO scIO))
            {
                return true;
            }

            if (!DoubleEntered())
            {
                _ = PerformESMode(scIO);
            }
            return false;
        }

        private void ClearFocusOfEditTexts()
        {
            if (RootLayout?.FindFocus() is EditText editText)
            {
                editText.ClearFocus();
            }
        }

        /// <summary>
        /// Clears the focus of the data grid's rows.
        /// </summary>
        private void ClearFocusOfRecyclerViewItems()
        {
            DataGrid?.ListView?.FindFocus()?.ClearFocus();
        }

        /// <summary>
        /// Opens the settings so the user can choose the setting with the given key.
        /// </summary>
        private void OpenChangeSettingsMenu(string prefKey)
        {
            LogUtil.WriteInfoToLog($"Open settings to change '{prefKey}'");
            ShowPreferenceScreen();
        }

        /// <summary>
        /// Runs the action list a field has for one of its events: the event name followed by
        /// "ActionListId" names the field member holding the id (e.g. "SControlButton" reads
        /// SControlButtonActionListId).
        /// </summary>
        public async void RunSControlEventActionListMethodOf(SControl sc, string eventName)
        {
            if (sc.GetType().GetField(eventName + "ActionListId")?.GetValue(sc) is int actionListId && actionListId > 0)
            {
                await PerformMainActionList(actionListId, eventName);
            }
        }

        /// <summary>
        /// After a field button started its action list, the fields opened by their activation
        /// check box are closed again: the boxes are unchecked, which hides their panels.
        /// </summary>
        private void HideSControlsAfterActionListActivations(SActionList actionList)
        {
            LogUtil.WriteInfoToLog($"Hide SControls activated by check box after ActionList {actionList.Id}");
            foreach (var scIO in Scm.SControls.OfType<SControlIO>().Where(x => x.IsActivatedByCheckbox))
            {
                if (FindViewByTag($"{scIO.Id};CheckBox") is CheckBox checkBox && checkBox.Checked)
                {
                    RunOnUiThread(() => checkBox.Checked = false);
                }
            }
        }

        /// <summary>
        /// Runs the field's own checks (with justCheck the input is left as typed); a failed check
        /// is logged.
        /// </summary>
        private async void ValidateControl(SControlIO scIO, bool justCheck)
        {
            try
            {
                await scIO.Validate(justCheck);
            }
            catch (Exception ex)
            {
                LogUtil.WriteWarningToLog(ex);
            }
        }

        /// <summary>
        /// Shows a changed input on the button of the selected field: a text as its label, a
        /// check state as its selection.
        /// </summary>
        private void changeButton(string text, bool? isChecked)
        {
            if (SelectedSControl == null || !(FindViewByTag($"{SelectedSControl.Id};Button") is SmartButton button))
            {
                return;
            }

            RunOnUiThread(() =>
            {
                if (text != null)
                {
                    button.ButtonText.Text = text;
                }
                if (isChecked != null)
                {
                    button.Selected = isChecked.Value;
                }
            });
        }

        /// <summary>
        /// Creates the plug-in that implements T: the first concrete type of the app with a
        /// parameterless constructor that implements it; null when there is none.
        /// </summary>
        private T PerformPlugIn<T>() where T : class
        {
            var type = typeof(SmartActivity).Assembly.GetTypes().FirstOrDefault(x => typeof(T).IsAssignableFrom(x) && !x.IsAbstract && !x.IsInterface && x.GetConstructor(Type.EmptyTypes) != null);
            return type == null ? null : (T)Activator.CreateInstance(type);
        }
    }
}
