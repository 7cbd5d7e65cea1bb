using System;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    /// <summary>
    /// Base of the actions that send local data by email (SMTP settings from the emailSender*
    /// preferences); each subclass builds and sends its message.
    /// </summary>
    [Serializable]
    public abstract class EmailSendLocal : IBaseSAction
    {
        /// <summary>
        /// Several recipients are separated by semicolons.
        /// </summary>
        public string Recipient;
        public string Subject;
        /// <summary>
        /// HTML text of the message.
        /// </summary>
        public string TextBody;
        public bool CheckForDataBeforeSending = true;
        public bool PrepareDataForSending = true;
        public bool AskUserBeforeSending = true;
    }
}
