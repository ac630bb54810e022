using System.Linq;
using System.Threading;
using Android.App;
using Android.Bluetooth;
using Android.Views;
using Android.Widget;
using Xunit;

namespace QUAROTEC.Tests
{
    /// <summary>
    /// Inicia resets the device before each launch, and Dispose resets it again, so no screen, bond
    /// or module state carries over from one test to the next.
    /// </summary>
    public class MainActivityTests : Dispositivo
    {
        /// <summary>
        /// These are the nine control buttons that follow the link state: visible when connected,
        /// invisible when not, and dimmed to alpha 50 by code 190. imageButton9 is left out because
        /// it shows the link icon and is checked by its image instead.
        /// </summary>
        static readonly int[] controles =
        {
            Resource.Id.imageButton1, Resource.Id.imageButton2, Resource.Id.imageButton3, Resource.Id.imageButton4,
            Resource.Id.imageButton5, Resource.Id.imageButton6, Resource.Id.imageButton7, Resource.Id.imageButton8,
            Resource.Id.imageButton10
        };

        [Fact]
        public void J1_ArrancaConElModuloEncendido()
        {
            Inicia();

            Assert.IsType<MainActivity>(Host.Top);
            Assert.Equal("conex", Vista<ImageButton>(Resource.Id.imageButton9).Image);
            Assert.All(controles, id => Assert.Equal(ViewStates.Visible, Vista<View>(id).Visibility));
            // At start the app writes exactly one frame: 100 in bytes 0 to 3, then eleven zeros.
            Assert.Equal(new[] { Trama(100, 100, 100, 100) }, modulo.Frames);

            // This sends 140, 3, 1, 2, 178, 0, 0, 100, 0. Type 178 puts the "mesa" icon on light
            // 3, imageButton24.
            Informa(3, 178);
            Assert.Equal(ViewStates.Visible, Luz(3).Visibility);
            Assert.Equal("mesa", Luz(3).Image);
        }

        [Fact]
        public void J2_ArrancaConElModuloApagado()
        {
            Inicia(encendido: false);

            Assert.IsType<MainActivity>(Host.Top);
            Assert.Equal("wificonerror", Vista<ImageButton>(Resource.Id.imageButton9).Image);
            Assert.All(controles, id => Assert.Equal(ViewStates.Invisible, Vista<View>(id).Visibility));
            Assert.Empty(modulo.Frames);
        }

        [Fact]
        public void J2_SinAdaptadorBluetoothMuestraElErrorSinCerrarse()
        {
            Host.Reset();
            // The launch has no adapter. The next Reset puts one back for the tests that follow.
            BluetoothAdapter.DefaultAdapter = null;
            Host.Launch(typeof(Resource).Assembly);
            // WaitIdle rethrows anything that crashed the UI thread, so a crash on this tap would
            // fail the test here.
            Host.Tap(Resource.Id.imageButton9);

            Assert.IsType<MainActivity>(Host.Top);
            Assert.Equal("wificonerror", Vista<ImageButton>(Resource.Id.imageButton9).Image);
            Assert.All(controles, id => Assert.Equal(ViewStates.Invisible, Vista<View>(id).Visibility));
        }

        [Fact]
        public void J3_SinModuloEnlazadoMuestraNOBLUEYSalirCierraLaApp()
        {
            Inicia(enlazado: false);

            Assert.IsType<NOBLUE>(Host.Top);
            // Salir finishes the NOBLUE screen. Since it is the only activity on the stack, Top
            // becomes null.
            Host.Tap(Resource.Id.salir);
            Assert.Null(Host.Top);
        }

        [Fact]
        public void J4_EncenderEnviaLaTramaDeEncendidoConLoQueDejoLaAnterior()
        {
            Inicia();
            Host.Tap(Resource.Id.imageButton11);
            Host.Tap(Resource.Id.imageButton9);

            // The power frame sets bytes 0 to 3 to 100 and keeps 123, 123 in bytes 4 and 5, left
            // there by imageButton11's frame, 123, 0, 100, 10, 123, 123.
            Assert.Equal(Trama(100, 100, 100, 100, 123, 123), modulo.Frames.Last());
        }

        [Fact]
        public void J4_EncenderConectaCuandoElModuloYaEstaEncendido()
        {
            Inicia(encendido: false);
            // The module comes on only after the launch has failed to connect, so this tap is what
            // connects. It leaves two identical power frames.
            modulo.On = true;
            Host.Tap(Resource.Id.imageButton9);

            Assert.Equal("conex", Vista<ImageButton>(Resource.Id.imageButton9).Image);
            Assert.All(controles, id => Assert.Equal(ViewStates.Visible, Vista<View>(id).Visibility));
            Assert.Equal(new[] { Trama(100, 100, 100, 100), Trama(100, 100, 100, 100) }, modulo.Frames);
            modulo.Send(140, 0, 1, 2, 88, 0, 0, 100, 0);
            Assert.Equal("panel", Luz(0).Image);
        }

        [Fact]
        public void J4_SiSeCaeElEnlaceLoMuestraYEncenderVuelveAConectar()
        {
            Inicia();
            // Switching off closes the socket, and the app's reader fails on its own thread.
            // Nothing here waits for the UI thread, so the test polls the icon for up to 5
            // seconds.
            modulo.On = false;
            Assert.True(SpinWait.SpinUntil(() => Vista<ImageButton>(Resource.Id.imageButton9).Image == "wificonerror", 5000));
            // With the link down this frame is not recorded, yet its 123, 123 tail shows in both
            // power frames written on reconnect.
            Host.Tap(Resource.Id.imageButton11);
            modulo.On = true;
            Host.Tap(Resource.Id.imageButton9);

            Assert.Equal("conex", Vista<ImageButton>(Resource.Id.imageButton9).Image);
            Assert.Equal(new[] { Trama(100, 100, 100, 100), Trama(100, 100, 100, 100, 123, 123), Trama(100, 100, 100, 100, 123, 123) }, modulo.Frames);
            Informa(0, 88);
            Assert.Equal("panel", Luz(0).Image);
        }

        [Fact]
        public void J5_BotonesDeTodaLaInstalacion()
        {
            Inicia();
            // Each button writes 123, 0, mode, value, 123, 123. For example, imageButton16 writes
            // 123, 0, 50, 15, 123, 123.
            var botones = new (int id, byte modo, byte valor)[]
            {
                (Resource.Id.imageButton11, 100, 10), (Resource.Id.imageButton12, 100, 11),
                (Resource.Id.imageButton13, 100, 12), (Resource.Id.imageButton14, 100, 13),
                (Resource.Id.imageButton15, 100, 21), (Resource.Id.imageButton16, 50, 15),
                (Resource.Id.imageButton17, 50, 16), (Resource.Id.imageButton18, 100, 19),
                (Resource.Id.imageButton19, 100, 20), (Resource.Id.imageButton20, 200, 5)
            };
            foreach (var (id, modo, valor) in botones)
            {
                Host.Tap(id);
                Assert.Equal(Trama(123, 0, modo, valor, 123, 123), modulo.Frames.Last());
            }
        }

        [Fact]
        public void J5_TemperaturaDeColorRecorre11a18YVuelveA1()
        {
            Inicia();
            // Select is lazy, so the ten taps happen only when ToArray runs. Each one keeps byte 3
            // of the frame it wrote.
            var valores = Enumerable.Range(0, 10).Select(_ =>
            {
                Host.Tap(Resource.Id.imageButton45);
                return modulo.Frames.Last()[3];
            });

            Assert.Equal(new byte[] { 11, 12, 13, 14, 15, 16, 17, 18, 1, 2 }, valores.ToArray());
            // After ten taps the cycle stands at 2, with mode 100.
            Assert.Equal(Trama(123, 0, 100, 2, 123, 123), modulo.Frames.Last());
        }

        [Fact]
        public void J6_ElModuloInformaLasLucesConSuIconoYSuModo()
        {
            Inicia();
            var tipos = new (byte tipo, string icono)[]
            {
                (178, "mesa"), (188, "pared"), (198, "escalera"), (88, "panel"),
                (98, "torre"), (68, "pista"), (28, "equalizador"), (5, "wificonvic")
            };
            for (byte i = 0; i < tipos.Length; i++)
            {
                // Bytes 1 to 8 of each frame land in columns 0 to 7 of the row, and columns 8 and
                // 9 stay 0. Mode byte 7 sets the alpha: 100 gives 255 and 0 gives 100.
                modulo.Send(140, i, 1, 2, tipos[i].tipo, 4, 5, (byte)(i % 2 == 0 ? 100 : 0), 7);
            }

            for (byte i = 0; i < tipos.Length; i++)
            {
                Assert.Equal(new byte[] { i, 1, 2, tipos[i].tipo, 4, 5, (byte)(i % 2 == 0 ? 100 : 0), 7, 0, 0 }, Fila(i));
                Assert.Equal(ViewStates.Visible, Luz(i).Visibility);
                Assert.Equal(tipos[i].icono, Luz(i).Image);
                Assert.Equal(i % 2 == 0 ? 255 : 100, Luz(i).Alpha);
            }
            // Light 8 was never reported, so its button stays hidden.
            Assert.Equal(ViewStates.Invisible, Luz(8).Visibility);
        }

        [Fact]
        public void J6_LasLucesDesde16UsanSuPropioBotonYLosCodigos120Y220TambienLasInforman()
        {
            Inicia();
            modulo.Send(140, 16, 1, 2, 68, 0, 0, 0, 0);
            modulo.Send(120, 17, 1, 2, 98, 0, 100, 100, 0);
            modulo.Send(120, 18, 1, 2, 188, 0, 0, 0, 0);
            modulo.Send(220, 23, 1, 2, 28, 0, 0, 100, 0);

            // Light 15 was never reported in this test and stays hidden.
            Assert.Equal(ViewStates.Invisible, Luz(15).Visibility);
            Assert.Equal(("pista", 100), (Luz(16).Image, Luz(16).Alpha));
            Assert.Equal(("torre", 255), (Luz(17).Image, Luz(17).Alpha));
            Assert.Equal(("pared", 100), (Luz(18).Image, Luz(18).Alpha));
            Assert.Equal(("equalizador", 255), (Luz(23).Image, Luz(23).Alpha));
            // Code 120 stores the row just as 140 does: frame bytes 1 to 8 followed by two zeros.
            Assert.Equal(new byte[] { 17, 1, 2, 98, 0, 100, 100, 0, 0, 0 }, Fila(17));
        }

        [Fact]
        public void J6_DosTramasSeguidasSeGuardanLasDos()
        {
            Inicia();
            // The module answers the power frame with two frames, both read before act_gui runs.
            modulo.FrameReceived += _ =>
            {
                Informa(1, 178);
                Informa(2, 188);
            };
            // The tap's power frame fires the handler above, so both reports arrive inside this
            // one tap.
            Host.Tap(Resource.Id.imageButton9);

            // Byte 6 of both rows is 100, the mode that Informa uses by default.
            Assert.Equal(new byte[] { 1, 1, 2, 178, 0, 0, 100, 0, 0, 0 }, Fila(1));
            Assert.Equal(new byte[] { 2, 1, 2, 188, 0, 0, 100, 0, 0, 0 }, Fila(2));
            Assert.Equal(("mesa", "pared"), (Luz(1).Image, Luz(2).Image));
        }

        [Fact]
        public void J6_SeIgnoranLasTramasConIndice24OMasO255EnLosBytes2o3()
        {
            Inicia();
            // Index 24 is outside lights 0 to 23. The next three frames each carry 255 in byte 2
            // or 3, under codes 140, 120 and 220.
            modulo.Send(140, 24, 1, 2, 178, 0, 0, 100, 0);
            modulo.Send(140, 1, 255, 2, 178, 0, 0, 100, 0);
            modulo.Send(120, 2, 1, 255, 178, 0, 0, 100, 0);
            modulo.Send(220, 3, 255, 2, 178, 0, 0, 100, 0);

            for (int i = 0; i < 24; i++)
            {
                Assert.Equal(new byte[10], Fila(i));
                Assert.Equal(ViewStates.Invisible, Luz(i).Visibility);
            }
        }

        [Fact]
        public void J7_El180BorraLaLuz()
        {
            Inicia();
            Informa(4, 178, grupos: 3);
            Informa(20, 178);
            // Code 180 fills columns 0 to 6 of the row with 255, keeps column 7, here grupos 3,
            // and hides the light's button.
            modulo.Send(180, 4);
            modulo.Send(180, 20);

            Assert.Equal(new byte[] { 255, 255, 255, 255, 255, 255, 255, 3, 0, 0 }, Fila(4));
            Assert.Equal(ViewStates.Invisible, Luz(4).Visibility);
            Assert.Equal(ViewStates.Invisible, Luz(20).Visibility);
        }

        [Fact]
        public void J8_El190OcultaLasLucesYAtenuaLosControlesYEl220LosRestaura()
        {
            Inicia();
            Informa(0, 178);
            Informa(23, 188);
            // Code 190 hides every light and sets the controls' alpha to 50.
            modulo.Send(190);

            Assert.All(Enumerable.Range(0, 24), i => Assert.Equal(ViewStates.Invisible, Luz(i).Visibility));
            Assert.All(controles, id => Assert.Equal(50, Vista<View>(id).Alpha));

            // A 220 report restores alpha 255 and shows light 23 again. Light 0 stays hidden
            // because it was not reported again.
            modulo.Send(220, 23, 1, 2, 188, 0, 0, 100, 0);
            Assert.All(controles, id => Assert.Equal(255, Vista<View>(id).Alpha));
            Assert.Equal(ViewStates.Visible, Luz(23).Visibility);
            Assert.Equal("pared", Luz(23).Image);
            Assert.Equal(ViewStates.Invisible, Luz(0).Visibility);
        }

        [Fact]
        public void J9_TocarUnaLuzAbreLaPantallaDeSuTipo()
        {
            Inicia();
            var tipos = new (byte tipo, System.Type pantalla, int salir)[]
            {
                (178, typeof(ORDENREMOTORF), Resource.Id.BSALIR), (98, typeof(ORDENREMOTORF), Resource.Id.BSALIR),
                (88, typeof(ORDENREMOTORF), Resource.Id.BSALIR), (188, typeof(ORDENPARED), Resource.Id.bt_cerrar_GP),
                (28, typeof(ORDENPARED), Resource.Id.bt_cerrar_GP), (68, typeof(ORDENPISTA), Resource.Id.BSALIR_TABLA)
            };
            for (byte i = 0; i < tipos.Length; i++)
            {
                // Lights 15 to 20 get the six types in order, so light 15 has type 178 and light
                // 20 has type 68.
                Informa((byte)(i + 15), tipos[i].tipo);
            }
            // From the last light down, so that a tap that reached the light below would show.
            for (int i = tipos.Length - 1; i >= 0; i--)
            {
                // Each light's type opens its screen, and that screen's own close button returns
                // to MainActivity. The tapped light then shows "wificoninc", while the light below
                // keeps its icon.
                Host.Tap(Luz(i + 15).Id);

                Assert.IsType(tipos[i].pantalla, Host.Top);
                Host.Tap(tipos[i].salir);
                Assert.Equal("wificoninc", Luz(i + 15).Image);
                Assert.NotEqual("wificoninc", Luz(i + 14).Image);
            }
        }

        [Fact]
        public void J9_UnaLuzDeOtroTipoNoAbreNada()
        {
            Inicia();
            Informa(2, 198);
            // Type 198 opens no screen, but the tapped light still shows "wificoninc".
            Host.Tap(Luz(2).Id);

            Assert.IsType<MainActivity>(Host.Top);
            Assert.Equal("wificoninc", Luz(2).Image);
        }
    }
}
