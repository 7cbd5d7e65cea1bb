using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.PopupMenu;
using BaseMasterData.Shared.SmartClasses;
using BaseMasterData.Shared.SmartClasses.ActionClasses;
using BaseMasterData.Shared.SmartClasses.ActionClasses.WS;
using BaseMasterData.Shared.SmartClasses.LeafClasses;
using BaseMasterData.Shared.SmartClasses.TopClasses;
using BaseMasterData.Shared.SmartClasses.UtilClasses;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using Environment = System.Environment;
using Object = System.Object;

namespace BaseMasterData.Shared.Util
{
    public static partial class SmartUtil
    {
        /// <summary>
        /// This will insert a "CsDataGridHeadline" above the first item of each group formed by [CurrentScm.DataGridSControl.DataGridHeadlinesGroups]
        /// </summary>
        private static void UpdateDataGridHeadlines(List<SDataClass> items)
        {
            Color color = CurrentScm.DataGridSControl.DataGridHeadlinesColor;
            IEnumerable<IGrouping<object, SDataClass>> itemGroups =
                items.GroupBy(x => x.Get(CurrentScm.DataGridSControl.DataGridHeadlinesGroups[0]));
            foreach (IGrouping<object, SDataClass> g in itemGroups)
            {
                string name = ReplacePlaceholdersWithValues(CurrentScm.DataGridSControl.DataGridHeadlinesReplacingString,
                    g.First());
                items.Insert(items.IndexOf(g.First()),
                    new CsDataGridHeadline() {Headline = name, DataGridColor = color});
            }
        }

        private static void ResortListItemsIfNecessary(string orderBy)
        {
            string[] orderByColumns = orderBy.Split(',');
            string lastOrderByClause = orderByColumns.Length > 0 ? orderByColumns.Last().Trim() : null;
            if (lastOrderByClause == null)
                return;

            string lastOrderByColumn;
            string sortDirection;
            if (lastOrderByClause.Contains(" "))
            {
                lastOrderByColumn = lastOrderByClause.Split(' ').First();
                sortDirection = lastOrderByClause.Split(' ').Last();
            }
            else
            {
                lastOrderByColumn = lastOrderByClause;
                sortDirection = "ASC";
            }

            if (!CurrentScm.DataGridSControl.AdditionalDatagridColumns.Exists(x =>
                (x is AdditionalAggregateColumn || x is AdditionalCustomColumn) && x.ColumnName == lastOrderByColumn))
                return;

            CurrentScm.ListItems = sortDirection.Equals("ASC", StringComparison.OrdinalIgnoreCase)
                ? new System.Collections.ObjectModel.ObservableCollection<SDataClass>(
                    CurrentScm.ListItems.OrderBy(x => x.Get(lastOrderByColumn)).ToList())
                : new System.Collections.ObjectModel.ObservableCollection<SDataClass>(
                    CurrentScm.ListItems.OrderByDescending(x => x.Get(lastOrderByColumn)).ToList());
        }

        public static void ToggleSControlVisibility(SControl sc)
        {
            CurrentSmartForm.SetSControlVisibility(sc,
                sc.IsCurrentlyVisible() ? EVisibility.Visible : EVisibility.Gone);
        }

        public static void ToggleSControlEditability(SControlIO scIO)
        {
            CurrentSmartForm.SetSControlEditability(scIO, scIO.IsCurrentlyEditable());
        }

        public static void ToggleSControls()
        {
            CurrentScm.SControls.ForEach(c =>
            {
                ToggleSControlVisibility(c);
                if(c is SControlIO scIO)
                    ToggleSControlEditability(scIO);
            });
        }

        public static void SetBackend(EBackend backend)
        {
            switch (backend)
            {
                case EBackend.SeldanixSolutions:
                    ProjectConfig.ImportMode = EImportMode.FTP;
                    ProjectConfig.ExportMode = EExportMode.FTP;
                    break;
                case EBackend.SeldanixCloud:
                    ProjectConfig.ImportMode = EImportMode.WS;
                    ProjectConfig.ExportMode = EExportMode.WS;
                    SmartUtilWsREST.NewLoginRequired = true;
                    SmartUtilWsSOAP.NewLoginRequired = true;
                    break;
            }
        }


        public static SControlManager GenerateLicensePage1()
        {
            SActionList actionList1 = new SActionList()
            {
                Id = 1,
                PlayGoodBeepOnSuccess = false
            };
            actionList1.Actions.Add(new ExecuteCustomCode()
            {
                CustomAction = () =>
                {
                    CurrentSmartForm.ShowLicenseScreen2();
                    return true;
                }
            });
            SActionList actionList2 = new SActionList()
            {
                Id = 2,
                PlayGoodBeepOnSuccess = false,
                ShowHourglass = true
            };
            actionList2.Actions.Add(new LicenseOnline()
            { 
                ShowPoolNumberPageOnError = true
            });
            actionList2.Actions.Add(new UpdateGUI() 
            {
                FilterDataGrid = true
            });
            List<AdditionalDatagridColumn> columns = new List<AdditionalDatagridColumn>()
            {
                new AdditionalDatagridColumn()
                {
                    DataGridIndex = 1,
                    DataGridName = "lang:licenceActivated",
                    DataGridSpace = new SSize(85, -2),
                    ColumnName = "isLicensed",
                    DataGridAlignment = EDataGridHorizontalAlignment.Center
                },
                new AdditionalDatagridColumn()
                {
                    DataGridIndex = 2,
                    DataGridName = "ID",
                    DataGridSpace = new SSize(205, -2),
                    ColumnName = "id"
                },
                new AdditionalDatagridColumn()
                {
                    DataGridIndex = 3,
                    DataGridName = "lang:licenceProductId",
                    DataGridSpace = new SSize(105, -2),
                    ColumnName = "productId"
                }
            };
            SControlManager scm = new SControlManager()
            {
                PageTitle = "lang:titleLicense",
                PageTable = EDataTable.LicenseRegistryEntry,
                PageStyleId = ProjectConfig.MainMenuPageStyleId,
                PageActionLists = new List<SActionList>() { actionList1, actionList2 }
            };
            scm.AddSControl((SControl) new CustomAlphanumeric()
            {
                Id = 1,
                TabIndex = 1,
                PanelIndex = 1M,
                Name = "lang:labelDeviceSerialNumber",
                DataSource = DataSource.DefaultValue,
                DefaultValue = DeviceId,
                Scm = scm,
                IsEditable = false
            });
            scm.AddSControl((SControl) new SDataGrid()
            {
                Id = 2,
                TabIndex = 2,
                Scm = scm,
                AdditionalDatagridColumns = columns
            });
            scm.AddSControl((SControl) new SButton()
            {
                Id = 5,
                TabIndex = 5,
                PanelSize = new SSize(0, -2, 1),
                Name = "lang:buttonLicenceManual",
                ButtonClickAction = () => CurrentSmartForm.ShowLicenseScreen2(),
                ButtonImage = SButtonImage.IMAGE_ICON_KEYBOARD,
                ControlSize = new SSize(50, 50),
                LabelForeColor = Color.White
            });
            scm.AddSControl((SControl) new SButton()
            {
                Id = 6,
                TabIndex = 6,
                PanelSize = new SSize(0, -2, 1),
                Name = "lang:buttonLicenceOnline",
                ButtonClickActionListId = 2,
                ButtonImage = SButtonImage.IMAGE_ICON_NETWORK,
                ControlSize = new SSize(50, 50),
                LabelForeColor = Color.White,
                IsFirstControl = true
            });
            scm.PopupMenuEntries = new List<SPopupMenuEntry>()
            {
                SmartUtil.GenerateStandardInfoPopupMenuEntry()
            };
            actionList1.ActionLists = scm.PageActionLists;
            actionList2.ActionLists = scm.PageActionLists;
            return scm;
        }
        
        public static SControlManager GenerateLicensePage2()
        {
            SActionList actionList1 = new SActionList()
            {
                Id = 1,
                PlayGoodBeepOnSuccess = false,
                ShowHourglass = true
            };
            actionList1.Actions.Add(new Validate()
            {
                SControlId = 3
            });
            actionList1.Actions.Add(new CheckCondition()
            {
                ActionListCondition = EActionListCondition.DoesConditionStringMeet,
                ConditionString = "'{SControl.3}' == '<MASTER_UNLOCK_CODE>'",
                PerformActionListOnSuccess = 3,
                PerformActionListOnFail = 2
            });
            SActionList actionList2 = new SActionList()
            {
                Id = 2,
                PlayGoodBeepOnSuccess = true,
                ShowHourglass = true
            };
            actionList2.Actions.Add(new ValidateAll());
            actionList2.Actions.Add(new License()
            {
                ProductSerialSControlId = 1,
                UnlockKeySControlId = 3
            });
            actionList2.Actions.Add(new Back());
            SActionList actionList3 = new SActionList()
            {
                Id = 3,
                PlayGoodBeepOnSuccess = true,
                ShowHourglass = true
            };
            actionList3.Actions.Add(new LicenseAllHack());
            actionList3.Actions.Add(new Back());
            SControlManager scm = new SControlManager()
            {
                PageTitle = "lang:titleLicense",
                EsModeActionListId = 1,
                PageStyleId = ProjectConfig.MainMenuPageStyleId,
                PageActionLists = new List<SActionList>() { actionList1, actionList2, actionList3 }
            };
            scm.AddSControl((SControl) new LicenceProductSerialNo()
            {
                Id = 1,
                TabIndex = 1,
                PanelIndex = 1M,
                Name = "S/N",
                DataSource = DataSource.DefaultValue,
                DefaultValue = "",
                Scm = scm,
                IsEditable = true,
                IsOptional = false,
                LengthFrom = 16,
                LengthTo = 16,
                IsScanningAllowed = false
            });
            scm.AddSControl((SControl) new CustomAlphanumeric()
            {
                Id = 2,
                TabIndex = 2,
                PanelIndex = 2M,
                Name = "lang:labelDeviceSerialNumber",
                DataSource = DataSource.DefaultValue,
                DefaultValue = DeviceId,
                Scm = scm,
                IsEditable = false
            });
            scm.AddSControl((SControl) new CustomAlphanumeric()
            {
                Id = 3,
                TabIndex = 3,
                PanelIndex = 3M,
                Name = "lang:labelUnlockCode",
                DataSource = DataSource.DefaultValue,
                DefaultValue = "",
                Scm = scm,
                IsEditable = true,
                IsOptional = false,
                LengthTo = 20,
                IsScanningAllowed = false
            });
            scm.AddSControl((SControl) new SButton()
            {
                Id = 5,
                TabIndex = 5,
                PanelSize = new SSize(0, -2, 1),
                Name = "lang:buttonLicense",
                ButtonClickActionListId = 1,
                ButtonImage = SButtonImage.IMAGE_ICON_OK_APPLY,
                ControlSize = new SSize(50, 50),
                LabelForeColor = Color.White
            });
            scm.PopupMenuEntries = new List<SPopupMenuEntry>()
            {
                SmartUtil.GenerateStandardInfoPopupMenuEntry()
            };
            actionList1.ActionLists = scm.PageActionLists;
            actionList2.ActionLists = scm.PageActionLists;
            actionList3.ActionLists = scm.PageActionLists;
            return scm;
        }

        public static SControlManager GenerateLicensePage3()
        {
            SActionList actionList1 = new SActionList()
            {
                Id = 1,
                PlayGoodBeepOnSuccess = false,
                ShowHourglass = true
            };
            actionList1.Actions.Add(new ValidateAll());
            actionList1.Actions.Add(new LicenseOnline()
            {
                PoolNumberSControlId = 1,
                FinishActivityIfSuccessful = true
            });
            SControlManager scm = new SControlManager()
            {
                PageTitle = "lang:titleLicense",
                EsModeActionListId = 1,
                PageStyleId = ProjectConfig.MainMenuPageStyleId,
                PageActionLists = new List<SActionList>() { actionList1 }
            };
            scm.AddSControl((SControl) new CustomNumeric()
            {
                Id = 1,
                TabIndex = 1,
                PanelIndex = 1M,
                Name = "Pool-Nr.",
                DataSource = DataSource.DefaultValue,
                DefaultValue = "",
                Scm = scm,
                IsEditable = true,
                IsOptional = false,
                Min = 0.0,
                MinOperator = EOperator.BiggerEquals,
                Max = 9999999999.0,
                MaxOperator = EOperator.SmallerEquals,
                IsZeroAllowed = true,
                IsScanningAllowed = true
            });
            scm.AddSControl((SControl) new SButton()
            {
                Id = 5,
                TabIndex = 5,
                PanelSize = new SSize(0, -2, 1),
                Name = "lang:buttonLicense",
                ButtonClickActionListId = 1,
                ButtonImage = SButtonImage.IMAGE_ICON_OK_APPLY,
                ControlSize = new SSize(50, 50),
                LabelForeColor = Color.White
            });
            scm.PopupMenuEntries = new List<SPopupMenuEntry>()
            {
                SmartUtil.GenerateStandardInfoPopupMenuEntry()
            };
            actionList1.ActionLists = scm.PageActionLists;
            return scm;
        }

        public static SControlManager GenerateChangePasswordPage()
        {
            SActionList actionList1 = new SActionList()
            {
                Id = 1,
                PlayGoodBeepOnSuccess = true,
                ShowHourglass = true
            };
            actionList1.Actions.Add(new ValidateAll());
            actionList1.Actions.Add(new CheckCondition()
            {
                ConditionString = "'{SControl.2}' = '{SControl.3}'",
                PerformActionListOnSuccess = -1,
                PerformActionListOnFail = 2
            });
            actionList1.Actions.Add(new WsChangePassword()
            {
                UserId = CurrentUser.WsId,
                OldPassword = "{SControl.1}",
                NewPassword = "{SControl.2}"
            });
            actionList1.Actions.Add(new GotoMainMenu());
            actionList1.Actions.Add(new ClosePage());
            SActionList actionList2 = new SActionList()
            {
                Id = 2,
                PlayGoodBeepOnSuccess = false,
                ShowHourglass = false
            };
            actionList2.Actions.Add(new ThrowException()
            {
                ExceptionMessage = "lang:errorRepeatedNewPasswordDoesNotMatch"
            });
            SControlManager scm = new SControlManager()
            {
                PageTitle = "lang:titleChangePassword",
                EsModeActionListId = 1,
                PageStyleId = ProjectConfig.MainMenuPageStyleId,
                PageActionLists = new List<SActionList>() { actionList1, actionList2 }
            };
            scm.AddSControl((SControl) new CustomAlphanumeric()
            {
                Id = 1,
                TabIndex = 1,
                PanelIndex = 1M,
                Name = "lang:labelOldPassword",
                Scm = scm,
                IsPassword = true,
                IsScanningAllowed = false
            });
            scm.AddSControl((SControl)new CustomAlphanumeric()
            {
                Id = 2,
                TabIndex = 2,
                PanelIndex = 2M,
                Name = "lang:labelNewPassword",
                Scm = scm,
                IsPassword = true,
                IsScanningAllowed = false
            });
            scm.AddSControl((SControl)new CustomAlphanumeric()
            {
                Id = 3,
                TabIndex = 3,
                PanelIndex = 3M,
                Name = "lang:labelRepeatNewPassword",
                Scm = scm,
                IsPassword = true,
                IsScanningAllowed = false
            });
            scm.AddSControl((SControl)new SButton()
            {
                Id = 5,
                TabIndex = 5,
                PanelSize = new SSize(0, -2, 1),
                Name = "lang:buttonConfirm",
                ButtonClickActionListId = 1,
                ButtonImage = SButtonImage.IMAGE_ICON_OK_APPLY,
                ControlSize = new SSize(50, 50),
                LabelForeColor = Color.White
            });
            scm.PopupMenuEntries = new List<SPopupMenuEntry>()
            {
                SmartUtil.GenerateStandardInfoPopupMenuEntry()
            };
            actionList1.ActionLists = scm.PageActionLists;
            return scm;
        }

        public static SControlManager GenerateCentralSendDataPage(Action sendAction)
        {
            List<AdditionalDatagridColumn> columns = new List<AdditionalDatagridColumn>()
            {
                new AdditionalDatagridColumn()
                {
                    DataGridIndex = 1,
                    DataGridName = "lang:labelSend",
                    DataGridSpace = new SSize(80, -2),
                    ColumnName = "IsChecked",
                    IsCheckableIfBool = true
                },
                new AdditionalDatagridColumn()
                {
                    DataGridIndex = 2,
                    DataGridName = "lang:labelCount",
                    DataGridSpace = new SSize(65, -2),
                    ColumnName = "DataAmount",
                    DataGridAlignment = EDataGridHorizontalAlignment.Center
                },
                new AdditionalDatagridColumn()
                {
                    DataGridIndex = 3,
                    DataGridName = "lang:labelModule",
                    DataGridSpace = new SSize(200, -2),
                    ColumnName = "ModuleName"
                }
            };
            SControlManager scm = new SControlManager()
            {
                PageTitle = "lang:menuCentralSending",
                PageTable = EDataTable.CentralModulesSendDataEntry,
                PageStyleId = ProjectConfig.MainMenuPageStyleId
            };
            scm.AddSControl((SControl) new SDataGrid()
            {
                Id = 2,
                TabIndex = 2,
                Scm = scm,
                AdditionalDatagridColumns = columns
            });
            scm.AddSControl((SControl) new SButton()
            {
                Id = 1,
                TabIndex = 1,
                PanelSize = new SSize(0, -2, 1),
                Name = "lang:labelSend",
                ButtonClickAction = sendAction,
                ButtonImage = SButtonImage.IMAGE_ICON_DATAEXPORT,
                ControlSize = new SSize(50, 50),
                LabelForeColor = Color.White
            });
            scm.PopupMenuEntries = new List<SPopupMenuEntry>()
            {
                SmartUtil.GenerateStandardInfoPopupMenuEntry()
            };
            return scm;
        }

        public static SControlManager GenerateCentralDeleteDataPage(Action deleteAction)
        {
            List<AdditionalDatagridColumn> columns = new List<AdditionalDatagridColumn>()
            {
                new AdditionalDatagridColumn()
                {
                    DataGridIndex = 1,
                    DataGridName = "lang:labelDelete",
                    DataGridSpace = new SSize(85, -2),
                    ColumnName = "IsChecked",
                    IsCheckableIfBool = true
                },
                new AdditionalDatagridColumn()
                {
                    DataGridIndex = 2,
                    DataGridName = "lang:labelCount",
                    DataGridSpace = new SSize(65, -2),
                    ColumnName = "DataAmount",
                    DataGridAlignment = EDataGridHorizontalAlignment.Center
                },
                new AdditionalDatagridColumn()
                {
                    DataGridIndex = 3,
                    DataGridName = "lang:labelModule",
                    DataGridSpace = new SSize(200, -2),
                    ColumnName = "ModuleName"
                }
            };
            SControlManager scm = new SControlManager()
            {
                PageTitle = "lang:menuCentralDeleting",
                PageTable = EDataTable.CentralModulesDeleteDataEntry,
                PageStyleId = ProjectConfig.MainMenuPageStyleId
            };
            scm.AddSControl((SControl)new SDataGrid()
            {
                Id = 2,
                TabIndex = 2,
                Scm = scm,
                AdditionalDatagridColumns = columns
            });
            scm.AddSControl((SControl) new SButton()
            {
                Id = 1,
                TabIndex = 1,
                PanelSize = new SSize(0, -2, 1),
                Name = "lang:labelDelete",
                ButtonClickAction = deleteAction,
                ButtonImage = SButtonImage.IMAGE_ICON_DATADELETE,
                ControlSize = new SSize(50, 50),
                LabelForeColor = Color.White
            });
            scm.PopupMenuEntries = new List<SPopupMenuEntry>()
            {
                SmartUtil.GenerateStandardInfoPopupMenuEntry()
            };
            return scm;
        }

        public static SControlManager GenerateImprintPage()
        {
            SActionList actionList = new SActionList()
            {
                Id = 1,
                PlayGoodBeepOnSuccess = false
            };
            actionList.Actions.Add(new LoadUrlInHtmlWebView()
            {
                SControlId = 1,
                Url = "https://www.seldanix.de/impressum"
            });
            SControlManager scm = new SControlManager()
            {
                PageTitle = "lang:menuImprint",
                PageStyleId = ProjectConfig.MainMenuPageStyleId,
                UseScrollView = false,
                SControlCaptureBoxPadding = new SMargin(),
                PageActionLists = new List<SActionList>() { actionList },
                StartingPageActionListId = 1
            };
            scm.AddSControl((SControl) new HtmlWebView()
            {
                Id = 1,
                TabIndex = 1,
                PanelIndex = 1M,
                Scm = scm,
                HasLabel = false,
                OverrideUrlLoading = true
            });
            return scm;
        }
    }
}
