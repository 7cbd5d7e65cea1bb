using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.SmartClasses.MiddleClasses;
using BaseMasterData.Shared.SmartClasses.TopClasses;
using BaseMasterData.Shared.Util;
using System;
using System.Collections;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
#if __ANDROID__
    using AndroidX.Browser.CustomTabs;
    using Android.App;
    using Android.Widget;
    using AndroidCommon;
    using Google.Android.Material.TextField;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    [Serializable]
    public class ModifySControlAttribute : IBaseSAction
    {
        #region Attributes

        public int PluginId = -1;

        public int PageId = -1;

        public int SControlId;

        public string AttributeName = "CurrentInput";

        public string NewAttributeValue = "";

        public EDataTable SqlStringTable;
        public string SqlStringColumn;

        #endregion

        public override bool Perform()
        {
            ISmartForm form = SmartUtil.CurrentSmartForm;

            var nextPlugin = PluginId > 0 ? SmartUtil.ProjectConfig.PluginConfigs.Find(x => x.Id == PluginId) : SmartUtil.CurrentPluginConfig;
            if (nextPlugin == null)
            {
                throw new ZalraRixException($"Plugin mit der Id {PluginId} konnte nicht gefunden werden. Bitte überprüfen Sie die Config.");
            }

            var nextPage = PageId > 0 ? nextPlugin.Scms.Find(x => x.PageId == PageId) : SmartUtil.CurrentScm;
            if (nextPage == null)
            {
                throw new ZalraRixException($"Page mit der Id {PageId} konnte nicht gefunden werden. Bitte überprüfen Sie die Config.");
            }

            var sControl = nextPage.SControls.Find(x => x.Id == SControlId);
            if (sControl == null)
            {
                throw new ZalraRixException($"SControl mit der Id {SControlId} konnte nicht gefunden werden. Bitte überprüfen Sie die Config.");
            }

            if (AttributeName.Equals("control.text", StringComparison.OrdinalIgnoreCase) || AttributeName.Equals("currentinput", StringComparison.OrdinalIgnoreCase))
            {
                if (this.NewAttributeValue == null)
                    this.NewAttributeValue = "";

                if (nextPage == SmartUtil.CurrentScm)
                    form.DataBindGuiControlWithSControl(sControl);
                    
                string newInput = SmartUtil.ReplacePlaceholdersWithValues(this.NewAttributeValue, this.SqlStringTable, this.SqlStringColumn, "").Replace("\\r\\n", "\r\n").Replace("\\t", "\t");

                var date = sControl as SControlDate;
                if (date != null && !string.IsNullOrEmpty(newInput))
                {
                    DateTime dt = DateTime.ParseExact(newInput, date.DbDateFormat, System.Globalization.CultureInfo.InvariantCulture);
                    newInput = dt.ToString(date.DateFormat);
                }
                sControl.CurrentInput = newInput;

                return true;
            }

            SmartActivity activity = (SmartActivity)SmartUtil.CurrentSmartForm;
            if (AttributeName.Equals("label.text", StringComparison.OrdinalIgnoreCase))
            {
                if (this.NewAttributeValue == null)
                    this.NewAttributeValue = "";

                var replacedNewValue = SmartUtil.ReplacePlaceholdersWithValues(this.NewAttributeValue, this.SqlStringTable, this.SqlStringColumn, "").Replace("\\r\\n", "\r\n").Replace("\\t", "\t");
                activity.RunOnUiThread(() =>
                {
                    if (SmartUtil.ProjectConfig.AppDesign == EAppDesign.MaterialDesignV2 &&
                        (sControl.ControlType == ControlType.ComboBox || sControl.ControlType == ControlType.TextBox))
                    {
                        var _SmartTextFieldWithEditText = activity.FindSmartTextFieldWithEditTextBySControl(sControl);

                        _SmartTextFieldWithEditText.TextInputLayout.Hint = replacedNewValue;
                        return;
                    }
                    else
                    {
                        var _Label = activity.FindLabelBySControl(sControl);

                        _Label.Text = replacedNewValue;
                    }
                });

                return true;
            }

            if (AttributeName.Equals("PanelBackColor", StringComparison.OrdinalIgnoreCase))
            {
                if (this.NewAttributeValue == null)
                    this.NewAttributeValue = "";

                var replacedNewValue = SmartUtil.ReplacePlaceholdersWithValues(this.NewAttributeValue, this.SqlStringTable, this.SqlStringColumn, "").Replace("\\r\\n", "\r\n").Replace("\\t", "\t");
                LinearLayout panel = activity.FindPanelBySControl(sControl);
                activity.RunOnUiThread(() =>
                {
                    try
                    {
                        var newColor = SmartHelper.GetColorFromString(replacedNewValue);
                        sControl.PanelBackColor = newColor;
                        if (newColor != Color.Empty)
                        {
                            panel.SetBackgroundColor(SmartActivity.ConvertColorToAndroidColor(newColor));
                        }
                        else
                        {
                            panel.Background = null;
                        }
                    }
                    catch (Exception exception)
                    {
                        LogUtil.WriteErrorToLog(exception, "Catched exception in ModifySControlAttribute (PanelBackColor)");
                    }
                });

                return true;
            }

            Type type = sControl.GetType();
            PropertyInfo[] properties = type.GetProperties();
            PropertyInfo property = properties.FirstOrDefault(x => x.Name.Equals(this.AttributeName));
            FieldInfo[] fields = type.GetFields();
            FieldInfo field = fields.FirstOrDefault(x => x.Name.Equals(this.AttributeName));

            if (property == null && field is null)
            {
                throw new ZalraRixException("Attribut mit dem Namen " + this.AttributeName + " konnte nicht gefunden werden. Bitte überprüfen Sie die Config.");
            }

            string newValue = this.NewAttributeValue == null ? "" : SmartUtil.ReplacePlaceholdersWithValues(this.NewAttributeValue, this.SqlStringTable, this.SqlStringColumn, "");

            try
            {
                if (property != null)
                {
                    if (property.PropertyType == typeof(bool))
                        property.SetValue(sControl, bool.Parse(newValue), null);
                    else if (property.PropertyType == typeof(int))
                        property.SetValue(sControl, int.Parse(newValue), null);
                    else if (property.PropertyType == typeof(double))
                        property.SetValue(sControl, double.Parse(newValue), null);
                    else if (property.PropertyType == typeof(Color))
                        property.SetValue(sControl, SmartHelper.GetColorFromString(newValue), null);
                    else if (property.PropertyType.BaseType == typeof(Enum))
                        property.SetValue(sControl, Enum.Parse(property.PropertyType, newValue, true), null);
                    else if (property.PropertyType.IsGenericType && property.PropertyType.GetGenericTypeDefinition() != typeof(Nullable<>))
                    {
                        IList list = (IList)property.PropertyType.GetNewInstanceOfType();
                        if (!string.IsNullOrEmpty(newValue))
                        {
                            var items = newValue.Split(';');
                            foreach (string item in items)
                            {
                                list.Add(item);
                            }
                        }
                        property.SetValue(sControl, list, null);
                    }
                    else
                        property.SetValue(sControl, newValue, null);
                }
                else
                {
                    if (field.FieldType == typeof(bool))
                    {
                        bool value = bool.Parse(newValue);
                        field.SetValue(sControl, value);

                        if (SmartUtil.CurrentScm == null || SmartUtil.CurrentScm.PageId != nextPage.PageId)
                            return true;

                        if (this.AttributeName.Equals("IsEditable", StringComparison.OrdinalIgnoreCase))
                        {
                            form.SetSControlEditability(sControl, value);
                        }
                        else if (this.AttributeName.Equals("IsVisible", StringComparison.OrdinalIgnoreCase))
                        {
                            sControl.IsVisible = value;
                            SmartUtil.ToggleSControlVisibility(sControl);
                        }

                        else if (AttributeName.Equals("IsActivationCheckBoxChecked", StringComparison.OrdinalIgnoreCase))
                        {
                            var control = activity.FindViewByTag(sControl.Id + ";CheckBox");
                            var checkBox = control as CheckBox;
                            if (checkBox != null)
                            {
                                activity.RunOnUiThread(() => checkBox.Checked = value);
                            }
                        }
                    }
                    else
                    {
                        if (field.FieldType == typeof(int))
                            field.SetValue(sControl, int.Parse(newValue));
                        else if (field.FieldType == typeof(double))
                            field.SetValue(sControl, double.Parse(newValue));
                        else if (field.FieldType == typeof(Color))
                            field.SetValue(sControl, SmartHelper.GetColorFromString(newValue));
                        else if (field.FieldType.BaseType == typeof(Enum))
                        {
                            field.SetValue(sControl, Enum.Parse(field.FieldType, newValue, true));

                            var sControlIo = sControl as SControlIO;
                            if (sControlIo != null &&
                                this.AttributeName == nameof(SControlIO.SControlButtonImage))
                            {
                                var control = activity.FindViewByTag(sControl.Id + ";SControlButton");
                                var scButton = control as ImageButton;
                                if (scButton != null)
                                {
                                    activity.RunOnUiThread(() =>
                                    {
                                        scButton.SetImageResource(activity.GetDrawableIdByButtonImage(sControlIo.SControlButtonImage));
                                        activity.SetImageViewBlackAndWhite(scButton, false);
                                    });
                                }
                            }
                        }
                        else if (field.FieldType.IsGenericType && field.FieldType.GetGenericTypeDefinition() != typeof(Nullable<>))
                        {
                            IList list = (IList)field.FieldType.GetNewInstanceOfType();
                            if (!string.IsNullOrEmpty(newValue))
                            {
                                var items = newValue.Split(';');
                                foreach (string item in items)
                                {
                                    list.Add(item);
                                }
                            }
                            field.SetValue(sControl, list);
                        }
                        else
                            field.SetValue(sControl, newValue);
                    }
                }
            }
            catch (Exception ex)
            {
                throw new ZalraRixException("Attribut konnte nicht auf den Wert " + this.NewAttributeValue + " geändert werden. Bitte überprüfen Sie die Config.", ex);
            }
            return true;
        }
    }
}
#endif
