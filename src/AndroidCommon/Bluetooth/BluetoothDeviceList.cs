using System;
using System.Threading.Tasks;
using System.Linq;
using System.Collections.Generic;
using Android.Bluetooth;
using Android.Content;
using Android.Widget;
using Android.App;
using Android.Views;
using Dialog = Android.App.Dialog;
using BaseMasterData.Shared.Util;
using Location = Android.Locations.Location;

namespace AndroidCommon.Bluetooth {
	/// <summary>
	/// Dialog listing bonded devices plus devices found by discovery. Each entry is shown as
	/// "name\naddress", and the address is read back from the end of that text.
	/// </summary>
	public class BluetoothDeviceList {
		private readonly SmartActivity activity;
		private readonly AlertDialog.Builder alertBuilder;
		private AlertDialog alertDialog;

		public string SelectedBluetoothDeviceAddress;

		public const string EXTRA_DEVICE_ADDRESS = "device_address";

		private readonly BluetoothAdapter btAdapter;
		/// <summary>
		/// Static and replaced by each new instance. The receiver writes to it through the class
		/// rather than through the instance it belongs to.
		/// </summary>
		private static ArrayAdapter<string> devicesArrayAdapter;
		private readonly Receiver receiver;
		private bool receiverRegistered;
		private Button searchButton;

		private TaskCompletionSource<bool> tcs = new TaskCompletionSource<bool>();

		public BluetoothDeviceList(SmartActivity activity, string title) {
			this.activity = activity;

			View bluetoothDeviceListView = null;

			devicesArrayAdapter = new ArrayAdapter<string>(activity, Resource.Layout.BluetoothDeviceName_MaterialDesign);

			receiver = new Receiver(this);
			RegisterDiscoveryReceiver();

			btAdapter = BluetoothAdapter.DefaultAdapter;

			activity.RunOnUiThread(()=> {
				var layout = new LinearLayout(activity) { Orientation = Orientation.Vertical, LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent) };
				var listView = new ListView(activity) {
					LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent),
					Adapter = devicesArrayAdapter,
					OverScrollMode = OverScrollMode.Never
				};
				((ViewGroup.MarginLayoutParams)listView.LayoutParameters).TopMargin = (int)activity.ConvertDip(5);
				listView.ItemClick += DeviceListClick;
				layout.AddView(listView);
				bluetoothDeviceListView = layout;
			});

			// Blocks the calling thread until the UI thread has built the view. If the constructor
			// itself runs on the UI thread, the posted action cannot run and this never ends.
			while (bluetoothDeviceListView == null) {
				System.Threading.Thread.Sleep(10);
			}

			alertBuilder = new AlertDialog.Builder(activity);
			alertBuilder.SetTitle(!string.IsNullOrEmpty(title) ? title : SmartUtil.Translate("lang:bluetoothTitleSelectDevice"));
			alertBuilder.SetCancelable(true);
			alertBuilder.SetView(bluetoothDeviceListView);
			// The click listener is empty here. The real handler is attached to the button in
			// Show, after discovery has been started.
			alertBuilder.SetPositiveButton("Suchen", (a, c) => {});
			alertBuilder.SetNegativeButton("Abbrechen", (a, c) => { CancelDiscovery(); tcs.SetResult(false); });
		}

		// The on-click listener for all devices in the ListViews
		private void DeviceListClick(object sender, AdapterView.ItemClickEventArgs e) {
			CancelDiscovery();

			// Get the device MAC address, which is the last 17 chars in the View
			string info = ((TextView) e.View).Text;
			// Takes the trailing 17 characters, the length of a colon-separated address such as
			// "00:11:22:33:44:55".
			SelectedBluetoothDeviceAddress = info.Substring(info.Length - 17);
			tcs.SetResult(true);
			alertDialog.Dismiss();
		}

		/// <summary>
		/// Zeigt eine Liste verfügbarer Bluetooth-Geräte an. Die Adresse des gewählten
		/// Geräts steht anschließend in SelectedBluetoothDeviceAddress.
		/// </summary>
		/// <returns>true wenn ein Gerät ausgewählt wurde, false ansonsten</returns>
		public Task<bool> Show() {
			// A fresh completion source for each showing, so the dialog can be shown again after a
			// result.
			tcs = new TaskCompletionSource<bool>();

			activity.RunOnUiThread(() => {
				if (!receiverRegistered) {
					RegisterDiscoveryReceiver();
				}
				alertDialog = alertBuilder.Show();
				// The listeners are registered in the constructor and again here when needed, and
				// CancelDiscovery unregisters them on every close.
				alertDialog.CancelEvent += (sender, args) => { CancelDiscovery(); tcs.SetResult(false); };

				searchButton = alertDialog.GetButton((int) DialogButtonType.Positive);
				searchButton.Click += (a, c) => DoDiscovery();
				DoDiscovery();
			});

			return tcs.Task;
		}

		private void RegisterDiscoveryReceiver() {
			var filter = new IntentFilter(BluetoothDevice.ActionFound);
			// Both actions use the same receiver instance, which CancelDiscovery unregisters
			// again.
			activity.RegisterReceiver(receiver, filter);
			filter = new IntentFilter(BluetoothAdapter.ActionDiscoveryFinished);
			activity.RegisterReceiver(receiver, filter);
			receiverRegistered = true;
		}

		private void CancelDiscovery() {
			btAdapter?.CancelDiscovery();
			
			// Unregister broadcast listeners
			if (receiverRegistered) {
				activity.UnregisterReceiver(receiver);
				receiverRegistered = false;
			}
		}

		/// <summary>
		/// Start device discover with the BluetoothAdapter
		/// </summary>
		private void DoDiscovery() {
			// The button stays disabled until the receiver gets ActionDiscoveryFinished.
			searchButton.Enabled = false;

			// Clear old devices
			devicesArrayAdapter.Clear();

			// Get a set of currently paired devices and append to ListView
			var pairedDevices = new List<BluetoothDevice>(btAdapter.BondedDevices.Where(x => x.BondState == Bond.Bonded));

			// If there are paired devices, add each one to the ArrayAdapter
			if (pairedDevices.Count > 0) {
				foreach (var device in pairedDevices) {
					var s = device.Name.Trim() + "\n" + device.Address;
					devicesArrayAdapter.Add(s);
				}
			}

			// If we're already discovering, stop it
			if (btAdapter.IsDiscovering) {
				// A running discovery is stopped first so that StartDiscovery begins a fresh one.
				btAdapter.CancelDiscovery();
			}

			// Request discover from BluetoothAdapter
			btAdapter.StartDiscovery();
		}

		// The BroadcastReceiver that listens for discovered devices and re-enables the search button when discovery is finished
		public class Receiver : BroadcastReceiver {
			private readonly BluetoothDeviceList deviceList;

			public Receiver(BluetoothDeviceList deviceList) {
				this.deviceList = deviceList;
			}

			public override void OnReceive(Context context, Intent intent) {
				string action = intent.Action;

				// When discovery finds a device
				switch (action) {
					case BluetoothDevice.ActionFound:
						try {
							// Get the BluetoothDevice object from the Intent
							var device = (BluetoothDevice) intent.GetParcelableExtra(BluetoothDevice.ExtraDevice);

							// If it's already paired, skip it, because it's been listed already
							if (device.BondState == Bond.Bonded) {
								// Bonded devices were already added by DoDiscovery, so skipping
								// them avoids duplicate entries.
								return;
							}

							// Add the name and address to an array adapter to show in a ListView
							var s = device.Name.TrimEnd() + "\n" + device.Address;

							// A device without a name makes TrimEnd throw. The empty catch then
							// drops that device from the list.
							devicesArrayAdapter.Add(s);
						} catch {
							// ignored
						}

						break;

					// When discovery is finished, enable the search button again
					case BluetoothAdapter.ActionDiscoveryFinished:
						deviceList.searchButton.Enabled = true;
						break;
				}
			}
		}
	}
}
