/*
 * Builds the page definitions for the data-protection, contact, activation and login screens as
 * SControlManager objects. Each generator creates numbered SActionLists and puts them in
 * PageActionLists. It then wires controls to those lists by id, through button-click, side-button,
 * starting and ES-mode list ids, so these ids must agree with each other. Several pages read
 * ProjectConfig flags and stored preferences while they are being built, so the layout returned
 * reflects the settings at call time. The login generator takes a callback and runs it as the last
 * login action.
 */
using Android.App;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.PopupMenu;
using BaseMasterData.Shared.SmartClasses;
using BaseMasterData.Shared.SmartClasses.ActionClasses;
using BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsUpdate;
using BaseMasterData.Shared.SmartClasses.LeafClasses;
using BaseMasterData.Shared.SmartClasses.UtilClasses;
using BaseMasterData.Shared.Util;
using static Seldanix.Decoding.Scanner.DecodeEventArgs;
using Honeywell.AIDC.CrossPlatform;
using Java.Interop;
using Java.Lang.Reflect;
using Newtonsoft.Json;
using Plugin.StoreReview;
using RestSharp;
using RestSharp.Serializers.Json;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Net.Http;
using System.Threading;
using Xamarin.Essentials;

namespace BaseMasterData.Shared.Util
{
    static public partial class SmartUtil
    {
		/// <summary>
		/// Builds a page with a single control. Its starting action list (Id 1) loads a fixed
		/// privacy-policy address into the HTML web view whose Id is also 1, so the SControlId in
		/// the action and the control Id must stay equal.
		/// </summary>
		static public SControlManager GenerateDataProtectionPage()
		{
			var startingActionList = new SActionList()
			{
				Id = 1,
				PlayGoodBeepOnSuccess = false,
			};
			startingActionList.Actions.Add(new LoadUrlInHtmlWebView()
			{
				SControlId = 1,
				Url = "https://www.vendor.example/datenschutzerklaerung"
			});

			var scm = new SControlManager()
			{
				PageTitle = "lang:menuDataProtection",
				PageStyleId = ProjectConfig.MainMenuPageStyleId,
				UseScrollView = false,
				SControlCaptureBoxPadding = new SMargin(),
				PageActionLists = new List<SActionList>() { startingActionList },
				StartingPageActionListId = 1,
			};


			scm.AddSControl(
				new HtmlWebView()
				{
					Id = 1,
					TabIndex = 1,
					PanelIndex = 1,
					Scm = scm,
					HasLabel = false,
			        OverrideUrlLoading = true
				});

			return scm;
		}

		/// <summary>
		/// Builds the contact and upgrade page. Store-listing data is fetched first; the
		/// explanatory text then depends on whether a cloud backend name is stored in preferences.
		/// </summary>
		static public SControlManager GenerateContactSeldanixPage()
		{
			// The base app identifier is swapped for a fixed demo identifier, and the result is
			// used for both the store lookup and the backend sign-up link. Any other identifier
			// passes through unchanged.
			var appIdentifer = SmartUtil.AppIdentifier == "de.seldanix.baseapp" ? "de.seldanix.cloud.demo.inventory" : SmartUtil.AppIdentifier;

			CsStoreApp storeApp = null;

			try
			{
				var client = new HttpClient()
				{
					Timeout = TimeSpan.FromSeconds(5),
				};

				// Blocks on the request for at most five seconds. Any exception, such as a
				// timeout, network error or unreadable JSON, is swallowed by the empty catch.
				// storeApp then stays null and is handed to the info control that way.
				var response = client.GetStringAsync("https://www.vendor.example/playstoredatajson/?app[]=" + appIdentifer).Result;
				storeApp = JsonConvert.DeserializeObject<CsStoreApp>(response);
			}
			catch
			{

			}

			// True only when the "wsCloudName" preference holds a non-empty value. This picks
			// which text block is added further down.
			var weblogged = CurrentSmartForm.GetPrefValue<string>("wsCloudName", "") != "";

			// The ids here (1, 4, 5, 6) are what the controls refer to. The bottom button runs
			// list 1, and the side buttons of controls 4, 5 and 6 run lists 4, 5 and 6. The order
			// inside PageActionLists does not follow the ids.
			var gotoContactFormActionList = new SActionList()
			{
				Id = 1,
				PlayGoodBeepOnSuccess = false,
			};
			gotoContactFormActionList.Actions.Add(new OpenWebpageInBrowser()
			{
				Uri = "https://www.vendor.example/cloud-login?application=" + appIdentifer,
			});

			var gotoContactFormActionListPress = new SActionList()
			{
				Id = 4,
				PlayGoodBeepOnSuccess = false,
			};
			gotoContactFormActionListPress.Actions.Add(new OpenWebpageInBrowser()
			{
				Uri = "https://www.vendor.example/anfrageformular",
			});

			var sendMailActionList = new SActionList()
			{
				Id = 5,
				PlayGoodBeepOnSuccess = false,
			};
			// The custom action reports true whatever happens inside the mail call.
			sendMailActionList.Actions.Add(new ExecuteCustomCode()
			{
				CustomAction = () =>
				{
					OpenEmailAppAndSend(new List<string>() { "sales@vendor.example" }, "Kontaktanfrage");
					return true;
				}
			});

			var callPhoneActionList = new SActionList()
			{
				Id = 6,
				PlayGoodBeepOnSuccess = false,
			};
			// OnlyDial is set together with a number that matches the DefaultValue shown in
			// control 6. Both places must change together.
			callPhoneActionList.Actions.Add(new CallPhone()
			{
				PhoneNumber = "+49 000 000 0",
				OnlyDial = true,
			});

			var scm = new SControlManager()
			{
				PageTitle = "SELDANIX Kontakt",
				PageSubTitle = "App erweitern",
				PageStyleId = ProjectConfig.MainMenuPageStyleId,
				PageActionLists = new List<SActionList>() { gotoContactFormActionListPress, sendMailActionList, callPhoneActionList, gotoContactFormActionList },
			};
			scm.AddSControl(
				new ContactSeldanixInfo()
				{
					Id = 1,
					PanelIndex = 1,
					PanelMargin = new SMargin(0, 0, 0, 5),
					StoreApp = storeApp,
					ControlType = ControlType.ContactSeldanixInfo,
				});

			// Without a stored cloud name, two texts (Ids 2 and 3) explain the demo limits. With
			// one, only a shorter text with Id 3 appears, and Id 2 is never added.
			if (!weblogged)
			{
				scm.AddSControl(
					new CustomAlphanumeric
					{
						Id = 2,
						TabIndex = 2,
						PanelIndex = 2,
						Name = "Sie haben eine Demo-App ohne Backendoption gewählt.",
						PanelSize = new SSize(-2, -2),
						LabelSize = new SSize(-2, -2),
						ControlType = (ControlType)ControlType.None,
						Scm = scm,
						IsEditable = false,
						LabelFontAttributes = EFontAttributes.Bold,
						PanelMargin = new SMargin(5, 0),
                    });

				scm.AddSControl(
					new CustomAlphanumeric
					{
						Id = 3,
						TabIndex = 3,
						PanelIndex = 3,
						Name = "Zur Erweiterung der Demo-App um weitere lösungsspezifische MDE-Module und Backend-Funktionen kontaktieren Sie uns. Unsere Vertriebsspezialisten stehen Ihnen gerne zur Verfügung:",
						PanelSize = new SSize(-2, -2),
						LabelSize = new SSize(-2, -2),
						ControlType = (ControlType)ControlType.None,
						Scm = scm,
						IsEditable = false,
						PanelMargin = new SMargin(5, 0),
					});
			}
			else
			{
				scm.AddSControl(
					new CustomAlphanumeric
					{
						Id = 3,
						TabIndex = 3,
						PanelIndex = 3,
						Name = "Für weitere Informationen oder bei Fragen stehen wir Ihnen gerne zur Verfügung:",
						PanelSize = new SSize(-2, -2),
						LabelSize = new SSize(-2, -2),
						ControlType = (ControlType)ControlType.None,
						Scm = scm,
						IsEditable = false,
						PanelMargin = new SMargin(5, 0),
					});

			}

			// These read-only rows act as labels. Each carries a side button bound to the action
			// list with the same number as the control Id.
			scm.AddSControl(
				new CustomAlphanumeric
				{
					Id = 4,
					TabIndex = 4,
					PanelIndex = 4,
					Name = "Zum Kontaktformular",
					PanelSize = new SSize(-2, -2),
					LabelSize = new SSize(-2, -2),
					ControlType = ControlType.None,
					Scm = scm,
					IsEditable = false,

					HasSControlButton = true,
					SControlButtonImage = SButtonImage.IMAGE_ICON_POPUP_INFO,
					HideSControlButtonIfDisabled = false,
					SControlButtonActionListId = 4,
				});

			scm.AddSControl(
				new CustomAlphanumeric
				{
					Id = 5,
					TabIndex = 5,
					PanelIndex = 5,
					Name = "E-Mail-Adresse",
					DataSource = DataSource.DefaultValue,
					DefaultValue = "sales@vendor.example",
					Scm = scm,
					IsEditable = false,

					HasSControlButton = true,
					SControlButtonImage = SButtonImage.IMAGE_ICON_SEND_MAIL,
					HideSControlButtonIfDisabled = false,
					SControlButtonActionListId = 5,
				});

			scm.AddSControl(
				new CustomAlphanumeric
				{
					Id = 6,
					TabIndex = 6,
					PanelIndex = 6,
					Name = "Telefonnr.",
					DataSource = DataSource.DefaultValue,
					DefaultValue = "+49 000 000 0",
					Scm = scm,
					IsEditable = false,

					HasSControlButton = true,
					SControlButtonImage = SButtonImage.IMAGE_ICON_PHONE,
					HideSControlButtonIfDisabled = false,
					SControlButtonActionListId = 6,
				});

			// The only stand-alone button on the page. It runs action list 1, which opens the
			// backend sign-up address in the browser.
			scm.AddSControl(
				new SButton()
				{
					Id = 100,
					TabIndex = 100,
					PanelSize = new SSize(0, -2, 1),
					Name = "App hier mit SELDANIX Backend erweitern",
					ButtonClickActionListId = 1,
					ButtonImage = SButtonImage.IMAGE_ICON_1RIGHTARROW,
					ControlSize = new SSize(50, 50),
					LabelForeColor = Color.White,
				});


			// Adds the shared info entry as the page's only popup-menu entry.
			scm.PopupMenuEntries = new List<SPopupMenuEntry>() { GenerateStandardInfoPopupMenuEntry() };

			return scm;
		}

		/// <summary>
		/// Builds the activation page with a code field and two buttons. Pressing Activate and ES
		/// mode both run action list 1.
		/// </summary>
		static public SControlManager GenerateActivationPage()
		{
			// ActionList 1
			var nextPageActionList = new SActionList()
			{
				Id = 1,
				ShowHourglass = true,
				PlayBadBeepOnFail = true,
				PlayGoodBeepOnSuccess = false,
			};
			// ValidateAll comes before ActivateApp, so the field rules on control 1, such as the
			// 10 to 20 character range, are checked before the code is used.
			nextPageActionList.Actions.Add(new ValidateAll());
			nextPageActionList.Actions.Add(new ActivateApp()
			{
				ActivationCodeSControlId = 1,
			});

			// ActionList 2
			var tryNowActionList = new SActionList()
			{
				Id = 2,
				ShowHourglass = true,
				PlayBadBeepOnFail = true,
			};
			// Navigation uses the fully qualified type name as a string, so renaming that activity
			// breaks this link without a compile error.
			tryNowActionList.Actions.Add(new GotoPageByTypeName()
			{
				TypeName = "AndroidCommon.Activities.DefaultLoginActivityGenerated",
			});

			var scm = new SControlManager()
			{
				PageTitle = "lang:titleActivation",
				PageStyleId = ProjectConfig.LoginPageStyleId,
				PageActionLists = new List<SActionList>() { nextPageActionList, tryNowActionList },

				EsModeActionListId = nextPageActionList.Id,
				LoadDataSourcesWhenResumingPage = true,
				SControlCaptureBoxVerticalAlignment = EVerticalAlignment.Center,
				SControlCaptureBoxHorizontalAlignment = EHorizontalAlignment.Center,
				UseScrollView = true,
			};

			var displayInfo = GetMainDisplayInfo();
			// Converts pixel width to density-independent units, then takes 3/4 of it in portrait
			// and 2/3 in landscape. For example, 1080 px at density 3 gives 360, so the width is
			// 270. 1920 px at density 3 gives 640, times 2/3 is 426.67, and the int cast truncates
			// it to 426.
			var width = displayInfo.Orientation == DisplayOrientation.Portrait ? (int)(displayInfo.Width / displayInfo.Density * (3.0 / 4.0)) : (int)(displayInfo.Width / displayInfo.Density * (2.0 / 3.0));
			// Lets the code be scanned with the camera, using ZXing limited to QR and Data Matrix.
			// The soft keyboard is hidden on focus.
			var activationCodeControl = new CustomAlphanumeric()
			{
				Id = 1,
				Name = "lang:labelActivationCode",
				PanelIndex = 1,
				TabIndex = 1,
				PanelSize = new SSize(width),
				ControlSize = new SSize(),
				DataSource = DataSource.Clear,
				LengthFrom = 10,
				LengthTo = 20,
				HideSoftKeyboardOnFocus = true,
				HasCameraScannerButton = true,
				CustomCameraScanEngine = ECameraScanEngine.ZXing,
				BarcodeTypesAllowed = new List<BarcodeType>() { BarcodeType.QRCode, BarcodeType.Datamatrix },
			};

			var activateButtonControl = new SButton()
			{
				Id = 2,
				Name = "lang:buttonActivate",
				PanelIndex = 100,
				TabIndex = 100,
				ButtonImage = SButtonImage.IMAGE_ICON_OK_APPLY,
				ButtonClickActionListId = 1, // ActionList 1
			};

			var tryNowButtonControl = new SButton()
			{
				Id = 3,
				Name = "lang:buttonTryNow",
				PanelIndex = 101,
				TabIndex = 101,
				ButtonImage = SButtonImage.IMAGE_ICON_1RIGHTARROW,
				ButtonClickActionListId = 2, // ActionList 2
			};

			scm.AddSControl(activationCodeControl);
			scm.AddSControl(activateButtonControl);
			scm.AddSControl(tryNowButtonControl);

			return scm;
		}

		/// <summary>
		/// Builds the login page. authLoginMode decides which fields are visible and whether
		/// LoginUser runs at all. ProjectConfig flags add the store, client and sync parts.
		/// gotoMainMenu is called as the last action of the login list.
		/// </summary>
		static public SControlManager GenerateLoginPage(LoginMode authLoginMode, Action gotoMainMenu)
		{
			// Kept in a variable so the mode handling below can redirect its PasswordSControlId or
			// remove this exact instance from the login list.
			var loginUserImplementation = new LoginUser()
			{
				UsernameSControlId = 1,
				PasswordSControlId = 2,
				PasswordHashSControlId = 3,
				ClientSControlId = 4,
				ConnectionMode = ProjectConfig.WebserviceLoginConnectionMode,
			};

			// ActionList 1
			var loginActionList = new SActionList()
			{
				Id = 1,
				ShowHourglass = true,
				PlayBadBeepOnFail = true,
			};
			// Steps are appended in a fixed order: validate, log in, optional store preference,
			// optional project list, optional daily import, then the main-menu callback.
			loginActionList.Actions.Add(new ValidateAll());
			loginActionList.Actions.Add(loginUserImplementation);

			// Falls Läden definiert werden sollen (Mehrmandantensystem)
			if (ProjectConfig.ShowStoreSelectionOnLoginPage)
			{
				// Copies the current text of control 6, the store field, into the "Storage"
				// preference. The same flag decides whether that field is added to the page.
				loginActionList.Actions.Add(new SetPreferenceVariable
				{
					Key = "Storage",
					Value = "{SControl.6}",
				});
			}

			// 1. OnLogin
			if (ProjectConfig.LoggedInActionListId > 0)
			{
				loginActionList.Actions.Add(new ExecuteActionList
				{
					ActionListId = ProjectConfig.LoggedInActionListId,
					UseProjectActionLists = true,
				});
			}
			// 2. Import after Login
			if (ProjectConfig.DoImportOnLoginOnceADay && ProjectConfig.DataImportActionListId > 0)
			{
				// Runs the data import at most once per calendar day after login. For example, an
				// import at 23:50 and a login at 00:10 the next day have different dates, so the
				// import runs again.
				loginActionList.Actions.Add(new ExecuteCustomCodeFunction
				{
					Function = () =>
					{
						// Import nur nach Login durchführen, wenn Import am aktuellen Datum noch nicht stattgefunden hat
						var lastLoginImport = CurrentSmartForm.GetDateTimePref("LastLoginDataImportTime");
						// Returns true so that skipping the import does not stop the rest of the
						// login list.
						if (DateTime.Now.Date <= lastLoginImport.Date)
						{
							return true;
						}

						// ActionList ausführen
						var dataImportActionList = ProjectConfig.ProjectActionLists.Find(x => x.Id == ProjectConfig.DataImportActionListId);
						dataImportActionList.PlayGoodBeepOnSuccess = false;
						// Waits synchronously for the project import list. The good beep is turned
						// off just before this on the shared project list object.
						var result = dataImportActionList.Perform(true).Result;

						if (!result)
						{
							return false;
						}

						// Both timestamps are written only after a successful import, so a failed
						// import is retried on the next login.
						CurrentSmartForm.SetPrefValue("LastLoginDataImportTime", DateTime.Now);
						CurrentSmartForm.SetPrefValue("LastDataImportTime", DateTime.Now);
						return true;
					}

				});
            }

	        // Always appended last, so leaving the page happens only after all steps added above
	        // it.
	        loginActionList.Actions.Add(new ExecuteCustomCodeFunction
	        {
		        Function = () =>
		        {
					gotoMainMenu();
					return true;
		        },
	        });

            // ActionList 2
            var selectClientActionList = new SActionList()
			{
				Id = 2,
				ShowHourglass = true,
				PlayBadBeepOnFail = true,
			};
			// Refreshes the local client table from the web service, then reloads the combo box of
			// control 4 from it.
			selectClientActionList.Actions.Add(new WsUpdateLocalClients());
			selectClientActionList.Actions.Add(new UpdateSControlComboBox
			{
				SControlId = 4,
			});

			// ActionList 3
			var selectStoreActionList = new SActionList()
			{
				Id = 3,
				ShowHourglass = true,
				PlayBadBeepOnFail = true,
			};
			// loginPageActionList oder syncStoreActionList
			if (ProjectConfig.LoginPageStoreSyncActionListId > 0)
			{
				// A configured project list replaces the built-in store update; the built-in one
				// is used only when the configured id is not above zero.
				selectStoreActionList.Actions.Add(new ExecuteActionList()
				{
					ActionListId = ProjectConfig.LoginPageStoreSyncActionListId.Value,
					UseProjectActionLists = true,
				});
			}
			else
			{
				// Filters the store update by the current text of the store field (control 6).
				selectStoreActionList.Actions.Add(new WsUpdateLocalStoresByFilters { StoreNo = "{SControl.6}", ShowProgressBar = true, UseAfterUpdateTime = true });
			}

			// Login-Page
			var authenticationScm = new SControlManager()
			{
				PageTitle = "lang:titleLogin",
				PageTable = BaseMasterData.Shared.Enums.EDataTable.CsUser,
				PageStyleId = ProjectConfig.LoginPageStyleId,
				PageActionLists = new List<SActionList>() { loginActionList, selectClientActionList, selectStoreActionList },

				EsModeActionListId = loginActionList.Id,
				LoadDataSourcesWhenResumingPage = true,
				SControlCaptureBoxVerticalAlignment = EVerticalAlignment.Center,
				SControlCaptureBoxHorizontalAlignment = EHorizontalAlignment.Center,
				UseScrollView = true,
			};
			// Sync list 4 is built only if client or store sync is shown. It becomes the starting
			// list, so the selected syncs run when the page opens.
			if(ProjectConfig.ShowSyncClientOnLoginPage || ProjectConfig.ShowSyncStoreOnLoginPage)
			{
			var syncActionList = new SActionList()
			{
				Id = 4,
			};
			
			// Id 2 and Id 3 match this page's client and store sync lists. Unlike the calls above,
			// UseProjectActionLists is not set.
			if(ProjectConfig.ShowSyncClientOnLoginPage)
				syncActionList.Actions.Add(new ExecuteActionList(){ActionListId = 2});
				
			if(ProjectConfig.ShowSyncStoreOnLoginPage)
				syncActionList.Actions.Add(new ExecuteActionList() {ActionListId = 3});
				
			authenticationScm.PageActionLists.Add(syncActionList);
				
			authenticationScm.StartingPageActionListId = 4;
			}
			var displayInfo = GetMainDisplayInfo();
			// Same conversion as on the activation page, but 2/3 in portrait and 1/2 in landscape.
			// For example, 1920 px at density 3 gives 640, so the width is 320.
			var width = displayInfo.Orientation == DisplayOrientation.Portrait ? (int)(displayInfo.Width / displayInfo.Density * (2.0 / 3.0)) : (int)(displayInfo.Width / displayInfo.Density / 2.0);

			var usernameControl = new CustomAlphanumeric()
			{
				Id = 1,
				Name = "lang:authMessageBoxUser",
				PanelIndex = 3,
				TabIndex = 3,
				PanelSize = new SSize(width),
				ControlSize = new SSize(),
				DataSource = DataSource.Clear,
				LengthFrom = 1,
				LengthTo = 20,
				HideSoftKeyboardOnFocusIfScanningAllowed = false,
				SoftKeyboardInputType = ProjectConfig.SoftKeyboardInputTypeForUsernameOnStartPage,
                HasCameraScannerButton = ProjectConfig.UsernameHasCameraScannerButtonOnLoginPage,
			};
			var passwordControl = new CustomAlphanumeric() // Passwortfeld
            {
				Id = 2,
				Name = "lang:authMessageBoxPassword",
				PanelIndex = (decimal)4,
				TabIndex = 4,
				PanelSize = new SSize(width),
				ControlSize = new SSize(),
				IsPassword = true,
				DataSource = DataSource.Clear,
				LengthFrom = 1,
				LengthTo = 20,
				HideSoftKeyboardOnFocusIfScanningAllowed = false,
				PanelMargin = new SMargin(0, 0, 5, 0),
				SoftKeyboardInputType = ProjectConfig.SoftKeyboardInputTypeForPasswordOnStartPage,
				HasCameraScannerButton = ProjectConfig.PasswordHasCameraScannerButtonOnLoginPage,
            };

			// A hidden, optional field passed to LoginUser as PasswordHashSControlId.
			var passwordHashControl = new CustomAlphanumeric()
			{
				Id = 3,
				PanelIndex = (decimal)5,
				ControlSize = new SSize(),
				IsVisible = false,
				IsOptional = true,
				DataSource = DataSource.Clear,
			};

			// The combo lists CsClient rows by name, ordered by WsId, and stores WsId as the
			// value. ES mode here is list 1, so picking a client can start login.
			var clientControl = new CustomAlphanumeric()
			{
				Id = 4,
				Name = "lang:menuInfoClient",
				PanelIndex = (decimal)1,
				TabIndex = 1,
				PanelSize = new SSize(width),
				PanelMargin = new SMargin(0, 0, 0, 8),
				ControlType = ControlType.ComboBox,
				UseSelectionValuesMasterTable = true,
				SelectionValuesMasterTable = EDataTable.CsClient,
				SelectionValuesMasterTableFormat = "{Self.Name}",
				SelectionValuesMasterTableSelectedItemColumnName = "WsId",
				SelectionValuesMasterTableOrderBy = "WsId",
				HasSControlButton = ProjectConfig.ShowSyncClientOnLoginPage,
				SControlButtonImage = SButtonImage.IMAGE_ICON_RELOAD_REFRESH,
				SControlButtonActionListId = selectClientActionList.Id,
				PerformEsModeAfterSelectionValuesSelect = true,
			};

			// Autocomplete from CsStore and the refresh button are both enabled only when store
			// sync is shown on this page.
			var storeControl = new CustomAlphanumeric()
			{
				Id = 6,
				Name = "lang:labelStore",
				PanelIndex = (decimal)2,
				TabIndex = 2,
				PanelSize = new SSize(width),
				PanelMargin = new SMargin(0, 0, 0, 6),
				ControlType = ControlType.TextBox,
				HasCameraScannerButton = ProjectConfig.StoreHasCameraScannerButtonOnLoginPage,
				UseAutoComplete = ProjectConfig.ShowSyncStoreOnLoginPage,
				AutoCompleteDataTable = EDataTable.CsStore,
				AutoCompleteDisplayFormat = "{Self.StoreNo} {Self.Name}",
				AutoCompleteSelectedItemColumnName = "StoreNo",
				AutoCompleteOrderBy = "StoreNo",
				HasSControlButton = ProjectConfig.ShowSyncStoreOnLoginPage,
				SControlButtonImage = SButtonImage.IMAGE_ICON_RELOAD_REFRESH,
				SControlButtonActionListId = selectStoreActionList.Id,
			};

			var loginControl = new SButton
			{
				Id = 5,
				Name = "lang:buttonLogIn",
				PanelIndex = (decimal)100,
				TabIndex = 100,
				ButtonImage = SButtonImage.IMAGE_ICON_LOGIN,
				ButtonClickActionListId = loginActionList.Id,
			};

			// Falls man sich gemerkt hat
			if(ProjectConfig.RememberLoginUsernameOnLoginPage)
			{
                    // Remembering the username takes priority, so the password is never prefilled
                    // when this flag is on.
                    usernameControl.DataSource = DataSource.Preference;
                    usernameControl.DataSourceColumnName = "lastLoginUsername";
            }
			else if (ProjectConfig.ShowRememberLoginCredentialsOnLoginPage && CurrentSmartForm.GetPrefValue<bool>("rememberLoginCredentialsCheckBoxChecked", false))
			{
				usernameControl.DataSource = DataSource.Preference;
				usernameControl.DataSourceColumnName = "lastLoginUsername";

				passwordControl.DataSource = DataSource.Preference;
				passwordControl.DataSourceColumnName = "lastLoginPassword";
			}

			// Username mode hides the password field and points LoginUser's password id at the
			// username field, so the single input serves as both.
			if (authLoginMode == LoginMode.Username)
			{
				passwordControl.IsVisible = false;
				loginUserImplementation.PasswordSControlId = loginUserImplementation.UsernameSControlId;
			}
			else if (authLoginMode == LoginMode.Password)
			{
				usernameControl.IsVisible = false;
			}
			else if (authLoginMode == LoginMode.None)
			{
				// No login needed: the button goes on to the main menu without a user.
				usernameControl.IsVisible = false;
				passwordControl.IsVisible = false;
				// Removes the same LoginUser instance that was added earlier, leaving validation,
				// any optional steps and the main-menu callback.
				loginActionList.Actions.Remove(loginUserImplementation);
			}

			authenticationScm.AddSControl(usernameControl);
			authenticationScm.AddSControl(passwordControl);
			authenticationScm.AddSControl(passwordHashControl);
			authenticationScm.AddSControl(loginControl);

			// The client and store fields are added only when their flags are set. Action lists 2
			// and 3 are built and registered either way.
			if (ProjectConfig.ShowClientSelectionOnLoginPage)
			{
				authenticationScm.AddSControl(clientControl);
			}

			if (ProjectConfig.ShowStoreSelectionOnLoginPage)
			{
				authenticationScm.AddSControl(storeControl);
			}

			return authenticationScm;
		}


    }
}
