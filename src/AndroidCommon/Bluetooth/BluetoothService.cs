using System;
using System.Threading;
using Android.Bluetooth;
using BaseMasterData.Shared.Util;
using Java.Util;

namespace AndroidCommon.Bluetooth
{
    /// <summary>
    /// Classic Bluetooth connection (serial port profile) to one device, as the printers use it.
    /// Connect runs in the background; GetState tells whether the connection stands (3), and
    /// Write sends bytes over it.
    /// </summary>
    public class BluetoothService
    {
        /// <summary>
        /// Only these three values are ever assigned to state. StateChanged listeners receive the
        /// same numbers.
        /// </summary>
        public const int StateNone = 0;
        public const int StateConnecting = 2;
        public const int StateConnected = 3;

        /// <summary>
        /// This is the serial port profile service UUID. The device must offer this service record,
        /// or the connect on the background thread fails.
        /// </summary>
        private static readonly UUID SerialPortUuid = UUID.FromString("00001101-0000-1000-8000-00805F9B34FB");

        private readonly BluetoothHandler handler;
        /// <summary>
        /// Guards socket and state together. Callbacks and socket I/O run outside the lock.
        /// </summary>
        private readonly object sync = new object();
        private BluetoothSocket socket;
        private int state = StateNone;

        public BluetoothService(BluetoothHandler handler)
        {
            this.handler = handler;
        }

        public int GetState()
        {
            lock (sync)
            {
                return state;
            }
        }

        private void SetState(int newState)
        {
            lock (sync)
            {
                state = newState;
            }
            // The listener is posted after the lock is released, so StateChanged never runs while
            // sync is held, even when called from the connect thread.
            handler.Post(() => handler.StateChanged(newState));
        }

        /// <summary>
        /// Drops a standing connection and connects to device on a background thread.
        /// </summary>
        public void Connect(BluetoothDevice device)
        {
            // Any previous socket is closed first, so the service holds at most one socket at a
            // time.
            CloseSocket();
            SetState(StateConnecting);

            // BluetoothSocket.Connect blocks, so it runs off the caller's thread. IsBackground
            // keeps this thread from holding the process open.
            new Thread(() =>
            {
                BluetoothSocket newSocket = null;
                try
                {
                    // A running discovery slows an RFCOMM connect, so it is cancelled first.
                    // Without an adapter, this step is skipped.
                    BluetoothAdapter.DefaultAdapter?.CancelDiscovery();
                    newSocket = device.CreateRfcommSocketToServiceRecord(SerialPortUuid);
                    newSocket.Connect();
                    // The socket is published only after Connect returned, so Write never sees a
                    // socket that is still connecting.
                    lock (sync)
                    {
                        socket = newSocket;
                    }
                    SetState(StateConnected);
                }
                catch (Exception e)
                {
                    // Covers both socket creation and connect. Either failure ends in StateNone.
                    LogUtil.WriteWarningToLog(e, $"Bluetooth connection to {device.Address} failed");
                    try
                    {
                        newSocket?.Close();
                    }
                    catch (Exception)
                    {
                        // The socket is dropped anyway.
                    }
                    SetState(StateNone);
                }
            }) { IsBackground = true }.Start();
        }

        /// <summary>
        /// Sends data over the connection; a failed write ends the connection.
        /// </summary>
        public void Write(byte[] data)
        {
            BluetoothSocket currentSocket;
            lock (sync)
            {
                // Data written while not connected is dropped without any signal to the caller.
                if (state != StateConnected)
                {
                    return;
                }
                // The socket is copied under the lock, and the write happens outside it, so a slow
                // write does not block GetState or SetState.
                currentSocket = socket;
            }

            try
            {
                currentSocket.OutputStream.Write(data, 0, data.Length);
                currentSocket.OutputStream.Flush();
            }
            catch (Exception e)
            {
                LogUtil.WriteWarningToLog(e, "Bluetooth write failed");
                // Any write error ends the connection. Only a new Connect brings it back.
                CloseSocket();
                SetState(StateNone);
            }
        }

        private void CloseSocket()
        {
            BluetoothSocket oldSocket;
            // Taking and clearing the reference under the lock means only one caller closes a
            // given socket. Later calls find null.
            lock (sync)
            {
                oldSocket = socket;
                socket = null;
            }
            try
            {
                oldSocket?.Close();
            }
            catch (Exception e)
            {
                // Only logged, because the reference is already cleared and the socket is given up
                // either way.
                LogUtil.WriteWarningToLog(e, "Closing the Bluetooth socket failed");
            }
        }
    }
}
