// Stand-in for Android.Bluetooth (not the real Mono.Android), and the stand-in HC-06 module: a
// device that the host bonds and switches on or off. It relays bytes both ways and makes up none.
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using Android.App;
using Java.Util;
using IOException = Java.IO.IOException;

namespace Android.Bluetooth
{
    public class BluetoothAdapter
    {
        /// <summary>
        /// Null on a device without Bluetooth; the host may set it so.
        /// </summary>
        public static BluetoothAdapter DefaultAdapter { get; set; } = new BluetoothAdapter();

        /// <summary>
        /// The host bonds a device by adding it here.
        /// </summary>
        public ICollection<BluetoothDevice> BondedDevices { get; } = new List<BluetoothDevice>();

        public bool Enable() => true;

        public bool CancelDiscovery() => true;
    }

    public class BluetoothDevice
    {
        bool on;
        BluetoothSocket connected;

        public BluetoothDevice(string name)
        {
            Name = name;
        }

        public string Name { get; }

        /// <summary>
        /// Stand-in only: switching the module off breaks its connection.
        /// </summary>
        public bool On
        {
            get => on;
            set
            {
                on = value;
                if (!on)
                {
                    connected?.Close();
                }
            }
        }

        /// <summary>
        /// Stand-in only: every write of the app, one frame each, in the order received.
        /// </summary>
        public List<byte[]> Frames { get; } = new List<byte[]>();

        public event Action<byte[]> FrameReceived;

        public BluetoothSocket CreateRfcommSocketToServiceRecord(UUID uuid) => new BluetoothSocket(this);

        /// <summary>
        /// Stand-in only: the module sends these bytes. Returns once the app's reader has handled
        /// them, or, on the UI thread, once it has read them; bytes sent with no connection are
        /// lost.
        /// </summary>
        public void Send(params byte[] bytes)
        {
            connected?.Deliver(bytes);
            Host.WaitIdle();
        }

        internal void Connect(BluetoothSocket socket)
        {
            if (!on)
            {
                throw new IOException("read failed, socket might closed or timeout");
            }
            connected = socket;
        }

        internal void Receive(byte[] frame)
        {
            Frames.Add(frame);
            FrameReceived?.Invoke(frame);
        }
    }

    public class BluetoothSocket
    {
        readonly BluetoothDevice device;
        readonly Queue<byte> incoming = new Queue<byte>();
        readonly Stream stream;
        bool open;
        Thread reader;

        internal BluetoothSocket(BluetoothDevice device)
        {
            this.device = device;
            stream = new SocketStream(this);
        }

        public Stream InputStream => stream;
        public Stream OutputStream => stream;

        public void Connect()
        {
            device.Connect(this);
            lock (incoming)
            {
                open = true;
            }
        }

        public void Close()
        {
            lock (incoming)
            {
                open = false;
                Monitor.PulseAll(incoming);
            }
        }

        /// <summary>
        /// Waits until a reader has taken every byte and come back for more, so that what it
        /// posted for those bytes is queued.
        /// </summary>
        internal void Deliver(byte[] bytes)
        {
            lock (incoming)
            {
                if (!open)
                {
                    return;
                }
                foreach (var b in bytes)
                {
                    incoming.Enqueue(b);
                }
                Monitor.PulseAll(incoming);
                while (open && (incoming.Count > 0 || reader != null))
                {
                    if (!Monitor.Wait(incoming, Host.Timeout))
                    {
                        throw new TimeoutException("the app did not read what the module sent");
                    }
                }
            }
        }

        int Read(byte[] buffer, int offset, int count)
        {
            lock (incoming)
            {
                if (reader == Thread.CurrentThread)
                {
                    reader = null;
                    Monitor.PulseAll(incoming);
                }
                while (open && incoming.Count == 0)
                {
                    Monitor.Wait(incoming);
                }
                if (!open)
                {
                    throw new IOException("socket closed");
                }
                int n = 0;
                while (n < count && incoming.Count > 0)
                {
                    buffer[offset + n++] = incoming.Dequeue();
                }
                reader = Thread.CurrentThread;
                return n;
            }
        }

        void Write(byte[] buffer, int offset, int count)
        {
            if (!open)
            {
                throw new IOException("Broken pipe");
            }
            device.Receive(buffer[offset..(offset + count)]);
        }

        class SocketStream : Stream
        {
            readonly BluetoothSocket socket;

            public SocketStream(BluetoothSocket socket)
            {
                this.socket = socket;
            }

            public override bool CanRead => true;
            public override bool CanSeek => false;
            public override bool CanWrite => true;
            public override long Length => throw new NotSupportedException();
            public override long Position { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
            public override void Flush() { }
            public override int Read(byte[] buffer, int offset, int count) => socket.Read(buffer, offset, count);
            public override void Write(byte[] buffer, int offset, int count) => socket.Write(buffer, offset, count);
            public override long Seek(long offset, SeekOrigin origin) => throw new NotSupportedException();
            public override void SetLength(long value) => throw new NotSupportedException();
        }
    }
}
