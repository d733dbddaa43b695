// Stand-in for Android's Android.Bluetooth (host: no Android here): the adapter, paired devices and RFCOMM sockets of Android.Host.Hardware.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Android.Host;
using Java.Util;

namespace Android.Bluetooth
{
    public sealed class BluetoothAdapter : Java.Lang.Object
    {
        static readonly BluetoothAdapter adapter = new BluetoothAdapter();

        BluetoothAdapter() { }

        /// <summary>Null when the device has no Bluetooth.</summary>
        public static BluetoothAdapter DefaultAdapter => Hardware.HasBluetooth ? adapter : null;

        public bool IsEnabled => Hardware.BluetoothEnabled;

        /// <summary>The paired devices; empty while Bluetooth is off.</summary>
        public ICollection<BluetoothDevice> BondedDevices =>
            IsEnabled ? Hardware.BluetoothPrinters.Select(p => new BluetoothDevice(p.Address)).ToList() : new List<BluetoothDevice>();

        public static bool CheckBluetoothAddress(string address) =>
            address != null && Regex.IsMatch(address, "^[0-9A-F]{2}(:[0-9A-F]{2}){5}$");

        /// <summary>A device for any valid address (upper-case hex XX:XX:XX:XX:XX:XX), paired or not.</summary>
        public BluetoothDevice GetRemoteDevice(string address)
        {
            if (!CheckBluetoothAddress(address))
                throw new Java.Lang.IllegalArgumentException(address + " is not a valid Bluetooth address");
            return new BluetoothDevice(address);
        }
    }

    public sealed class BluetoothDevice : Java.Lang.Object
    {
        internal BluetoothDevice(string address) { Address = address; }

        public string Address { get; }

        /// <summary>The paired name; null for a device this one does not know.</summary>
        public string Name => Hardware.BluetoothPrinters.FirstOrDefault(p => p.Address == Address)?.Name;

        public BluetoothSocket CreateRfcommSocketToServiceRecord(UUID uuid)
        {
            if (!Hardware.BluetoothEnabled)
                throw new Java.IO.IOException("Bluetooth is off");
            return new BluetoothSocket(this, uuid);
        }

        public override string ToString() => Address;
    }

    /// <summary>An RFCOMM socket; on a paired printer the bytes written become paper.</summary>
    public sealed class BluetoothSocket : Java.Lang.Object
    {
        readonly SocketStream stream;

        /// <summary>
        /// The uuid is neither kept nor checked, so any UUID reaches a paired printer; Android
        /// looks the service up by it when connecting.
        /// </summary>
        internal BluetoothSocket(BluetoothDevice device, UUID uuid)
        {
            RemoteDevice = device;
            stream = new SocketStream(this);
        }

        public BluetoothDevice RemoteDevice { get; }
        public bool IsConnected { get; private set; }
        bool closed;

        public void Connect()
        {
            if (closed) throw new Java.IO.IOException("socket closed");
            if (!Hardware.BluetoothEnabled || !Hardware.BluetoothPrinters.Any(p => p.Address == RemoteDevice.Address))
                throw new Java.IO.IOException("read failed, socket might closed or timeout, read ret: -1");
            IsConnected = true;
        }

        /// <summary>
        /// No InputStream exists here, unlike Android's BluetoothSocket, so nothing can be read
        /// back from the device.
        /// </summary>
        public Stream OutputStream => stream;

        public void Close()
        {
            if (closed) return;
            closed = true;
            if (IsConnected) stream.Paper.Finish();
            IsConnected = false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Close();
            base.Dispose(disposing);
        }

        sealed class SocketStream : Stream
        {
            readonly BluetoothSocket socket;
            internal readonly Hardware.EscPosPaper Paper = new Hardware.EscPosPaper();

            public SocketStream(BluetoothSocket socket) { this.socket = socket; }

            public override bool CanRead => false;
            public override bool CanSeek => false;
            public override bool CanWrite => true;
            public override long Length => throw new NotSupportedException();
            public override long Position { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }

            public override void Write(byte[] buffer, int offset, int count)
            {
                if (!socket.IsConnected) throw new Java.IO.IOException("socket closed");
                Paper.Receive(buffer, offset, count);
            }

            public override void Flush() { }
            public override int Read(byte[] buffer, int offset, int count) => throw new NotSupportedException();
            public override long Seek(long offset, SeekOrigin origin) => throw new NotSupportedException();
            public override void SetLength(long value) => throw new NotSupportedException();
        }
    }
}
