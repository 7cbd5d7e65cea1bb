/*
 * Switches the camera scan engine stored in the form preferences and restarts scanning for a given
 * control. Perform checks the control, resolves the engine from text, and returns early if the
 * preference already holds it. Otherwise it saves the preference and queues the close and reopen
 * on the main thread.
 */
#region

using System;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Preferences;
using BaseMasterData.Shared.SmartClasses.TopClasses;
using BaseMasterData.Shared.Util;
using Xamarin.Forms;

#endregion

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    [Serializable]
    public class ChangeCameraScanEngine : IBaseSAction
    {
        public string CameraScanEngine;
        public int? SControlId;

        public override bool Perform()
        {
            // Null, zero or negative ids are rejected before any lookup.
            if (!SControlId.HasValue || SControlId <= 0)
            {
                throw new ZalraRixException("Kein SControl angegeben!");
            }

            var sc = SmartUtil.CurrentScm.SControls.Find(x => x.Id == SControlId);

            if (sc == null)
            {
                throw new ZalraRixException($"SControl mit ID {SControlId} nicht gefunden!");
            }

            var input = SmartUtil.ReplacePlaceholdersWithValues(CameraScanEngine);

            ECameraScanEngine cameraScanEngine;
            // The text is tried first as an enum name, then as an entry of the preference's value
            // list whose index is cast to the enum; text matching neither gives index -1.
            if (!Enum.TryParse(input, out cameraScanEngine)) cameraScanEngine = (ECameraScanEngine)new SPreferenceEntryCameraScanEngine().EntriesValues.IndexOf(input);

            if (SmartUtil.CurrentSmartForm.GetPrefValue<string>("cameraScanEngine", "") == cameraScanEngine.ToString())
            {
                return true;
            }

            SmartUtil.CurrentSmartForm.SetPrefValue("cameraScanEngine", cameraScanEngine.ToString());

            // Perform returns true before this queued work runs, so errors while closing or
            // opening are only logged. A new engine is opened only when it is not None and the
            // control is an SControlIO.
            Device.BeginInvokeOnMainThread(async () =>
            {
                try
                {
                    SmartUtil.CurrentSmartForm.CloseCameraScanEngine();

                    if (cameraScanEngine != ECameraScanEngine.None)
                    {
                        if (sc is SControlIO io)
                        {
                            await SmartUtil.CurrentSmartForm.OpenCameraScanEngine(io, cameraScanEngine);
                        }
                    }
                }
                catch (Exception e)
                {
                    LogUtil.WriteErrorToLog(e, "Catched Exception in Action ChangeCameraScanEngine");
                }
            });

            return true;
        }
    }
}
