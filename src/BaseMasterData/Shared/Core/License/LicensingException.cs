using System;

namespace BaseMasterData.Shared.Core.License
{
    /// <summary>
    /// Exception reporting licensing errors.
    /// </summary>
    public class LicensingException : ApplicationException
    {
        /// <summary>
        /// The default constructor.
        /// </summary>
        public LicensingException()
        { }

        /// <summary>
        /// Available constructor
        /// </summary>
        public LicensingException(string message) : base(message)
        { }

        /// <summary>
        /// Available constructor
        /// </summary>
        public LicensingException(string message, Exception innerException) : base(message, innerException)
        { }
    }
}
