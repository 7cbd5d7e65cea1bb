/*
 * Checks once per installed version code whether the Play Store lists a higher version of this
 * app, and if so offers to open its store page. CompareVersion first reads a preference flag and
 * checks connectivity. It then downloads the store's details page with a timed web client, takes
 * the text after the softwareVersion marker and compares it numerically with the installed version
 * name. The flag is set only when an update is found and the current activity is a
 * SmartMenuActivity, so a check that finds nothing runs again later. Any exception, such as a
 * version that will not parse or a network failure, is logged and swallowed.
 */
using System;
using System.Net;
using System.Threading.Tasks;
using Android.Content;
using Android.Net;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Util;
using Plugin.CurrentActivity;

namespace AndroidCommon {
	public class PlayStoreUpdater {
		private readonly SmartActivity activity;

		public PlayStoreUpdater(SmartActivity activity) {
			this.activity = activity;
		}

		private string versionName;
		/// <summary>
		/// Cached after the first read from the package info, but an empty version name is read
		/// again on each access.
		/// </summary>
		public string VersionName {
			get {
				if (String.IsNullOrEmpty(versionName)) {
					versionName = activity.PackageManager.GetPackageInfo(activity.PackageName, 0).VersionName;
				}
				return versionName;
			}
		}

		private string versionCode;
		public string VersionCode {
			get {
				if (String.IsNullOrEmpty(versionCode)) {
					versionCode = activity.PackageManager.GetPackageInfo(activity.PackageName, 0).VersionCode.ToString();
				}
				return versionCode;
			}
		}

		public async Task CompareVersion() {
			try {
				if (activity.GetPrefValue("playStoreUpdateCheckedVersionCode" + VersionCode, false) == true) { return; }
				// The version name must parse as a double in the current culture, so a name like
				// 1.2.3 throws and the check ends in the catch.
				var currentVersion = Convert.ToDouble(VersionName);

				var isUpdateRequired = false;

				var connectivityManager = (ConnectivityManager)activity.GetSystemService(Context.ConnectivityService);
				var activeConnection = connectivityManager.ActiveNetworkInfo;
				var isOnline = (activeConnection != null) && activeConnection.IsConnectedOrConnecting;

				if (!isOnline) { return; }

				var playStoreAppId = activity.PackageName;

				var url = "https://play.google.com/store/apps/details?id=" + playStoreAppId;

				using (PlayStoreUpdaterWebClient webClient = new PlayStoreUpdaterWebClient()) {
					string s = await webClient.DownloadStringTaskAsync(url);

					string start = "itemprop=\"softwareVersion\">";
					string end = "</";

					var pFrom = s.IndexOf(start, StringComparison.InvariantCultureIgnoreCase) + start.Length;
					var pTo = s.IndexOf(end, pFrom, StringComparison.Ordinal);
					double playStoreVersion = Convert.ToDouble(s.Substring(pFrom, pTo - pFrom).Trim());

					if (playStoreVersion.ToString() != currentVersion.ToString()) {
						if (playStoreVersion > currentVersion) {
							isUpdateRequired = true;
						}
					}
				}

				if (!isUpdateRequired) { return; }

				if ((CrossCurrentActivity.Current.Activity is Activities.SmartMenuActivity) == false) { return; }

				activity.SetPrefValue("playStoreUpdateCheckedVersionCode" + VersionCode, true);

				if (await activity.ShowQuestionDialog("Es ist ein Update verfügbar. Jetzt aktualisieren?", "Update", EBeep.NeutralBeep) == EMessageBoxResult.Yes) {
					try {
						activity.StartActivity(new Intent(Intent.ActionView, Android.Net.Uri.Parse("market://details?id=" + playStoreAppId)));
					} catch {
						activity.StartActivity(new Intent(Intent.ActionView, Android.Net.Uri.Parse("https://play.google.com/store/apps/details?id=" + playStoreAppId)));
					}
				}

			} catch (Exception ex) {
				LogUtil.WriteDebugToLog(ex);
			}

		}
	}

	public class PlayStoreUpdaterWebClient : WebClient {
		public int Timeout { get; set; } = 3000;

		protected override WebRequest GetWebRequest(System.Uri uri) {
			WebRequest w = base.GetWebRequest(uri);
			w.Timeout = this.Timeout;
			return w;
		}

		public async Task<string> DownloadStringTaskAsync(string address) {
			Task<string> t = base.DownloadStringTaskAsync(address);
			// The download races a delay of Timeout milliseconds. On timeout it is cancelled, yet
			// t is still awaited, so its result or its failure is what gets returned.
			var completedTask = await Task.WhenAny(t, Task.Delay(Timeout));
			if (completedTask != t) {
				CancelAsync();
			}
			var s = await t;
			return s;
		}
	}
}
