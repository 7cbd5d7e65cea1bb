/*
 * Builds pages and helpers for a mobile data-capture app. Two page builders return an
 * SControlManager whose controls are added in order and whose single action list (Id 1) is started
 * by the page's button. One list validates and sends a bug report; the other writes a backup.
 * Other helpers do the following: lay out the article-selection grid, decide from stored
 * preferences when to ask for a rating, map EDataTable values to and from types, read the allowed
 * barcode types, convert UPC/EAN-8 barcodes to EAN-13, and export captured data to a file handed
 * to the platform share sheet.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using BaseMasterData.Shared.Core.License;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.PopupMenu;
using BaseMasterData.Shared.SmartClasses;
using BaseMasterData.Shared.SmartClasses.ActionClasses;
using BaseMasterData.Shared.SmartClasses.LeafClasses;
using BaseMasterData.Shared.SmartClasses.UtilClasses;
using BarcodeType = Seldanix.Decoding.Scanner.DecodeEventArgs.BarcodeType;

namespace BaseMasterData.Shared.Util
{
    public static partial class SmartUtil
    {
        /// <summary>
        /// Generates a send bug report page.
        /// </summary>
        /// <returns>The generated SControlManager.</returns>
        public static SControlManager GenerateSendBugReportPage()
        {
            // Sums the byte lengths of the given files. FileInfo.Length throws if a file does not
            // exist, so every listed file must be present when the page is built.
            long GetFileSize(List<string> filePaths)
            {
                return filePaths.Sum(x => new FileInfo(x).Length);
            }
            // Integer division truncates, so 1500 bytes shows as "(1 KB)" and anything under 1024
            // bytes as "(0 KB)".
            string GetFileSizeInfo(List<string> filePaths)
            {
                return $"({GetFileSize(filePaths) / 1024} KB)";
            }
            var scm = new SControlManager();
            scm.PageTitle = "lang:menuSendLogs";
            scm.BackgroundImage = null;
            // Centred, non-editable heading whose text comes from its default value.
            scm.AddSControl(new CustomAlphanumeric()
            {
                Id = 1,
                PanelIndex = 1,
                HasLabel = false,
                ControlType = ControlType.Label,
                ControlTextSize = 23,
                DataSource = DataSource.DefaultValue,
                DefaultValue = "lang:labelScopeOfBugReport",
                Scm = scm,
                IsEditable = false,
                PanelMargin = new SMargin(8, 6),
                ControlHorizontalAlignment = EHorizontalAlignment.Center
            });
            // Id and PanelIndex are independent: this free-text box sits in panel 2 but has Id 6.
            // The send action looks it up by Id 6, so changing the Id means changing that lookup
            // too.
            scm.AddSControl(new CustomAlphanumeric()
            {
                Id = 6,
                PanelIndex = 2,
                ControlType = ControlType.TextBox,
                LabelSize = new SSize(-2,-2),
                TabIndex = 1,
                Name = "lang:labelErrorDescription",
                IsEditable = true,
                SingleLine = false,
                MinLines = 2,
                AllowLineBreakIfMultiline = true,
                ShowCharacterCount = true,
                DataSource = DataSource.DefaultValue,
                DefaultValue = "",
                Scm = scm,
                PanelMargin = new SMargin(8, 6),
                ControlSize = new SSize(0, -2, 1)});
            // The label is the language key with the live file-size suffix appended, e.g.
            // "lang:labelLogData (12 KB)". Directory.GetFiles lists only the files directly in the
            // log directory, not those in subfolders.
            scm.AddSControl(new CustomAlphanumeric()
            {
                Id = 2,
                PanelIndex = 3,
                ControlType = ControlType.CheckBox,
                LabelTextSize = 20,
                LabelSize = new SSize(-2, -2),
                PanelOrientation = EOrientation.Horizontal,
                Name = "lang:labelLogData " + GetFileSizeInfo(Directory.GetFiles(CoreLogFilesDir).ToList()),
                IsEditable = false,
                DataSource = DataSource.DefaultValue,
                DefaultValue = "True",
                Scm = scm,
                PanelMargin = new SMargin(8, 6)
            });
            // No DataSource or DefaultValue is set here, unlike the first checkbox, so its
            // starting state is whatever the control class defaults to.
            scm.AddSControl(new CustomAlphanumeric()
            {
                Id = 3,
                PanelIndex = 4,
                ControlType = ControlType.CheckBox,
                LabelTextSize = 20,
                LabelSize = new SSize(-2, -2),
                PanelOrientation = EOrientation.Horizontal,
                Name = "lang:labelCaptureData " + GetFileSizeInfo(new List<string>(){DataAccess.DataCaptureDbFilePath}),
                Scm = scm,
                PanelMargin = new SMargin(8, 6)
            });
            scm.AddSControl(new CustomAlphanumeric()
            {
                Id = 4,
                PanelIndex = 5,
                ControlType = ControlType.CheckBox,
                LabelTextSize = 20,
                LabelSize = new SSize(-2, -2),
                PanelOrientation = EOrientation.Horizontal,
                Name = "lang:labelMasterData " + GetFileSizeInfo(new List<string>() { DataAccess.MasterdataDbFilePath }),
                Scm = scm,
                PanelMargin = new SMargin(8, 6)
            });
            // ButtonClickActionListId 1 ties this button to the action list with Id 1 built below.
            // Unlike the other controls, its name is translated right away instead of being kept
            // as a "lang:" key.
            scm.AddSControl(new SButton()
            {
                Id = 5,
                TabIndex = 6,
                PanelSize = new SSize(0, -2, 1),
                Name = Translate("lang:labelSend"),
                ButtonClickActionListId = 1,
                ButtonImage = SButtonImage.IMAGE_ICON_NETWORK,
                ControlSize = new SSize(50, 50),
                LabelForeColor = Color.White
            });
            scm.PopupMenuEntries = new List<SPopupMenuEntry>();
            scm.PopupMenuEntries.Add(GenerateStandardInfoPopupMenuEntry());
            // Actions are added in run order: validate all inputs, send, show a toast, then
            // navigate back.
            var validateAndSend = new SActionList() { Id = 1 };
            validateAndSend.Actions.Add(new ValidateAll());
            validateAndSend.Actions.Add(new ExecuteCustomCode()
            {
                CustomAction = () =>
                {
                    // Controls are found by Id, so a missing Id makes Find return null and the
                    // property access throw. A checkbox counts as ticked only when its input is
                    // exactly the string "True".
                    var sendLogData = scm.SControls.Find(x => x.Id == 3).CurrentInput == "True";
                    var sendMasterData = scm.SControls.Find(x => x.Id == 4).CurrentInput == "True";
                    var errorDescription = scm.SControls.Find(x => x.Id == 6).CurrentInput;
                    // Called before the send so that it finishes first.
                    CurrentSmartForm.WriteLogcatToFile();
                    // The send result is returned as the outcome of this action.
                    return SmartUtilFtp.SendBugReportToSeldanixFtp(errorDescription, sendMasterData, sendLogData);
                }
            });
            validateAndSend.Actions.Add(new ShowToast { ToastText = "lang:infoBugReportSent" });
            validateAndSend.Actions.Add(new Back());
            // The page's list collection and the action list's ActionLists refer to the same list
            // object.
            scm.PageActionLists = new List<SActionList>() { validateAndSend };
            validateAndSend.ActionLists = scm.PageActionLists;
            return scm;
        }

        /// <summary>
        /// Generates the "secure data" page.
        /// </summary>
        /// <returns>The generated SControlManager.</returns>
        public static SControlManager GenerateSecureDataPage()
        {
            // Same size helpers as on the bug report page. Each page has its own copy, so a change
            // must be made in both.
            long GetFileSize(List<string> filePaths)
            {
                return filePaths.Sum(x => new FileInfo(x).Length);
            }
            string GetFileSizeInfo(List<string> filePaths)
            {
                return $"({GetFileSize(filePaths) / 1024} KB)";
            }
            var scm = new SControlManager();
            scm.PageTitle = "lang:menuSecureData";
            scm.BackgroundImage = null;
            scm.AddSControl(new CustomAlphanumeric()
            {
                Id = 1,
                PanelIndex = 1,
                HasLabel = false,
                ControlType = ControlType.Label,
                ControlTextSize = 23,
                DataSource = DataSource.DefaultValue,
                DefaultValue = "lang:labelScopeOfBackup",
                Scm = scm,
                IsEditable = false,
                PanelMargin = new SMargin(8, 6),
                ControlHorizontalAlignment = EHorizontalAlignment.Center
            });
            // Panel index 2 is left unused on this page because it has no description box.
            scm.AddSControl(new CustomAlphanumeric()
            {
                Id = 2,
                PanelIndex = 3,
                ControlType = ControlType.CheckBox,
                LabelTextSize = 20,
                LabelSize = new SSize(-2, -2),
                PanelOrientation = EOrientation.Horizontal,
                Name = "lang:labelLogData " + GetFileSizeInfo(Directory.GetFiles(CoreLogFilesDir).ToList()),
                IsEditable = false,
                DataSource = DataSource.DefaultValue,
                DefaultValue = "True",
                Scm = scm,
                PanelMargin = new SMargin(8, 6)
            });
            scm.AddSControl(new CustomAlphanumeric()
            {
                Id = 3,
                PanelIndex = 4,
                ControlType = ControlType.CheckBox,
                LabelTextSize = 20,
                LabelSize = new SSize(-2, -2),
                PanelOrientation = EOrientation.Horizontal,
                Name = "lang:labelCaptureData " + GetFileSizeInfo(new List<string>(){DataAccess.DataCaptureDbFilePath}),
                Scm = scm,
                PanelMargin = new SMargin(8, 6)
            });
            scm.AddSControl(new CustomAlphanumeric()
            {
                Id = 4,
                PanelIndex = 5,
                ControlType = ControlType.CheckBox,
                LabelTextSize = 20,
                LabelSize = new SSize(-2, -2),
                PanelOrientation = EOrientation.Horizontal,
                Name = "lang:labelMasterData " + GetFileSizeInfo(new List<string>() { DataAccess.MasterdataDbFilePath }),
                Scm = scm,
                PanelMargin = new SMargin(8, 6)
            });
            // Wired to action list Id 1, like the send button on the bug report page.
            scm.AddSControl(new SButton()
            {
                Id = 5,
                TabIndex = 6,
                PanelSize = new SSize(0, -2, 1),
                Name = Translate("lang:buttonSave"),
                ButtonClickActionListId = 1,
                ButtonImage = SButtonImage.IMAGE_ICON_SAVE,
                ControlSize = new SSize(50, 50),
                LabelForeColor = Color.White
            });
            scm.PopupMenuEntries = new List<SPopupMenuEntry>();
            scm.PopupMenuEntries.Add(GenerateStandardInfoPopupMenuEntry());
            // Only validation and the backup action are queued here. There is no toast and no Back
            // step.
            var validateAndSecure = new SActionList() { Id = 1 };
            validateAndSecure.Actions.Add(new ValidateAll());
            validateAndSecure.Actions.Add(new ExecuteCustomCode()
            {
                CustomAction = () =>
                {
                    // Checkbox states are read by Id and compared with the exact string "True", as
                    // on the bug report page.
                    var backupLogFiles = scm.SControls.Find(x => x.Id == 3).CurrentInput == "True";
                    var backupMasterData = scm.SControls.Find(x => x.Id == 4).CurrentInput == "True";
                    CurrentSmartForm.WriteLogcatToFile();
                    // Result blocks the calling thread until the SecureData task completes and
                    // then returns its value.
                    return SecureData(backupMasterData, backupLogFiles).Result;
                }
            });
            scm.PageActionLists = new List<SActionList>() { validateAndSecure };
            validateAndSecure.ActionLists = scm.PageActionLists;
            return scm;
        }

        /// <summary>
        /// Generates the data grid for the select article dialog.
        /// </summary>
        /// <param name="foundArticles">The list of found articles.</param>
        /// <returns>The generated Datagrid.</returns>
        public static SDataGrid GenerateSelectArticleDialogDataGrid(List<BaseCsProduct> foundArticles)
        {
            // The current page must have a barcode control, because its settings decide every
            // column and the ordering.
            var barcodeSC = CurrentScm.BarcodeSControl;
            var dataGrid = new SDataGrid { ControlSize = new SSize(0, 220) };
            // When any custom columns are configured, they replace the whole default layout, and
            // ordering and grouping come from the same control.
            if (barcodeSC.CustomSelectArticleDialogDatagridColumns.Count > 0)
            {
                dataGrid.AdditionalDatagridColumns = barcodeSC.CustomSelectArticleDialogDatagridColumns;
                dataGrid.OrderBy = barcodeSC.SearchArticleOrderBy;
                dataGrid.GroupBy = barcodeSC.SearchArticleGroupBy;
            }
            else
            {
                var showArticleNo = false;
                var showEan = false;
                // At most one identifying column is added. Article numbers win; EAN is only
                // checked when all article numbers are equal. For example, three hits with one
                // article number but two EANs add the EAN column. An empty list adds neither.
                if (foundArticles.Select(x => x.ArticleNo).Distinct().Count() > 1)
                {
                    // @Mapping
                    showArticleNo = true;
                }
                else if (foundArticles.Select(x => x.Ean).Distinct().Count() > 1)
                {
                    // @Mapping
                    showEan = true;
                }
                // The article text column is always present and is the first column in the default
                // layout.
                dataGrid.AdditionalDatagridColumns = new List<AdditionalDatagridColumn>
                {
                    new()
                    {
                        DataGridName = "lang:labelArticleText", ColumnName = "Text1", DataGridIndex = 6, // @Mapping
                        DataGridSpace = new SSize(220)
                    },
                };
                // OrderBy is overwritten in sequence by quantity unit, then color text, then color
                // number, so the last enabled of these wins. Size, article number, EAN and text
                // only fill OrderBy if it is still empty.
                if (barcodeSC.ShowQuantityUnitColumnInSelectArticleDialog)
                {
                    dataGrid.AdditionalDatagridColumns.Add(new AdditionalDatagridColumn
                    {
                        DataGridName = "lang:labelQuantityUnitShort",
                        ColumnName = "QuantityUnit",
                        DataGridIndex = 7, // @Mapping
                        DataGridSpace = new SSize(120)
                    });
                    dataGrid.OrderBy = "QuantityUnit";
                }
                if (barcodeSC.ShowColorTextColumnInSelectArticleDialog)
                {
                    dataGrid.AdditionalDatagridColumns.Add(new AdditionalDatagridColumn
                    {
                        DataGridName = "lang:titleColor", ColumnName = "ColorText", DataGridIndex = 1, // @Mapping
                        DataGridSpace = new SSize(120)
                    });
                    dataGrid.OrderBy = "ColorText";
                }
                if (barcodeSC.ShowColorNoColumnInSelectArticleDialog)
                {
                    dataGrid.AdditionalDatagridColumns.Add(new AdditionalDatagridColumn
                    {
                        DataGridName = "lang:titleColorNo", ColumnName = "ColorNo", DataGridIndex = 2, // @Mapping
                        DataGridSpace = new SSize(100)
                    });
                    dataGrid.OrderBy = "ColorNo";
                }
                if (barcodeSC.ShowSizeColumnInSelectArticleDialog)
                {
                    dataGrid.AdditionalDatagridColumns.Add(new AdditionalDatagridColumn
                    {
                        DataGridName = "lang:labelSize", ColumnName = "Size", DataGridIndex = 3, // @Mapping
                        DataGridSpace = new SSize(80)
                    });
                    // Size only becomes the sort key when none of the three earlier columns set
                    // one.
                    if (string.IsNullOrEmpty(dataGrid.OrderBy))
                    {
                        dataGrid.OrderBy = "Size";
                    }
                }
                if (showArticleNo)
                {
                    dataGrid.AdditionalDatagridColumns.Add(new AdditionalDatagridColumn
                    {
                        DataGridName = "lang:labelArticleNo", ColumnName = "Articleno", DataGridIndex = 4, // @Mapping
                        DataGridSpace = new SSize(135)
                    });
                    if (string.IsNullOrEmpty(dataGrid.OrderBy))
                    {
                        dataGrid.OrderBy = "Articleno";
                    }
                }
                else if (showEan)
                {
                    dataGrid.AdditionalDatagridColumns.Add(new AdditionalDatagridColumn
                    {
                        DataGridName = "EAN", ColumnName = "Ean", DataGridIndex = 5, // @Mapping
                        DataGridSpace = new SSize(175)
                    });
                    if (string.IsNullOrEmpty(dataGrid.OrderBy))
                    {
                        dataGrid.OrderBy = "Ean";
                    }
                }
                else
                {
                    // With no identifying column and no earlier sort key, the grid sorts by
                    // article text.
                    if (string.IsNullOrEmpty(dataGrid.OrderBy))
                    {
                        dataGrid.OrderBy = "Text1";
                    }
                }
                // The price column, in currency format, is added only when at least one hit has a
                // price above zero. An empty list shows no price.
                var showPrice = foundArticles.Any(x => x.Price > 0);
                if (showPrice)
                {
                    dataGrid.AdditionalDatagridColumns.Add(new AdditionalDatagridColumn
                    {
                        DataGridName = "lang:labelSalesPriceShort",
                        ColumnName = "Price",
                        DataGridIndex = 7, // @Mapping
                        DataGridSpace = new SSize(110),
                        DataGridFormat = "C"
                    });
                }
            }
            return dataGrid;
        }

        /// <summary>
        /// Determines whether to show a user rating request.
        /// </summary>
        /// <param name="considerLastRequest">Indicates whether to consider the last request.</param>
        /// <returns>True if a user rating request should be shown; otherwise, false.</returns>
        public static bool ShouldShowUserRatingRequest(bool considerLastRequest)
        {
            // When a previous request is stored, that alone decides: show again only if the user
            // chose "later" and at least 7 days have passed. The first-launch and count rules
            // below are then skipped.
            if (considerLastRequest)
            {
                var lastRequest = CurrentSmartForm.GetPrefValue<DateTime>("lastUserRatingRequest");
                var userWantsRateLater = CurrentSmartForm.GetPrefValue("userWantsRateLater", false);
                // DateTime.MinValue is treated as "never asked", which falls through to the
                // first-launch rule.
                if (lastRequest != DateTime.MinValue)
                {
                    return userWantsRateLater && lastRequest.AddDays(7) <= DateTime.Now;
                }
            }
            var appFirstLaunch = CurrentSmartForm.GetPrefValue<DateTime>("appFirstLaunch");
            var sentItemsCount = CurrentSmartForm.GetPrefValue("sentItemsCount", 0);
            // On the very first call the launch time is stored and read back, so the comparison
            // below uses the value as it was persisted.
            if (appFirstLaunch == DateTime.MinValue)
            {
                CurrentSmartForm.SetPrefValue("appFirstLaunch", DateTime.Now);
                appFirstLaunch = CurrentSmartForm.GetPrefValue<DateTime>("appFirstLaunch");
            }
            // Both conditions are required. For example, a first launch 10 days ago with 5 sent
            // items gives true, while one 3 days ago or only 4 items gives false.
            return appFirstLaunch.AddDays(7) <= DateTime.Now && sentItemsCount >= 5;
        }

        /// <summary>
        /// Sets the user as requested for rating.
        /// </summary>
        /// <param name="userWantsRateLater">Indicates whether the user wants to rate later.</param>
        public static void SetUserRatingRequested(bool userWantsRateLater)
        {
            // Stores the two preferences that ShouldShowUserRatingRequest reads when
            // considerLastRequest is true.
            CurrentSmartForm.SetPrefValue("lastUserRatingRequest", DateTime.Now);
            CurrentSmartForm.SetPrefValue("userWantsRateLater", userWantsRateLater);
        }

        /// <summary>
        /// Checks the validity of the host and port for the printer connection.
        /// Throws a ZalraRixException if there is an error.
        /// </summary>
        /// <param name="host">The host IP address.</param>
        /// <param name="port">The port number.</param>
        public static void CheckHostAndPort(string host, int port)
        {
            // Only presence is checked. The host text is not parsed, and any port above zero
            // passes.
            if (string.IsNullOrEmpty(host))
            {
                throw new ZalraRixException("lang:errorNoHost");
            }
            if (port <= 0)
            {
                throw new ZalraRixException("lang:errorNoPort");
            }
        }

        /// <summary>
        /// Examines the EDataTable, which determines the current item or order type, and assigns the appropriate Type to it.
        /// </summary>
        /// <returns>The matching Type</returns>
        public static Type GetTableTypeByEnum(EDataTable table)
        {
            // LicenseRegistryEntry is mapped explicitly. Every other value is resolved by name in
            // SDataClass's namespace, e.g. value X becomes "<that namespace>.X". Type.GetType
            // returns null when no such type is found, so enum member names must match class names
            // exactly.
            return table switch
            {
                EDataTable.None => null,
                EDataTable.LicenseRegistryEntry => typeof(LicenseRegistryEntry),
                _ => Type.GetType(typeof(SDataClass).Namespace + "." + table)
            };
        }

        /// <summary>
        /// Examines the Type, and assigns the appropriate EDataTable to it.
        /// </summary>
        /// <param name="table">The type object</param>
        /// <returns>EDataTable matching to this object-type</returns>
        /// <exception cref="ZalraRixException">If the types name couldn't be parsed as an EDataTable</exception>
        public static EDataTable GetTableEnumByType(Type table)
        {
            // Parses the type's simple name case-insensitively, so it is the inverse of
            // GetTableTypeByEnum for types whose names match an enum member. A null type throws
            // before parsing.
            if (Enum.TryParse(table.Name, true, out EDataTable enumType))
            {
                return enumType;
            }
            throw new ZalraRixException("Konvertierung von Type zu EDataTable war nicht möglich!");
        }

        /// <summary>
        /// Return a list of barcode types that are allowed. If it says '*', then it returns all barcode types possible. 
        /// If the 'preference' in the settings has any barcode types, these will be returned.
        /// </summary>
        /// <returns></returns>
        public static List<BarcodeType> GetAllBarcodeTypesAllowed()
        {
            var resultString = CurrentSmartForm.GetPrefValue("barcodeTypesAllowed", "*");
            // "*", which is also the default, yields one BarcodeType per ECameraBarcodeType name.
            // Enum.Parse is case-sensitive here and throws if a name has no BarcodeType
            // counterpart.
            if (resultString == "*")
            {
                return Enum.GetNames(typeof(ECameraBarcodeType)).Select(x => (BarcodeType)Enum.Parse(typeof(BarcodeType), x)).ToList();
            }
            // '|' is used only when it appears after the first character; otherwise ';' is used.
            // For example, "EAN13|UPCA" splits on '|' and "EAN13;;UPCA;" on ';', giving two
            // entries after empty ones are dropped. Names are parsed case-insensitively, and an
            // unknown name throws.
            var separator = resultString.IndexOf("|") > 0 ? '|' : ';';
            return resultString.Split(separator).Where(x => !string.IsNullOrEmpty(x)).Select(x => (BarcodeType)Enum.Parse(typeof(BarcodeType), x, true)).ToList();
        }

        /// <summary>
        /// Retrieves the customer product variant for FENMERO.
        /// </summary>
        /// <returns>The customer product variant.</returns>
        public static CsProductVariant GetCustomerProductVariant_FENMERO()
        {
            var customerWsId = CurrentOrder.Get("CustomerWsId")?.ToString();

            // Without a customer WsId on the current order, no lookup is made and null is
            // returned.
            if (string.IsNullOrEmpty(customerWsId))
            {
                return null;
            }
            // Substring throws when the product WsId has fewer than 5 characters.
            var productServerId = CurrentProduct.WsId.Substring(0, 5);
            // Single quotes are doubled so both values stay inside their SQL literals. The query
            // matches variants whose userdefined1 equals the customer WsId and whose productWsId
            // starts with the 5-character prefix.
            return DataAccess.Get<CsProductVariant>($"userdefined1 = '{customerWsId.Replace("'", "''")}' AND productWsId LIKE '{productServerId.Replace("'", "''")}%'");
        }

        /// <summary>
        /// Apply (byref!) the preference settings for an automatic EAN-8 or UPC-E conversion to the EAN-13 standard.
        /// </summary>
        /// <param name="barcode"></param>
        /// <param name="barcodeType"></param>
        public static void ApplyBarcodeConverter(ref string barcode, ref BarcodeType barcodeType)
        {
            // && binds tighter than ||, so each barcode type is converted only by its own setting.
            // That setting is on when either the static flag or the stored preference is true, and
            // the preferences are read on every call.
            if ((ConvertFromUpcAToEan13 || CurrentSmartForm.GetPrefValue("decoderParameterConvertFromUpcAToEan13", false)) && barcodeType == BarcodeType.UPCA
                || ((ConvertFromUpcEToEan13 || CurrentSmartForm.GetPrefValue("decoderParameterConvertFromUpcEToEan13", false)) && barcodeType == BarcodeType.UPCE)
                || ((ConvertFromEan8ToEan13 || CurrentSmartForm.GetPrefValue("decoderParameterConvertFromEan8ToEan13", false)) && barcodeType == BarcodeType.EAN8))
            {
                // An 8-digit UPC-E is first expanded to its 12-digit UPC-A form.
                // Left-pads with zeros to 13 characters and relabels the barcode as EAN-13, e.g.
                // UPC-A "036000291452" (12 digits) becomes "0036000291452"; the check digit is
                // kept as is. A barcode already 13 or more characters long stays unchanged in text
                // but still gets the EAN-13 type.
                if (barcodeType == BarcodeType.UPCE)
                {
                    // For example, UPC-E "01234565" becomes "012345000065", which the padding
                    // below turns into "0012345000065". Input that is not exactly 8 digits comes
                    // back unchanged and is only padded.
                    barcode = ExpandUpcEToUpcA(barcode);
                }
                barcode = barcode.PadLeft(13, '0');
                barcodeType = BarcodeType.EAN13;
            }
        }

        /// <summary>
        /// Needs exactly 8 digits: the number system digit, six data digits and the check digit.
        /// Anything else is returned unchanged.
        /// </summary>
        private static string ExpandUpcEToUpcA(string upcE)
        {
            if (upcE.Length != 8 || !upcE.All(char.IsDigit))
            {
                return upcE;
            }
            // Takes the six data digits without the leading number system digit and the trailing
            // check digit.
            var d = upcE.Substring(1, 6);
            // The last data digit chooses where the five zeros go, and every branch yields 10
            // digits. For example, data "123450" ends in '0', giving "12" + "0" + "0000" + "345" =
            // "1200000345".
            string body = d[5] switch
            {
                '0' or '1' or '2' => d.Substring(0, 2) + d[5] + "0000" + d.Substring(2, 3),
                '3' => d.Substring(0, 3) + "00000" + d.Substring(3, 2),
                '4' => d.Substring(0, 4) + "00000" + d[4],
                _ => d.Substring(0, 5) + "0000" + d[5]
            };
            // The number system digit and the original check digit wrap the body to 12 digits. The
            // check digit is not recomputed.
            return upcE[0] + body + upcE[7];
        }

        public static bool ExportToShare(CentralModulesSendDataEntry entry, EExportType exportType, bool askUserBeforeSending, string questionSaveBooking)
        {
            // Old files are removed from <root>/SELDANIX/<package>/export before a new export, but
            // only when a public external storage root is known.
            if (!string.IsNullOrEmpty(ExternalStoragePublicRootPath))
            {
                var exportFolderPath = System.IO.Path.Combine(System.IO.Path.Combine(ExternalStoragePublicRootPath, "SELDANIX", CurrentSmartForm.GetPackageName()), "export");
                CleanUpExportFolder(exportFolderPath);
            }
            string fileName;
            if (!string.IsNullOrEmpty(entry.PluginConfig.CustomExportFileName))
            {
                fileName = ReplacePlaceholdersWithValues(entry.PluginConfig.CustomExportFileName);
            }
            else
            {
                // Drops as many leading characters as the prefix has without checking them, so
                // "de.seldanix.inventory" becomes "inventory". A module name shorter than the
                // prefix throws.
                var moduleNameWithoutPrefix = entry.PluginConfig.ModuleName.Remove(0, "de.seldanix.".Length);
                fileName = $"[yyyy-MM-dd_HH-mm-ss]_{moduleNameWithoutPrefix}";
            }
            // A configured ExportWhere is used unchanged. Otherwise only processed rows are
            // exported, narrowed to the module when ModuleId is above zero, e.g. "processed = 1
            // AND moduleId = 12".
            var whereClause = entry.PluginConfig.ExportWhere;
            if (string.IsNullOrEmpty(whereClause))
            {
                whereClause = "processed = 1";
                if (entry.ModuleId is > 0)
                {
                    whereClause += $" AND moduleId = {entry.ModuleId}";
                }
            }
            string fullPath;
            switch (exportType)
            {
                case EExportType.CSV:
                    fullPath = ExportAsCsv(entry.PluginConfig, askUserBeforeSending, questionSaveBooking, fileName,
                        false, entry.PluginConfig.ItemTableType, whereClause,
                        entry.PluginConfig.ExportGroupBy,
                        entry.PluginConfig.ExportColumnsItems,
                        entry.PluginConfig.WriteExportColumnsHeadersItems,
                        entry.PluginConfig.ExportColumnsHeadersItems);
                    break;
                // The JSON export receives the module id rather than the where clause built above.
                case EExportType.JSON:
                    fullPath = ExportAsJson(entry.PluginConfig, entry.ModuleId, askUserBeforeSending, questionSaveBooking,
                        fileName, entry.PluginConfig.ItemTableType,
                        entry.PluginConfig.ExportColumnsItems);
                    break;
                case EExportType.XML:
                    fullPath = ExportAsXml(entry.PluginConfig, askUserBeforeSending, questionSaveBooking, fileName, entry.PluginConfig.ItemTableType, whereClause, entry.PluginConfig.ExportColumnsItems);
                    break;
                case EExportType.XLSX:
                    fullPath = ExportAsExcel(entry.PluginConfig, askUserBeforeSending, questionSaveBooking, fileName, entry.PluginConfig.ItemTableType, whereClause, entry.PluginConfig.ExportGroupBy,
                        entry.PluginConfig.ExportColumnsItems, entry.PluginConfig.WriteExportColumnsHeadersItems, entry.PluginConfig.ExportColumnsHeadersItems);
                    break;
                // An unrecognised export type yields no file, and the method returns false below.
                default:
                    fullPath = null;
                    break;
            }

            if (fullPath == null)
            {
                return false;
            }

            // The share sheet is only queued on the main thread. This call returns at once, so the
            // deletion step and the return below do not wait for the user to finish sharing.
            Xamarin.Essentials.MainThread.BeginInvokeOnMainThread(async () =>
            {
                await Xamarin.Essentials.Share.RequestAsync(new Xamarin.Essentials.ShareFileRequest
                {
                    File = new Xamarin.Essentials.ShareFile(fullPath)
                });
            });

            // The deletion flags depend on the item table type. IsSubclassOf is strict, so the
            // base classes themselves, or types deriving from neither, lead to no deletion. The
            // module filter is passed only for a positive ModuleId.
            if (CurrentSmartForm.GetPrefValueForCurrentPage("deleteAfterExport", false, true))
            {
                var moduleIdClause = entry.ModuleId is > 0 ? $"moduleId = {entry.ModuleId}" : null;
                if (entry.PluginConfig.ItemTableType.IsSubclassOf(typeof(SDataClassItem)))
                {
                    DeleteAllCapturedData(entry.PluginConfig, true, false, moduleIdClause);
                }
                else if (entry.PluginConfig.ItemTableType.IsSubclassOf(typeof(SDataClassOrderItem)))
                {
                    DeleteAllCapturedData(entry.PluginConfig, false, true, moduleIdClause);
                }
            }

            // True means a file was written and sharing was queued, not that the share completed.
            return true;
        }
    }
}
