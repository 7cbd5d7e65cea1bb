using System;
using System.Collections.Generic;
using System.IO;

namespace BaseMasterData.Shared.Core.License
{
    /// <summary>
    /// defines the interface for an License Activator
    /// </summary>
    public interface ILicenseActivator
    {
        /// <summary>
        /// Activation servers to contact; alternates are offered through the question delegate.
        /// </summary>
        List<string> Servers { get; }

        /// <summary>
        /// activates a license
        /// </summary>
        /// <param name="licenseRegistryEntry">the <see cref="ILicenseRegistryEntry"/> to use</param>
        /// <param name="license">the <see cref="License"/> to activate</param>
        /// <returns>true if license was successfully activated</returns>
        bool Activate(ref ILicenseRegistryEntry licenseRegistryEntry, License license);
        /// <summary>
        /// activates all licenses in given ILicenseRegistry
        /// </summary>
        /// <param name="licenseRegistry">the <see cref="ILicenseRegistry"/> to use</param>
        /// <param name="license">the <see cref="License"/> to activate</param>
        void Activate(ref ILicenseRegistry licenseRegistry, License license);
        /// <summary>
        /// activates all licenses in a file
        /// </summary>
        /// <param name="licenseRegistry">the <see cref="ILicenseRegistry"/> to use</param>
        /// <param name="file">the file containing license info</param>
        void Activate(ref ILicenseRegistry licenseRegistry, string file);
        /// <summary>
        /// activates all licenses contained in a Stream
        /// </summary>
        void Activate(ref ILicenseRegistry licenseRegistry, Stream stream);
        /// <summary>
        /// activates all licenses in a ILicenseRegistry online
        /// </summary>
        /// <param name="licenseRegistry">the <see cref="ILicenseRegistry"/> to use</param>
        bool ActivateOnline(ILicenseRegistry licenseRegistry,
            MessageDelegate messages, MessageQuestionDelegate activateWithAlternateServerMessageQuestion);
        /// <summary>
        /// activates all licenses in a ILicenseRegistry online, covered by the pool with the given number
        /// </summary>
        /// <param name="licenseRegistry">the <see cref="ILicenseRegistry"/> to use</param>
        /// <param name="poolNo">identifies the pool to use for online activation</param>
        bool ActivateOnline(ILicenseRegistry licenseRegistry, string poolNo,
            MessageDelegate messages, MessageQuestionDelegate activateWithAlternateServerMessageQuestion);
    }
}
