using System.Collections.Generic;
using Android.Content;
using Android.OS;
using Android.Speech;
using AndroidCommon.CustomControls;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.SmartClasses.TopClasses;
using BaseMasterData.Shared.Util;

namespace AndroidCommon
{
    /// <summary>
    /// Speech input without the recogniser's dialog: listens once and puts the best match, without
    /// spaces, into the current field, as the dialog result does (SmartActivity.OnActivityResult).
    /// The speech button is greyed while it listens.
    /// </summary>
    public class SpeechToTextAssistant : Java.Lang.Object, IRecognitionListener
    {
        private readonly Context context;
        private readonly SmartActivity activity;
        private readonly SmartImageButton speechButton;
        private SpeechRecognizer speechRecognizer;

        public SpeechToTextAssistant(Context context, SmartActivity activity, SmartImageButton speechButton)
        {
            this.context = context;
            this.activity = activity;
            this.speechButton = speechButton;
        }

        public void StartListening()
        {
            // Without a recognition service, only a toast is shown. No recognizer is created and
            // the button stays as it is.
            if (!SpeechRecognizer.IsRecognitionAvailable(context))
            {
                activity.ShowToast("Die Spracherkennung ist auf diesem Gerät nicht verfügbar.", EToastLength.Long);
                return;
            }

            speechRecognizer = SpeechRecognizer.CreateSpeechRecognizer(context);
            speechRecognizer.SetRecognitionListener(this);

            var intent = new Intent(RecognizerIntent.ActionRecognizeSpeech);
            // "free_form" is the value of RecognizerIntent.LanguageModelFreeForm.
            intent.PutExtra(RecognizerIntent.ExtraLanguageModel, "free_form");
            // Only the best match is requested, and OnResults uses only the first entry.
            intent.PutExtra(RecognizerIntent.ExtraMaxResults, 1);

            // The greyed button marks listening. Both OnResults and OnError restore it through
            // Stop.
            activity.SetImageViewBlackAndWhite(speechButton, true);
            speechRecognizer.StartListening(intent);
        }

        public async void OnResults(Bundle results)
        {
            // Stop runs before the checks, so the button is restored and the recognizer freed even
            // when nothing is usable.
            Stop();
            IList<string> matches = results?.GetStringArrayList(SpeechRecognizer.ResultsRecognition);
            // With no match, or when the current control is not an input control, the field is
            // left unchanged.
            if (matches == null || matches.Count == 0 || !(SmartUtil.CurrentSControl is SControlIO currentSC))
            {
                return;
            }

            // All spaces are removed. For example, "12 34 AB" becomes "1234AB".
            currentSC.CurrentInput = matches[0].Replace(" ", "");
            await activity.PerformESMode(currentSC);
        }

        /// <summary>
        /// Every error ends the session the same way, and nothing is written to the field.
        /// </summary>
        public void OnError(SpeechRecognizerError error)
        {
            LogUtil.WriteInfoToLog("Speech recognition ended without result: " + error);
            Stop();
        }

        /// <summary>
        /// Clearing the reference after Destroy makes a second Stop harmless.
        /// </summary>
        private void Stop()
        {
            activity.SetImageViewBlackAndWhite(speechButton, false);
            speechRecognizer?.Destroy();
            speechRecognizer = null;
        }
    }
}
