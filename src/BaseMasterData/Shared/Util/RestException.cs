/*
 * Carries a REST failure whose user-facing message is translated, plus a separately translated log
 * text and an optional CsError describing the failure.
 */
using BaseMasterData.Shared.Data;
using System;

namespace BaseMasterData.Shared.Util
{
    public class RestException : Exception
    {
        public CsError Error;
        public string LogMessage;

        public RestException() : base()
        {

        }

        /// <summary>
        /// Translates the message twice: once for Exception.Message and once, with the extra flag
        /// set, into LogMessage.
        /// </summary>
        public RestException(string message) : base(SmartUtil.Translate(message))
        {
            LogMessage = SmartUtil.Translate(message, true);
        }

        public RestException(string message, CsError error) : base(SmartUtil.Translate(message))
        {
            this.Error = error;
            this.LogMessage = SmartUtil.Translate(message, true);
        }

        public RestException(string message, CsError error, RestException innerException) : base(SmartUtil.Translate(message), innerException)
        {
            this.Error = error;
            this.LogMessage = SmartUtil.Translate(message, true);
        }
    }
}
