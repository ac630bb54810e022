using System;
using Android.App;
using Android.Bluetooth;
using Android.Views;
using Xunit;

// The stand-in device is one for the whole process, so tests take turns on it.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace QUAROTEC.Tests
{
    /// <summary>
    /// Starts the app as the launcher does, on the stand-in device with an HC-06 module.
    /// </summary>
    public abstract class Dispositivo : IDisposable
    {
        protected readonly BluetoothDevice modulo = new BluetoothDevice("HC-06");

        protected void Inicia(bool encendido = true, bool enlazado = true)
        {
            Host.Reset();
            modulo.On = encendido;
            if (enlazado)
            {
                BluetoothAdapter.DefaultAdapter.BondedDevices.Add(modulo);
            }
            Host.Launch(typeof(Resource).Assembly);
        }

        public void Dispose() => Host.Reset();

        protected static T Vista<T>(int id) where T : View => Host.Top.FindViewById<T>(id);

        /// <summary>
        /// A whole 15-byte frame with these leading bytes and zeros after them.
        /// </summary>
        protected static byte[] Trama(params byte[] inicio)
        {
            var trama = new byte[15];
            inicio.CopyTo(trama, 0);
            return trama;
        }
    }
}
