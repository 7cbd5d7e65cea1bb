namespace BaseMasterData.Shared.Core.License
{
    /// <summary>
    /// The license manager.
    /// </summary>
    public class LicenseManager : ILicenseManager
    {
        /// <summary>
        /// Defines the _default.
        /// </summary>
        private static ILicenseManager _default;

        /// <summary>
        /// Gets the default.
        /// </summary>
        public static ILicenseManager Default
        {
            get
            {
                // Created on first access. Reset clears it so the next access builds a new
                // instance.
                return _default ?? (_default = new LicenseManager());
            }
        }

        /// <summary>
        /// Gets the registry.
        /// </summary>
        public ILicenseRegistry Registry
        {
            get
            {
                // Registry and Activator always return the shared defaults; this manager holds no
                // state of its own.
                return LicenseRegistry.Default;
            }
        }

        /// <summary>
        /// Gets the activator.
        /// </summary>
        public ILicenseActivator Activator
        {
            get
            {
                return DeviceLicenseActivator.Default;
            }
        }

        /// <summary>
        /// The activate online.
        /// </summary>
        /// <param name="messages">
        /// The messages.
        /// </param>
        /// <param name="activateWithAlternateServerMessageQuestion"></param>
        /// <returns>
        /// The activate online.
        /// </returns>
        public bool ActivateOnline(MessageDelegate messages, MessageQuestionDelegate activateWithAlternateServerMessageQuestion)
        {
            // With no pool number, the activator takes the interactive path.
            return this.Activator.ActivateOnline(this.Registry, messages, activateWithAlternateServerMessageQuestion);
        }

        /// <summary>
        /// The activate online.
        /// </summary>
        /// <param name="poolNo">
        /// The pool no.
        /// </param>
        /// <param name="messages">
        /// The messages.
        /// </param>
        /// <param name="activateWithAlternateServerMessageQuestion"></param>
        /// <returns>
        /// The activate online.
        /// </returns>
        public bool ActivateOnline(string poolNo, MessageDelegate messages, MessageQuestionDelegate activateWithAlternateServerMessageQuestion)
        {
            return this.Activator.ActivateOnline(this.Registry, poolNo, messages, activateWithAlternateServerMessageQuestion);
        }

        /// <summary>
        /// The reset.
        /// </summary>
        public static void Reset()
        {
            // Drops only this manager; the registry and activator defaults, including any servers
            // that were set, are kept.
            _default = null;
        }
    }
}
