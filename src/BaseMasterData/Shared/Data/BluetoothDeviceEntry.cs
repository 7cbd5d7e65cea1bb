/*
 * Describes one Bluetooth device by Guid, address, name, state text and connection flag, and keeps
 * the platform's own device object in NativeDevice.
 */
using BaseMasterData.Shared.Webservice.REST;
using Newtonsoft.Json;
using SQLite;
using System;

namespace BaseMasterData.Shared.Data
{
    public class BluetoothDeviceEntry : SDataClass
    {
        public Guid Uuid { get; set; }
        public object NativeDevice { get; set; }
        public string Address { get; set; }
        public string Name { get; set; }
        public string State { get; set; }
        public bool IsConnected { get; set; }
    }
}
