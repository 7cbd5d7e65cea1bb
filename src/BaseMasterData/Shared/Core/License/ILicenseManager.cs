/*
 * Bundles a license registry and an activator and offers online activation, optionally for a pool
 * number, reporting through message and yes/no question callbacks.
 */
using System;

namespace BaseMasterData.Shared.Core.License
{
    public interface ILicenseManager
    {
        ILicenseRegistry Registry { get; }
        ILicenseActivator Activator { get; }

        bool ActivateOnline(MessageDelegate messages, MessageQuestionDelegate activateWithAlternateServerMessageQuestion);

        bool ActivateOnline(string poolNo, MessageDelegate messages, MessageQuestionDelegate activateWithAlternateServerMessageQuestion);
    }
}
