using System;
using Android.App;
using Android.Bluetooth;
using Android.Views;
using Android.Widget;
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

        protected static MainActivity Principal => (MainActivity)Host.Top;

        /// <summary>
        /// The button of light i, imageButton(21+i).
        /// </summary>
        protected static ImageButton Luz(int i) => Vista<ImageButton>((int)typeof(Resource.Id).GetField("imageButton" + (21 + i)).GetValue(null));

        /// <summary>
        /// The module reports light i of this type and mode, with columns 1 and 2 at 1 and 2.
        /// </summary>
        protected void Informa(byte i, byte tipo, byte modo = 100, byte grupos = 0) => modulo.Send(140, i, 1, 2, tipo, 0, 0, modo, grupos);

        protected static byte[] Fila(int i)
        {
            var fila = new byte[10];
            for (int c = 0; c < 10; c++)
            {
                fila[c] = Principal.tabla_disp[i, c];
            }
            return fila;
        }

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
