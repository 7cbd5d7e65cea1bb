/*
 * Abstract base for the send actions that go through SmartUtilWs.WsSendLocal. It only holds
 * public, serializable settings with their defaults. Subclasses add their own settings, and each
 * subclass Perform hands the whole instance to that routine.
 */
using System;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsSend
{
    /// <summary>
    /// Schickt lokal verfügbare Daten an den Webservice
    /// </summary>
    [Serializable()]
    public abstract class WsSendLocal : WsAction
    {
        public bool IgnoreProcessedAttribute = false;
        public bool ContinueOnSendingError = false;
        public bool ShowMessageIfSendingSuccessful = false;
        public bool ShowMessageIfSendingFailed = false;
        public bool CheckForDataBeforeSending = true;
        public bool PrepareDataForSending = true;
        public bool AskUserBeforeSending = true;
        /// <summary>
        /// Starts as a "lang:"-prefixed text, the same form WsUpdateLocalStores passes as its
        /// failure message.
        /// </summary>
        public string QuestionSaveBooking = "lang:questionSaveBooking";

        public bool DeleteImageFilesAfterSending = true;
        public bool DeleteAttachmentFilesAfterSending = true;
        public bool DeleteSignFilesAfterSending = true;

        public bool SendImagesAsync = false;

        public bool SetClientToUserClient = false;
    }
}
