/*
 * Drives the app through a simulated host: each test starts the device, reports lights by number,
 * type and group mask, then taps or long-presses views and checks which activity is on top, the
 * frames the module received and the rows of the device table. Single-light order screens are
 * chosen by type and write mode and value into the row. The group order screen sends header 123
 * frames. The group configuration screen sends 175 frames carrying the new masks. The element
 * configuration screen sends colour and effect frames or erases the light.
 */
using System.Linq;
using System.Threading;
using Android.App;
using Android.Views;
using Android.Widget;
using Xunit;

namespace QUAROTEC.Tests
{
    /// <summary>
    /// The order and configuration screens, opened from the main screen as a user does.
    /// </summary>
    public class PantallasTests : Dispositivo
    {
        /// <summary>
        /// Light 3 of this type opens its screen; each button there must bring back the frame
        /// [170,3,modo,valor,0,0], and light 17 must keep its row.
        /// </summary>
        void OrdenaLuz<T>(byte tipo, params (int id, byte modo, byte valor)[] botones)
        {
            // Light 17 gets mask 6 so the final check proves that orders on light 3 never touch
            // another row.
            Inicia();
            Informa(3, tipo);
            Informa(17, 88, grupos: 6);
            foreach (var (id, modo, valor) in botones)
            {
                // The screen is reopened for every button because choosing one returns to
                // MainActivity.
                Host.Tap(Luz(3).Id);
                Assert.IsType<T>(Host.Top);
                Host.Tap(id);

                Assert.IsType<MainActivity>(Host.Top);
                Assert.Equal(Trama(170, 3, modo, valor, 0, 0), modulo.Frames.Last());
                // As asserted, byte 3 holds the type, bytes 4 and 5 the last mode and value, and
                // byte 7 the group mask.
                Assert.Equal(new byte[] { 3, 1, 2, tipo, modo, valor, 100, 0, 0, 0 }, Fila(3));
            }
            Assert.Equal(new byte[] { 17, 1, 2, 88, 0, 0, 100, 6, 0, 0 }, Fila(17));
        }

        /// <summary>
        /// The value is not always the number in the id: S19 sends 30.
        /// </summary>
        [Fact]
        public void J10_ORDENREMOTORF() => OrdenaLuz<ORDENREMOTORF>(178,
            (Resource.Id.c5, 100, 5), (Resource.Id.c21, 100, 21), (Resource.Id.S3, 50, 3),
            (Resource.Id.S19, 50, 30), (Resource.Id.a13, 200, 13));

        /// <summary>
        /// bt_secrota_GP sends 19 while bt_secrota_PD sends 30.
        /// </summary>
        [Fact]
        public void J11_ORDENPARED() => OrdenaLuz<ORDENPARED>(188,
            (Resource.Id.bt_color3_PD, 100, 3), (Resource.Id.bt_rojo_GP, 100, 10), (Resource.Id.bt_colorrota_GP, 100, 21),
            (Resource.Id.bt_sec4_GP, 50, 4), (Resource.Id.bt_secrota_GP, 50, 19), (Resource.Id.bt_secrota_PD, 50, 30),
            (Resource.Id.bt_audio2_GP, 200, 2));

        /// <summary>
        /// The two white buttons differ: color_blanco sends 0 and bcolorBlanco sends 19.
        /// </summary>
        [Fact]
        public void J12_ORDENPISTA() => OrdenaLuz<ORDENPISTA>(68,
            (Resource.Id.color_blanco, 100, 0), (Resource.Id.color_amarillo, 100, 9), (Resource.Id.bcolorBlanco, 100, 19),
            (Resource.Id.bcolrot, 100, 21), (Resource.Id.bsec19, 50, 19), (Resource.Id.bsec20, 50, 30),
            (Resource.Id.baudio1, 200, 1));

        [Fact]
        public void J13_ORDENGRUPO()
        {
            Inicia();
            Informa(3, 178, grupos: 4);
            var botones = new (int id, byte modo, byte valor)[]
            {
                (Resource.Id.bt_rojo_GP, 100, 10), (Resource.Id.bt_colorrota_GP, 100, 21), (Resource.Id.bt_sec5_GP, 50, 5),
                (Resource.Id.bt_secrota_GP, 50, 30), (Resource.Id.bt_audio13_GP, 200, 13)
            };
            foreach (var (id, modo, valor) in botones)
            {
                Host.Tap(Resource.Id.imageButton3);
                Assert.IsType<ORDENGRUPO>(Host.Top);
                Host.Tap(id);

                // Group orders use header 123 with 123 instead of zeros in the last two bytes.
                Assert.Equal(Trama(123, 3, modo, valor, 123, 123), modulo.Frames.Last());
            }
            // Unlike single-light orders, group orders leave mode and value in the row at zero.
            Assert.Equal(new byte[] { 3, 1, 2, 178, 0, 0, 100, 4, 0, 0 }, Fila(3));
        }

        [Fact]
        public void LasSalidasNoEnvianNadaYDejanLaTabla()
        {
            Inicia();
            Informa(0, 178);
            Informa(1, 188);
            Informa(2, 68);
            // Clone copies the bytes, so the final check compares against the state before any
            // screen opened rather than against the same array.
            var tabla = (byte[,])Principal.tabla_disp.Clone();
            var salidas = new (int abre, int salir)[]
            {
                (Luz(0).Id, Resource.Id.BSALIR), (Luz(1).Id, Resource.Id.bt_cerrar_GP), (Luz(2).Id, Resource.Id.BSALIR_TABLA),
                (Resource.Id.imageButton1, Resource.Id.bt_cerrar_GP)
            };
            foreach (var (abre, salir) in salidas)
            {
                Host.Tap(abre);
                Host.Tap(salir);
            }
            Host.Hold(Luz(0).Id);
            Host.Tap(Resource.Id.ok);

            Assert.IsType<MainActivity>(Host.Top);
            // Only the frame present before the taps remains, so no exit sent anything.
            Assert.Single(modulo.Frames);
            Assert.Equal(tabla, Principal.tabla_disp);
        }

        [Fact]
        public void J14_CONFIGRUPOS()
        {
            Inicia();
            // Masks: 4 puts light 2 in group 3, 1 puts light 5 in group 1, and 5 puts light 16 in
            // groups 1 and 3.
            Informa(2, 188, grupos: 4);
            Informa(5, 28, grupos: 1);
            Informa(16, 178, grupos: 5);
            Host.Hold(Resource.Id.imageButton3);

            Assert.IsType<CONFIGRUPOS>(Host.Top);
            var grupos = new[] { Resource.Id.GRP1, Resource.Id.GRP2, Resource.Id.GRP3, Resource.Id.GRP4, Resource.Id.GRP5, Resource.Id.GRP6, Resource.Id.GRP7, Resource.Id.GRP8 };
            Assert.Equal(new[] { Resource.Id.GRP3 }, grupos.Where(id => Vista<View>(id).Visibility == ViewStates.Visible));
            // RP ids are offset by one from light numbers: RP3 is light 2, RP6 light 5, RP17 light
            // 16. Group members show alpha 255 and others 50. RP16 is light 15, which was never
            // reported.
            Assert.Equal(("pared3", 255), (Vista<ImageButton>(Resource.Id.RP3).Image, Vista<ImageButton>(Resource.Id.RP3).Alpha));
            Assert.Equal(("equalizer", 50), (Vista<ImageButton>(Resource.Id.RP6).Image, Vista<ImageButton>(Resource.Id.RP6).Alpha));
            Assert.Equal(("mesa", 255), (Vista<ImageButton>(Resource.Id.RP17).Image, Vista<ImageButton>(Resource.Id.RP17).Alpha));
            Assert.Equal(ViewStates.Invisible, Vista<View>(Resource.Id.RP16).Visibility);

            // A tap adds light 5; a long press removes light 2, then light 16.
            Host.Tap(Resource.Id.RP6);
            Assert.Equal(255, Vista<View>(Resource.Id.RP6).Alpha);
            Host.Hold(Resource.Id.RP3);
            Assert.Equal(50, Vista<View>(Resource.Id.RP3).Alpha);
            Host.Hold(Resource.Id.RP17);
            Host.Tap(Resource.Id.RP);

            Assert.IsType<MainActivity>(Host.Top);
            // Masks go from 4 to 0, 1 to 5 and 5 to 1. The fifth byte is 175 for the tapped light
            // and 177 for the held ones, and light 5's row keeps 175 in byte 8.
            Assert.Equal(new[] { Trama(175, 2, 175, 0, 177, 0), Trama(175, 5, 175, 5, 175, 0), Trama(175, 16, 175, 1, 177, 0) }, modulo.Frames.Skip(1));
            Assert.Equal(new byte[] { 5, 1, 2, 28, 0, 0, 100, 5, 175, 0 }, Fila(5));
        }

        [Fact]
        public void J14_LaPulsacionLargaInvierteElBitDelGrupo()
        {
            Inicia();
            Informa(0, 178, grupos: 2);
            Host.Hold(Resource.Id.imageButton2);
            // Two long presses clear bit 1 and then set it again.
            Host.Hold(Resource.Id.RP1);
            Host.Hold(Resource.Id.RP1);
            Host.Tap(Resource.Id.RP);

            // The mask is back to 2, yet the frame still carries 177, as after any long press.
            Assert.Equal(Trama(175, 0, 175, 2, 177, 0), modulo.Frames.Last());
        }

        [Fact]
        public void J14_LaPantallaSigueAtendiendoEntreLasTramas()
        {
            Inicia();
            Informa(0, 178);
            Informa(1, 178);
            byte[] fila = null;
            modulo.FrameReceived += trama =>
            {
                if (trama[0] == 175 && trama[1] == 0)
                {
                    // Light 5 is reported from another thread while frames are still being sent.
                    // The row read at light 1's frame must already show it, so the screen has to
                    // handle reports between frames.
                    new Thread(() => Informa(5, 88)).Start();
                }
                if (trama[0] == 175 && trama[1] == 1)
                {
                    fila = Fila(5);
                }
            };
            Host.Hold(Resource.Id.imageButton1);
            // Closing without changes must still send frames for lights 0 and 1, or fila stays
            // null.
            Host.Tap(Resource.Id.RP);

            Assert.Equal(new byte[] { 5, 1, 2, 88, 0, 0, 100, 0, 0, 0 }, fila);
        }

        [Fact]
        public void J15_CONFIGELEMENTO()
        {
            Inicia();
            Informa(3, 178);
            Informa(17, 88, grupos: 6);
            Host.Hold(Luz(3).Id);

            Assert.Equal("CONFIGURACION DE LA LUZ # 3", Vista<TextView>(Resource.Id.TXELEMENTO).Text);
            Host.Slide(Resource.Id.vrojo, 255);
            Host.Slide(Resource.Id.vverde, 128);
            Host.Slide(Resource.Id.vazul, 64);
            // Channels 255, 128 and 64 are FF, 80 and 40 in hex, after an FF alpha.
            Assert.Equal("#FFFF8040", Vista<View>(Resource.Id.paleta).Background.ToString());
            Host.Tap(Resource.Id.paleta);

            Assert.Equal(Trama(170, 3, 30, 255, 128, 64), modulo.Frames.Last());
            var botones = new[] { Resource.Id.btflash, Resource.Id.btsonido, Resource.Id.btrota_estados, Resource.Id.btsecuencia };
            for (byte k = 0; k < botones.Length; k++)
            {
                Host.Hold(Luz(3).Id);
                Host.Tap(botones[k]);
                // Each effect button sends mode 200 with 31 to 34, and green and blue stay 128 and
                // 64 after reopening.
                Assert.Equal(Trama(170, 3, 200, (byte)(31 + k), 128, 64), modulo.Frames.Last());
            }
            // The last effect leaves value 34, and bytes 8 and 9 keep green and blue.
            Assert.Equal(new byte[] { 3, 1, 2, 178, 200, 34, 100, 0, 128, 64 }, Fila(3));
            Assert.Equal(new byte[] { 17, 1, 2, 88, 0, 0, 100, 6, 0, 0 }, Fila(17));

            Host.Tap(Luz(3).Id);
            // Configuring leaves the type at 178, so a tap still opens its order screen.
            Assert.IsType<ORDENREMOTORF>(Host.Top);
        }

        [Fact]
        public void J15_BorrarLaLuz()
        {
            Inicia();
            Informa(3, 178);
            Host.Hold(Luz(3).Id);
            Host.Tap(Resource.Id.btcolor);

            // Erasing sends header 65 and fills all ten bytes of the row with 255.
            Assert.Equal(Trama(65, 3, 255, 255, 123, 123), modulo.Frames.Last());
            Assert.Equal(Enumerable.Repeat((byte)255, 10), Fila(3));
        }
    }
}
