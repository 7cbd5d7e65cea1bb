/*
 * Logs a user in. The username, password and optional password hash come either from input
 * controls on the current page or from configured text with placeholders replaced. They are
 * checked against local data and, when configured, against a web service. The client chosen in a
 * combobox becomes the current client before any login call. Web-service failures are handled
 * three ways: wrong credentials throw, an expired password redirects to the change-password page,
 * and an unreachable service opens a wait dialog. The resulting user becomes
 * SmartUtil.CurrentUser, and the interface language is switched to match it.
 */
using System;
using System.Linq;
using AndroidCommon;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.SmartClasses.ActionClasses.WS;
using BaseMasterData.Shared.SmartClasses.TopClasses;
using BaseMasterData.Shared.Util;
using static BaseMasterData.Shared.Webservice.WaitForConnection;
using Newtonsoft.Json;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    /// <summary>
    /// Class <c>LoginUser</c> models a function implementation of LoginUser.
    /// </summary>
    [Serializable]
    public class LoginUser : WsAction
    {
        /// <summary>
        /// Name Username - Benutzername
        /// </summary>
        public string Username;

        /// <summary>
        /// When positive, the username is read from the current input of the control with this id
        /// and Username is ignored; null or zero falls back to Username.
        /// </summary>
        public int? UsernameSControlId;

        /// <summary>
        /// Name Password - Passwort (Klartext)
        /// </summary>
        public string Password;

        /// <summary>
        /// Same rule as UsernameSControlId, applied to the password.
        /// </summary>
        public int? PasswordSControlId;

        /// <summary>
        /// Name PasswordHash - Passwort (Hash)
        /// </summary>
        public string PasswordHash;

        /// <summary>
        /// When positive, the hash is read from this control's input; otherwise PasswordHash is
        /// used only if it is non-empty.
        /// </summary>
        public int? PasswordHashSControlId;
        
        /// <summary>
        /// Id of an SControlIO whose combobox selection is cast to CsClient and made the current
        /// client; if no such control is on the page, the current client keeps its previous value.
        /// </summary>
        public int? ClientSControlId;
        
        /// <summary>
        /// This function performs the parts of the LoginUser function that is implemented in the framework.
        /// </summary>
        /// <returns>true if function performed successfully, false if not</returns>
        public override bool Perform()
        {
            string username, password;
            if (UsernameSControlId != null && UsernameSControlId > 0)
            {
                username = SmartUtil.CurrentScm.SControls.Find(x => x.Id == UsernameSControlId).CurrentInput;
            }
            else
            {
                username = SmartUtil.ReplacePlaceholdersWithValues(Username);
            }

            if (PasswordSControlId != null && PasswordSControlId > 0)
            {
                password = SmartUtil.CurrentScm.SControls.Find(x => x.Id == PasswordSControlId).CurrentInput;
            }
            else
            {
                password = SmartUtil.ReplacePlaceholdersWithValues(Password);
            }

            //Client aus der Liste ermitteln und als Current setzen
            //Muss vor dem Login passieren, damit der richtige Server verwendet wird
            var sCtrlCombobox = SmartUtil.CurrentScm.SControls.OfType<SControlIO>()
                .FirstOrDefault(x => x.Id == ClientSControlId);
            // A matching control with nothing selected stops the login with an exception before
            // any credential check.
            if (sCtrlCombobox != null)
            {
                if(sCtrlCombobox.ComboBoxSelectedItem == null)
                    throw new ZalraRixException("Kein Mandant ausgewählt!");
                SmartUtil.CurrentClient = (CsClient) sCtrlCombobox.ComboBoxSelectedItem;
            }           
            
            //Password hash ermitteln wenn verwendet.
            string passwordHash = null;
            // If neither source yields a value, the hash stays null and is passed as null to both
            // the local lookup and the web-service login.
            if (PasswordHashSControlId != null && PasswordHashSControlId > 0)
            {
                SControl sControl = SmartUtil.CurrentScm.SControls.Find(x => x.Id == PasswordHashSControlId);
                passwordHash = sControl.CurrentInput;
            }else if (!string.IsNullOrEmpty(PasswordHash))
            {
                passwordHash = SmartUtil.ReplacePlaceholdersWithValues(PasswordHash);
            }

            // dbCsUser holds the local match and wsCsUser the web-service result; afterwards the
            // web-service user wins and the local one is only a fallback.
            CsUser dbCsUser = null, wsCsUser = null;
            // With credential checking off, no lookup happens: any username is accepted and a user
            // object is built from the entered values.
            if (SmartUtil.ProjectConfig.CheckLoginCredentials)
            {
                dbCsUser = DataAccess.GetUserByWsIdAndPassword(username, password, passwordHash);
                //Login gegen Webserver wenn nötig
                if (SmartUtil.ProjectConfig.UseWebserviceLogin)
                {
                    WaitForConnectionResult waitForConnectionResult;
                    // Each pass tries the web-service login once and leaves the loop on success; a
                    // connection error opens the wait dialog, where Cancel returns false, Ignore
                    // ends the loop with wsCsUser still null, and any other result retries.
                    do
                    {
                        try
                        {
                            var csUser = new CsUser
                            {
                                WsId = username,
                                Password = password,
                                PasswordHash2 = passwordHash
                            };
                            // ClientId is sent only when a client combobox was used and the
                            // client's WsId is numeric, e.g. "12" sends 12 while "A1" sends none.
                            if (sCtrlCombobox != null && Int32.TryParse(SmartUtil.CurrentClient.WsId, out int i))
                            {
                                csUser.ClientId = i;
                            }
                            wsCsUser = SmartUtilWs.WsLoginUser(csUser);
                            break;
                        }
                        catch (Exception ex)
                        {
                            // A SOAP fault is treated as rejected credentials and reported with
                            // the translated message.
                            if (ex is System.Web.Services.Protocols.SoapException)
                            {
                                throw new ZalraRixException(
                                    SmartUtil.Translate("lang:errorUserOrPasswordIncorrect"), ex);
                            }

                            if (ex is RestException restException)
                            {
                                // Spezielle Handle für PW wechsel erforderlich.
                                // 109100102: Das gültige Passwort ist abgelaufen

                                if ((restException.Error?.ErrorCode ?? 0) == 109100102)
                                {
                                    // Wait blocks until the error task completes, so navigation
                                    // follows the message; CurrentUser then holds only the WsId
                                    // for the change-password page.
                                    SmartUtil.CurrentSmartForm.ShowError(
                                        restException.Message +
                                        " Bitte ändern Sie Ihr Passwort auf der nachfolgenden Seite.").Wait();

                                    SmartUtil.CurrentUser = new CsUser()
                                    {
                                        WsId = username
                                    };
                                    
                                    var gpaPw = new GotoPageByTypeName
                                    {
                                        TypeName = SmartStartAppActivity.LoginChangePasswordActivityType.FullName,
                                    };
                                    gpaPw.Perform();
                                    // This false result is a planned redirect, so the failure beep
                                    // is switched off.
                                    ActionList.PlayBadBeepOnFail = false;
                                    return false;
                                }
                                else throw; // andere RestException werfen
                            }
                            else if (ex is ZalraRixException)
                            {
                                throw;
                            }

                            // Only status-page web errors count as a temporary outage and reach
                            // the wait dialog; other errors end the login with a generic message.
                            if (!SmartUtilWs.IsStatusPageWebException(ex))
                            {
                                throw new ZalraRixException("Der Login konnte nicht durchgeführt werden!", ex);
                            }
                        }

                        //Webservice zur Zeit nicht erreichbar
                        waitForConnectionResult = SmartUtil.CurrentSmartForm.ShowWaitForConnection(ConnectionMode,
                                EConnectionType.WsConnection, dbCsUser != null, Cancelable);
                        
                        // The third argument tells the dialog whether a local user was found.
                        if (waitForConnectionResult == WaitForConnectionResult.Cancel)
                            return false;
                    } while (waitForConnectionResult != WaitForConnectionResult.Ignore);
                }
            }
            else
            {
                dbCsUser = new CsUser
                {
                    WsId = username,
                    Name = username,
                    Password = password
                };
            }

            // Both are null, for example, after Ignore with no local match, or when web login is
            // off and the local lookup found nothing.
            if (wsCsUser == null && dbCsUser == null)
                throw new ZalraRixException(SmartUtil.Translate("lang:errorUserOrPasswordIncorrect"));
            if (wsCsUser == null)
                wsCsUser = dbCsUser;

            // After Ignore, this is the local record even though the service never confirmed it.
            SmartUtil.CurrentUser = wsCsUser;
            LogUtil.WriteInfoToLog("Login user " + SmartUtil.CurrentUser.Name);

            //Sprache nach Login ausgeben/ändern
            var lang = SmartUtil.CurrentUser.LanguageCode;
            // The user's LanguageCode comes first, then the stored "language" preference
            // defaulting to "de-DE". Underscores become hyphens, so "en_US" turns into "en-US". An
            // unsupported code falls back to FallbackLanguageCode.
            if (string.IsNullOrEmpty(lang))
            {
                lang = SmartUtil.CurrentSmartForm.GetPrefValue("language", "de-DE");
            }
            lang = lang.Replace('_', '-');
            if (!SmartUtil.IsLanguageSupported(lang))
            {
                lang = SmartUtil.ProjectConfig.FallbackLanguageCode;
            }
            SmartUtil.CurrentSmartForm.SetPrefValue("userLanguage", lang);
            SmartUtil.CurrentSmartForm.UpdateLanguageSettings(true, true);

            return true;
        }
    }
}
