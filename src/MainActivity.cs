/*
 * Runs a landscape Android screen that controls up to 24 lights and 8 groups over a Bluetooth
 * serial link. It opens an RFCOMM socket to a paired device found by name, starts a background
 * reader, and writes fixed 15-byte command frames built in txbuffer. Incoming frames are posted to
 * the UI thread, where act_gui stores them as rows of tabla_disp and dibuja redraws the matching
 * light button. Light and group buttons flatten tabla_disp into tabla_disp2 and open a child
 * screen; its reply comes back through OnActivityResult, whose flag byte picks the command to
 * send. CheckBt must run before Connect, and each send method fetches btSocket.OutputStream first,
 * catching any exception from that fetch or from the write.
 */
using System;
using System.Linq;
using System.Text;
using System.Threading.Tasks;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using System.IO;
using System.Threading;
using Android.Bluetooth;
using Java.Lang;
using Java.IO;
using Java.Util;

namespace QUAROTEC
{
    /// <summary>
    /// Landscape launcher activity; this one class holds both the Bluetooth link and the light
    /// table that every screen it opens receives.
    /// </summary>
    [Activity(Label = "ANDRAX CONTROL", MainLauncher = true, ScreenOrientation = Android.Content.PM.ScreenOrientation.Landscape)]
    public class MainActivity : Activity
    {
        /// <summary>
        /// Set by CheckBt from BluetoothAdapter.DefaultAdapter and left null on a device with no
        /// Bluetooth, which OnCreate and the power button check before calling Connect.
        /// </summary>
        public BluetoothAdapter mBluetoothAdapter = null;
        /// <summary>
        /// Created and connected in Connect; the reader reads from it and every send method takes
        /// its OutputStream. Each new Connect replaces it, and the reader compares against it to
        /// tell whether its own link is still the current one.
        /// </summary>
        public BluetoothSocket btSocket = null;
        /// <summary>
        /// Fetched again from btSocket before each write rather than kept from the connect.
        /// </summary>
        public Stream outStream = null;
        /// <summary>
        /// Set by beginListenForData from the current socket; the reader task reads through this
        /// field.
        /// </summary>
        public Stream inStream = null;
        /// <summary>
        /// Shared outgoing frame. Every send writes all 15 bytes, but only indices 0..5 are ever
        /// assigned, so bytes 6..14 stay 0, and any of 0..5 a method does not set keep the previous
        /// frame's value; for example Connect's handshake carries bytes 4 and 5 over from the last
        /// command.
        /// </summary>
        byte[] txbuffer = new byte[15];
        /// <summary>
        /// The standard Serial Port Profile service UUID, used to open the RFCOMM socket.
        /// </summary>
        private static UUID MY_UUID = UUID.FromString("00001101-0000-1000-8000-00805F9B34FB");
        /// <summary>
        /// Last light button pressed (0..23). OnActivityResult uses it for BANDERADISP and
        /// BORRA_DISP replies, so it must still name the light whose screen was opened when the
        /// reply arrives.
        /// </summary>
        byte DSELECCIONADO = 1;
        public byte GSELECCIONADO;
        /// <summary>
        /// Cycled by the color-temperature button through 1..18; starting at 10 means the first
        /// press sends 11.
        /// </summary>
        byte COLORTEMP = 10;
        /// <summary>
        /// Filled from bytes 241..244 of a child screen's reply: BANDERARESP chooses the action,
        /// and ESTADOGRUPO and VALORGRUPO become bytes 2 and 3 of the group frame.
        /// </summary>
        byte BANDERARESP;
        byte ESTADOGRUPO;
        byte VALORGRUPO;
        /// <summary>
        /// Frame handed to act_gui. The reader swaps in a new array on the UI thread for each read,
        /// so act_gui always sees one whole read.
        /// </summary>
        byte[] rxbuffer = new byte[15];
        /// <summary>
        /// Only slot 0 of RX0..RX4 is written, from the reader thread, with bytes 0..4 of each
        /// received frame.
        /// </summary>
        byte[] RX0 = new byte[15];
        byte[] RX1 = new byte[15];
        byte[] RX2 = new byte[15];
        byte[] RX3 = new byte[15];
        byte[] RX4 = new byte[15];
        int bytes;
        public int ESTADO = 100;
        /// <summary>
        /// 100 after a successful Connect; the reader sets it to 0 when its link fails. Any value
        /// other than 100 lets OnCreate and the power button try Connect again.
        /// </summary>
        private int banderabt;
        /// <summary>
        /// Light index from the last frame. The int copy is the one shifted into a button id
        /// offset, so the byte stays a valid row index.
        /// </summary>
        byte DISREGISTRADO;
        int DISREGISTRADO2;
        /// <summary>
        /// One row per light 0..23, ten columns. Columns 0..7 come from received frames: 0 the
        /// index, 3 the type code tested in dibuja and cargapantalla, 6 the value dibuja tests for
        /// COLOR or 0. Columns 8 and 9 are filled only from child-screen replies. A row of 255s
        /// marks a removed light; an all-zero row is one never filled since start.
        /// </summary>
        public byte[,] tabla_disp = new byte[24, 10];
        /// <summary>
        /// Row-major copy of tabla_disp passed to child screens: entry row*10+col, so row 3 column
        /// 4 lands at 34. Entries 0..239 hold the table and 241 the selected light or group.
        /// </summary>
        public byte[] tabla_disp2 = new byte[250];
        //peticiones
        public const byte BANDERADISP = 170;
        public const byte BANDERA_ACTGRUP = 175;
        public const byte BANDERAGRUP = 123;
        public const byte BORRA_DISP = 65;
        //codigos RX1
        public const byte COLOR = 100;
        public const byte COLORGB = 30;
        public const byte COLORGB_G = 35;
        public const byte COLORGB_B = 40;
        public const byte SECUENCIA = 50;
        public const byte FLASH = 160;
        public const byte SONIDO = 200;
        public const byte SINCRONIZADO = 231;
        public const byte ROTA_ESTADOS = 210;
        /// <summary>
        /// Type codes held in column 3: dibuja picks an icon from them and cargapantalla picks
        /// which screen to open.
        /// </summary>
        public const byte MESA = 178;
        public const byte PARED = 188;
        public const byte ESCALERA = 198;
        public const byte PANEL = 88;
        public const byte TORRE = 98;
        public const byte PISTA = 68;
        public const byte EQUALIZADOR = 28;
        //codigos RX2
        public const byte COLOR0 = 0;
        /// <summary>
        /// Values 1..18, COLOR1..COLOR9 then ROJO..SAPOTE, are the range the color-temperature
        /// button cycles through.
        /// </summary>
        public const byte COLOR1 = 1;
        public const byte COLOR2 = 2;
        public const byte COLOR3 = 3;
        public const byte COLOR4 = 4;
        public const byte COLOR5 = 5;
        public const byte COLOR6 = 6;
        public const byte COLOR7 = 7;
        public const byte COLOR8 = 8;
        public const byte COLOR9 = 9;
        /// <summary>
        /// Sent as the value byte together with COLOR by the whole-system buttons ROJO, VERDE,
        /// AZUL, FUSCIA, BLANCO, APAGADO and ROTACOLOR.
        /// </summary>
        public const byte ROJO = 10;
        public const byte VERDE = 11;
        public const byte AZUL = 12;
        public const byte FUSCIA = 13;
        public const byte LIMA = 14;
        public const byte AGUAMARINA = 15;
        public const byte AMARILLO = 16;
        public const byte VIOLETA = 17;
        public const byte SAPOTE = 18;
        public const byte BLANCO = 19;
        public const byte APAGADO = 20;
        public const byte ROTACOLOR = 21;
        // codigos RX4
        public const byte SECUENCIA1 = 1;
        public const byte SECUENCIA2 = 2;
        public const byte SECUENCIA3 = 3;
        public const byte SECUENCIA4 = 4;
        public const byte SECUENCIA5 = 5;
        public const byte SECUENCIA6 = 6;
        public const byte SECUENCIA7 = 7;
        public const byte SECUENCIA8 = 8;
        public const byte SECUENCIA9 = 9;
        public const byte SECUENCIA10 = 10;
        public const byte SECUENCIA11 = 11;
        public const byte SECUENCIA12 = 12;
        public const byte SECUENCIA13 = 13;
        public const byte SECUENCIA14 = 14;
        /// <summary>
        /// SECUENCIA15 and SECUENCIA16 are the values the two sequence buttons send with SECUENCIA.
        /// </summary>
        public const byte SECUENCIA15 = 15;
        public const byte SECUENCIA16 = 16;
        public const byte SECUENCIA17 = 17;
        public const byte SECUENCIA18 = 18;
        public const byte SECUENCIA19 = 19;
        //CODIGO RX5
        public const byte AUDIO1 = 1;
        public const byte AUDIO2 = 2;
        public const byte AUDIO3 = 3;
        public const byte AUDIO4 = 4;
        /// <summary>
        /// AUDIO5 is the value the sound button sends with SONIDO.
        /// </summary>
        public const byte AUDIO5 = 5;
        public const byte AUDIO6 = 6;
        public const byte AUDIO7 = 7;
        public const byte AUDIO8 = 8;
        public const byte AUDIO9 = 9;
        public const byte AUDIO10 = 10;
        public const byte AUDIO11 = 11;
        public const byte AUDIO12 = 12;
        public const byte AUDIO13 = 13;
        /// <summary>
        /// Loop counters kept as fields and shared by OnActivityResult and borraDISP; conta4 is a
        /// byte so it can be passed straight to ordenCONFIGGRUPO.
        /// </summary>
        public int conta1, conta2, conta3;
        public byte conta4;
        /// <summary>
        /// Builds the screen, tries the Bluetooth connection once, then wires every button: group
        /// buttons 1..8, whole-system buttons that all target group 0, light buttons 0..23 and the
        /// power button.
        /// </summary>
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            // Set our view from the "main" layout resource
            SetContentView(Resource.Layout.Main);

            // Power, off and group buttons. Connect shows boff and b1..b8 only after a successful
            // link and hides them when the connect throws.
            ImageButton bon = FindViewById<ImageButton>(Resource.Id.imageButton9);
            ImageButton boff = FindViewById<ImageButton>(Resource.Id.imageButton10);
            ImageButton b1 = FindViewById<ImageButton>(Resource.Id.imageButton1);
            ImageButton b2 = FindViewById<ImageButton>(Resource.Id.imageButton2);
            ImageButton b3 = FindViewById<ImageButton>(Resource.Id.imageButton3);
            ImageButton b4 = FindViewById<ImageButton>(Resource.Id.imageButton4);
            ImageButton b5 = FindViewById<ImageButton>(Resource.Id.imageButton5);
            ImageButton b6 = FindViewById<ImageButton>(Resource.Id.imageButton6);
            ImageButton b7 = FindViewById<ImageButton>(Resource.Id.imageButton7);
            ImageButton b8 = FindViewById<ImageButton>(Resource.Id.imageButton8);
            // CheckBt fills mBluetoothAdapter, which the guard below and Connect both need, so it
            // must run first.
            CheckBt();
            // Connect runs only while banderabt is not 100, the value Connect sets on success, and
            // only on a device with an adapter.
            if (banderabt != 100 && mBluetoothAdapter != null)
            {
                Connect();
            }

            // A short press on group button n stores n in GSELECCIONADO and opens the group
            // command screen; byte 244 of the reply overwrites GSELECCIONADO before ordenGRUPO
            // sends it.
            b1.Click += delegate
            {
                GSELECCIONADO = 1;
                cargagrupo(GSELECCIONADO);
            };
            b2.Click += delegate
            {
                GSELECCIONADO = 2;
                cargagrupo(GSELECCIONADO);
            };
            b3.Click += delegate
            {
                GSELECCIONADO = 3;
                cargagrupo(GSELECCIONADO);
            };
            b4.Click += delegate
            {
                GSELECCIONADO = 4;
                cargagrupo(GSELECCIONADO);
            };
            b5.Click += delegate
            {
                GSELECCIONADO = 5;
                cargagrupo(GSELECCIONADO);
            };
            b6.Click += delegate
            {
                GSELECCIONADO = 6;
                cargagrupo(GSELECCIONADO);
            };
            b7.Click += delegate
            {
                GSELECCIONADO = 7;
                cargagrupo(GSELECCIONADO);
            };
            b8.Click += delegate
            {
                GSELECCIONADO = 8;
                cargagrupo(GSELECCIONADO);
            };

            // A long press on a group button opens the group configuration screen instead; both
            // screens get the same flattened table.
            b1.LongClick += delegate
            {
                GSELECCIONADO = 1;
                cargacfgrupo(GSELECCIONADO);
            };
            b2.LongClick += delegate
            {
                GSELECCIONADO = 2;
                cargacfgrupo(GSELECCIONADO);
            };
            b3.LongClick += delegate
            {
                GSELECCIONADO = 3;
                cargacfgrupo(GSELECCIONADO);
            };
            b4.LongClick += delegate
            {
                GSELECCIONADO = 4;
                cargacfgrupo(GSELECCIONADO);
            };
            b5.LongClick += delegate
            {
                GSELECCIONADO = 5;
                cargacfgrupo(GSELECCIONADO);
            };
            b6.LongClick += delegate
            {
                GSELECCIONADO = 6;
                cargacfgrupo(GSELECCIONADO);
            };
            b7.LongClick += delegate
            {
                GSELECCIONADO = 7;
                cargacfgrupo(GSELECCIONADO);
            };
            b8.LongClick += delegate
            {
                GSELECCIONADO = 8;
                cargacfgrupo(GSELECCIONADO);
            };

            ImageButton rojo = FindViewById<ImageButton>(Resource.Id.imageButton11);
            ImageButton verde = FindViewById<ImageButton>(Resource.Id.imageButton12);
            ImageButton azul = FindViewById<ImageButton>(Resource.Id.imageButton13);
            ImageButton fusia = FindViewById<ImageButton>(Resource.Id.imageButton14);
            ImageButton rotacolor = FindViewById<ImageButton>(Resource.Id.imageButton15);
            ImageButton secuencia15 = FindViewById<ImageButton>(Resource.Id.imageButton16);
            ImageButton secuencia16 = FindViewById<ImageButton>(Resource.Id.imageButton17);
            ImageButton blanco = FindViewById<ImageButton>(Resource.Id.imageButton18);
            ImageButton apagado = FindViewById<ImageButton>(Resource.Id.imageButton19);
            ImageButton sonido = FindViewById<ImageButton>(Resource.Id.imageButton20);
            ImageButton colortemp = FindViewById<ImageButton>(Resource.Id.imageButton45);

            // These buttons set GSELECCIONADO to 0 and send a group frame at once, without opening
            // a screen: group 0, a command code from the RX1 list, and a value.
            rojo.Click += delegate
            {
                GSELECCIONADO = 0;
                ordenGRUPOTOT(GSELECCIONADO, COLOR, ROJO);
            };
            verde.Click += delegate
            {
                GSELECCIONADO = 0;
                ordenGRUPOTOT(GSELECCIONADO, COLOR, VERDE);
            };
            azul.Click += delegate
            {
                GSELECCIONADO = 0;
                ordenGRUPOTOT(GSELECCIONADO, COLOR, AZUL);
            };
            fusia.Click += delegate
            {
                GSELECCIONADO = 0;
                ordenGRUPOTOT(GSELECCIONADO, COLOR, FUSCIA);
            };
            rotacolor.Click += delegate
            {
                GSELECCIONADO = 0;
                ordenGRUPOTOT(GSELECCIONADO, COLOR, ROTACOLOR);
            };
            secuencia15.Click += delegate
            {
                GSELECCIONADO = 0;
                ordenGRUPOTOT(GSELECCIONADO, SECUENCIA, SECUENCIA15);
            };
            secuencia16.Click += delegate
            {
                GSELECCIONADO = 0;
                ordenGRUPOTOT(GSELECCIONADO, SECUENCIA, SECUENCIA16);
            };
            blanco.Click += delegate
            {
                GSELECCIONADO = 0;
                ordenGRUPOTOT(GSELECCIONADO, COLOR, BLANCO);
            };
            apagado.Click += delegate
            {
                GSELECCIONADO = 0;
                ordenGRUPOTOT(GSELECCIONADO, COLOR, APAGADO);
            };
            sonido.Click += delegate
            {
                GSELECCIONADO = 0;
                ordenGRUPOTOT(GSELECCIONADO, SONIDO, AUDIO5);
            };
            colortemp.Click += delegate
            {
                GSELECCIONADO = 0;
                // Worked: from 18 a press makes 19, which wraps to 1, so 1 is sent. From the start
                // the values sent run 11..18, then 1..18 repeating.
                COLORTEMP++;
                if (COLORTEMP >= 19)
                {
                    COLORTEMP = 1;
                }
                ordenGRUPOTOT(GSELECCIONADO, COLOR, COLORTEMP);
            };
            //******************************************************************
            ImageButton d0 = FindViewById<ImageButton>(Resource.Id.imageButton21);
            // A short press on light n records n in DSELECCIONADO and opens the command screen for
            // that light's type.
            d0.Click += delegate
            {
                DSELECCIONADO = 0;
                cargapantalla(DSELECCIONADO);
            };
            // A long press opens the per-light configuration screen, which receives 10-column rows.
            d0.LongClick += delegate
            {
                DSELECCIONADO = 0;
                cargacfelemento(DSELECCIONADO);
            };
            ImageButton d1 = FindViewById<ImageButton>(Resource.Id.imageButton22);
            d1.Click += delegate
            {
                DSELECCIONADO = 1;
                cargapantalla(DSELECCIONADO);
            };
            d1.LongClick += delegate
            {
                DSELECCIONADO = 1;
                cargacfelemento(DSELECCIONADO);
            };
            ImageButton d2 = FindViewById<ImageButton>(Resource.Id.imageButton23);
            d2.Click += delegate
            {
                DSELECCIONADO = 2;
                cargapantalla(DSELECCIONADO);
            };
            d2.LongClick += delegate
            {
                DSELECCIONADO = 2;
                cargacfelemento(DSELECCIONADO);
            };
            ImageButton d3 = FindViewById<ImageButton>(Resource.Id.imageButton24);
            d3.Click += delegate
            {
                DSELECCIONADO = 3;
                cargapantalla(DSELECCIONADO);
            };
            d3.LongClick += delegate
            {
                DSELECCIONADO = 3;
                cargacfelemento(DSELECCIONADO);
            };
            ImageButton d4 = FindViewById<ImageButton>(Resource.Id.imageButton25);
            d4.Click += delegate
            {
                DSELECCIONADO = 4;
                cargapantalla(DSELECCIONADO);
            };
            d4.LongClick += delegate
            {
                DSELECCIONADO = 4;
                cargacfelemento(DSELECCIONADO);
            }; ImageButton d5 = FindViewById<ImageButton>(Resource.Id.imageButton26);
            d5.Click += delegate
            {
                DSELECCIONADO = 5;
                cargapantalla(DSELECCIONADO);
            };
            d5.LongClick += delegate
            {
                DSELECCIONADO = 5;
                cargacfelemento(DSELECCIONADO);
            };
            ImageButton d6 = FindViewById<ImageButton>(Resource.Id.imageButton27);
            d6.Click += delegate
            {
                DSELECCIONADO = 6;
                cargapantalla(DSELECCIONADO);
            };
            d6.LongClick += delegate
            {
                DSELECCIONADO = 6;
                cargacfelemento(DSELECCIONADO);
            };
            ImageButton d7 = FindViewById<ImageButton>(Resource.Id.imageButton28);
            d7.Click += delegate
            {
                DSELECCIONADO = 7;
                cargapantalla(DSELECCIONADO);
            };
            d7.LongClick += delegate
            {
                DSELECCIONADO = 7;
                cargacfelemento(DSELECCIONADO);
            };
            ImageButton d8 = FindViewById<ImageButton>(Resource.Id.imageButton29);
            d8.Click += delegate
            {
                DSELECCIONADO = 8;
                cargapantalla(DSELECCIONADO);
            };
            d8.LongClick += delegate
            {
                DSELECCIONADO = 8;
                cargacfelemento(DSELECCIONADO);
            };
            ImageButton d9 = FindViewById<ImageButton>(Resource.Id.imageButton30);
            d9.Click += delegate
            {
                DSELECCIONADO = 9;
                cargapantalla(DSELECCIONADO);
            };
            d9.LongClick += delegate
            {
                DSELECCIONADO = 9;
                cargacfelemento(DSELECCIONADO);
            };
            ImageButton d10 = FindViewById<ImageButton>(Resource.Id.imageButton31);
            d10.Click += delegate
            {
                DSELECCIONADO = 10;
                cargapantalla(DSELECCIONADO);
            };
            d10.LongClick += delegate
            {
                DSELECCIONADO = 10;
                cargacfelemento(DSELECCIONADO);
            };
            ImageButton d11 = FindViewById<ImageButton>(Resource.Id.imageButton32);
            d11.Click += delegate
            {
                DSELECCIONADO = 11;
                cargapantalla(DSELECCIONADO);
            };
            d11.LongClick += delegate
            {
                DSELECCIONADO = 11;
                cargacfelemento(DSELECCIONADO);
            };
            ImageButton d12 = FindViewById<ImageButton>(Resource.Id.imageButton33);
            d12.Click += delegate
            {
                DSELECCIONADO = 12;
                cargapantalla(DSELECCIONADO);
            };
            d12.LongClick += delegate
            {
                DSELECCIONADO = 12;
                cargacfelemento(DSELECCIONADO);
            };
            ImageButton d13 = FindViewById<ImageButton>(Resource.Id.imageButton34);
            d13.Click += delegate
            {
                DSELECCIONADO = 13;
                cargapantalla(DSELECCIONADO);
            };
            d13.LongClick += delegate
            {
                DSELECCIONADO = 13;
                cargacfelemento(DSELECCIONADO);
            };
            ImageButton d14 = FindViewById<ImageButton>(Resource.Id.imageButton35);
            d14.Click += delegate
            {
                DSELECCIONADO = 14;
                cargapantalla(DSELECCIONADO);
            };
            d14.LongClick += delegate
            {
                DSELECCIONADO = 14;
                cargacfelemento(DSELECCIONADO);
            };
            ImageButton d15 = FindViewById<ImageButton>(Resource.Id.imageButton36);
            d15.Click += delegate
            {
                DSELECCIONADO = 15;
                cargapantalla(DSELECCIONADO);
            };
            d15.LongClick += delegate
            {
                DSELECCIONADO = 15;
                cargacfelemento(DSELECCIONADO);
            };
            ImageButton d16 = FindViewById<ImageButton>(Resource.Id.imageButton37);
            d16.Click += delegate
            {
                DSELECCIONADO = 16;
                cargapantalla(DSELECCIONADO);
            };
            d16.LongClick += delegate
            {
                DSELECCIONADO = 16;
                cargacfelemento(DSELECCIONADO);
            };
            ImageButton d17 = FindViewById<ImageButton>(Resource.Id.imageButton38);
            d17.Click += delegate
            {
                DSELECCIONADO = 17;
                cargapantalla(DSELECCIONADO);
            };
            d17.LongClick += delegate
            {
                DSELECCIONADO = 17;
                cargacfelemento(DSELECCIONADO);
            };
            ImageButton d18 = FindViewById<ImageButton>(Resource.Id.imageButton39);
            d18.Click += delegate
            {
                DSELECCIONADO = 18;
                cargapantalla(DSELECCIONADO);
            };
            d18.LongClick += delegate
            {
                DSELECCIONADO = 18;
                cargacfelemento(DSELECCIONADO);
            };
            ImageButton d19 = FindViewById<ImageButton>(Resource.Id.imageButton40);
            d19.Click += delegate
            {
                DSELECCIONADO = 19;
                cargapantalla(DSELECCIONADO);
            };
            d19.LongClick += delegate
            {
                DSELECCIONADO = 19;
                cargacfelemento(DSELECCIONADO);
            };
            ImageButton d20 = FindViewById<ImageButton>(Resource.Id.imageButton41);
            d20.Click += delegate
            {
                DSELECCIONADO = 20;
                cargapantalla(DSELECCIONADO);
            };
            d20.LongClick += delegate
            {
                DSELECCIONADO = 20;
                cargacfelemento(DSELECCIONADO);
            };
            ImageButton d21 = FindViewById<ImageButton>(Resource.Id.imageButton42);
            d21.Click += delegate
            {
                DSELECCIONADO = 21;
                cargapantalla(DSELECCIONADO);
            };
            d21.LongClick += delegate
            {
                DSELECCIONADO = 21;
                cargacfelemento(DSELECCIONADO);
            };
            ImageButton d22 = FindViewById<ImageButton>(Resource.Id.imageButton43);
            d22.Click += delegate
            {
                DSELECCIONADO = 22;
                cargapantalla(DSELECCIONADO);
            };
            d22.LongClick += delegate
            {
                DSELECCIONADO = 22;
                cargacfelemento(DSELECCIONADO);
            };
            ImageButton d23 = FindViewById<ImageButton>(Resource.Id.imageButton44);
            d23.Click += delegate
            {
                DSELECCIONADO = 23;
                cargapantalla(DSELECCIONADO);
            };
            d23.LongClick += delegate
            {
                DSELECCIONADO = 23;
                cargacfelemento(DSELECCIONADO);
            };

            // The power button retries the connection only when the last one is not marked live,
            // then sends the handshake frame again whether or not it connected.
            bon.Click += delegate
            {
                CheckBt();

                // Connect runs only while banderabt is not 100, the value Connect sets on success,
                // and only on a device with an adapter.
                if (banderabt != 100 && mBluetoothAdapter != null)
                {
                    Connect();
                }

                try
                {
                    outStream = btSocket.OutputStream;
                }
                catch (System.Exception e)
                {

                }
                // Handshake frame: bytes 0..3 are 100, bytes 4 and 5 carry over from the last
                // frame, and the rest are 0.
                txbuffer[0] = 100;
                txbuffer[1] = 100;
                txbuffer[2] = 100;
                txbuffer[3] = 100;
                try
                {
                    outStream.Write(txbuffer, 0, txbuffer.Length);
                }
                catch (System.Exception e)
                {

                }
            };
        }
        /// <summary>
        /// Handles every child screen's reply. All screens are started with request code 0, so the
        /// flag at byte 241 of the returned array, not requestCode, selects the action, and the
        /// array needs at least 245 bytes because 241..244 are read. On the way out entry 241 held
        /// the selection; on the way back it holds the flag. The method is async void so the group
        /// loop can pause between frames without blocking the UI thread.
        /// </summary>
        protected override async void OnActivityResult(int requestCode, Result resultCode, Android.Content.Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);
            // A cancelled screen leaves the table and the selections untouched.
            if (resultCode == Result.Ok)
            {
                //regreso
                byte[] resultado = data.GetByteArrayExtra("tabla_disp3");
                BANDERARESP = resultado[241];
                ESTADOGRUPO = resultado[242];
                VALORGRUPO = resultado[243];
                GSELECCIONADO = resultado[244];

                // BANDERADISP reply: bytes 0..239 are the edited table in the row-major order
                // cargagrupo writes, so entry row*10+col goes back to [row, col]; then the frame
                // for the light last pressed is sent.
                if (BANDERARESP == BANDERADISP)
                {
                    conta3 = 0;
                    for (conta2 = 0; conta2 < 24; conta2++)
                    {
                        for (conta1 = 0; conta1 < 10; conta1++)
                        {
                            tabla_disp[conta2, conta1] = resultado[conta3];
                            conta3 = conta3 + 1;
                        }
                    }
                    ordenDISP(DSELECCIONADO);
                }
                // BANDERA_ACTGRUP reply: the same table copy, then one group-config frame per
                // light whose columns 1 and 2 are both nonzero, so rows never filled since start
                // are skipped. With three such lights the first frame goes out at once, the second
                // 600 ms later and the third 1200 ms later.
                if (BANDERARESP == BANDERA_ACTGRUP)
                {
                    conta3 = 0;
                    for (conta2 = 0; conta2 < 24; conta2++)
                    {
                        for (conta1 = 0; conta1 < 10; conta1++)
                        {
                            tabla_disp[conta2, conta1] = resultado[conta3];
                            conta3 = conta3 + 1;
                        }
                    }
                    for (conta4 = 0; conta4 < 24; conta4++)
                    {
                        if ((tabla_disp[conta4, 1] != 0) && (tabla_disp[conta4, 2] != 0))
                        {
                            ordenCONFIGGRUPO(conta4);
                            // Spaces the frames 600 ms apart. The UI thread waits without blocking,
                            // so the screen keeps responding in between.
                            await Task.Delay(600);
                        }
                    }
                }
                // BANDERAGRUP reply: sends the group frame for the group in byte 244, with the
                // state and value from bytes 242 and 243.
                if (BANDERARESP == BANDERAGRUP)
                {
                    ordenGRUPO(GSELECCIONADO);
                }

                // BORRA_DISP reply: clears the light last pressed in the table and sends the
                // removal frame.
                if (BANDERARESP == BORRA_DISP)
                {
                    borraDISP(DSELECCIONADO);
                }
            }
        }

        /// <summary>
        /// Loads the default adapter for Connect to use; callers check it for null before calling
        /// Connect.
        /// </summary>
        public void CheckBt()
        {
            mBluetoothAdapter = BluetoothAdapter.DefaultAdapter;
            ImageButton bic = FindViewById<ImageButton>(Resource.Id.imageButton9);

            // With no adapter, Enable is skipped and the error icon is set.
            mBluetoothAdapter?.Enable();

            if (mBluetoothAdapter == null)
            {
                bic.SetImageResource(Resource.Drawable.wificonerror);
            }

            mBluetoothAdapter?.Enable();
        }
        /// <summary>
        /// Looks among already paired devices for one with the name in the query. With none, it
        /// opens the NOBLUE screen and finishes this one. Otherwise it opens an RFCOMM socket with
        /// MY_UUID, shows the group and off buttons on success or hides them when the connect
        /// throws, then sends the handshake frame and starts the reader. Discovery is cancelled
        /// before connecting, because a running scan slows the connect.
        /// </summary>
        public void Connect()
        {
            ImageButton bic = FindViewById<ImageButton>(Resource.Id.imageButton9);
            ImageButton boff = FindViewById<ImageButton>(Resource.Id.imageButton10);
            ImageButton b1 = FindViewById<ImageButton>(Resource.Id.imageButton1);
            ImageButton b2 = FindViewById<ImageButton>(Resource.Id.imageButton2);
            ImageButton b3 = FindViewById<ImageButton>(Resource.Id.imageButton3);
            ImageButton b4 = FindViewById<ImageButton>(Resource.Id.imageButton4);
            ImageButton b5 = FindViewById<ImageButton>(Resource.Id.imageButton5);
            ImageButton b6 = FindViewById<ImageButton>(Resource.Id.imageButton6);
            ImageButton b7 = FindViewById<ImageButton>(Resource.Id.imageButton7);
            ImageButton b8 = FindViewById<ImageButton>(Resource.Id.imageButton8);

            bic.SetImageResource(Resource.Drawable.wificonbusq);

            // Only bonded devices are searched, so the device must already be paired in system
            // settings. FirstOrDefault gives null when none match, and the first match when
            // several share the name.
            global::Android.Bluetooth.BluetoothDevice device = (from bd in mBluetoothAdapter.BondedDevices where bd.Name == "HC-06" select bd).FirstOrDefault();

            // Finish does not end this method; the device != null check below is what keeps the
            // rest from running.
            if (device == null)
            {
                Intent i = new Intent(this, typeof(NOBLUE));
                StartActivity(i);
                Finish();
            }

            if (device != null)
            {
                mBluetoothAdapter.CancelDiscovery();
                try
                {
                    btSocket = device.CreateRfcommSocketToServiceRecord(MY_UUID);
                    // Connect blocks the calling thread, here the UI thread, until the link opens
                    // or throws.
                    btSocket.Connect();

                    bic.SetImageResource(Resource.Drawable.conex);

                    //*************activa************************
                    boff.Visibility = ViewStates.Visible;
                    b1.Visibility = ViewStates.Visible;
                    b2.Visibility = ViewStates.Visible;
                    b3.Visibility = ViewStates.Visible;
                    b4.Visibility = ViewStates.Visible;
                    b5.Visibility = ViewStates.Visible;
                    b6.Visibility = ViewStates.Visible;
                    b7.Visibility = ViewStates.Visible;
                    b8.Visibility = ViewStates.Visible;

                    // Marks the link live, so the guards in OnCreate and in the power button skip
                    // Connect.
                    banderabt = 100;
                }
                catch (System.Exception e)
                {
                    bic.SetImageResource(Resource.Drawable.wificonerror);

                    boff.Visibility = ViewStates.Invisible;
                    b1.Visibility = ViewStates.Invisible;
                    b2.Visibility = ViewStates.Invisible;
                    b3.Visibility = ViewStates.Invisible;
                    b4.Visibility = ViewStates.Invisible;
                    b5.Visibility = ViewStates.Invisible;
                    b6.Visibility = ViewStates.Invisible;
                    b7.Visibility = ViewStates.Invisible;
                    b8.Visibility = ViewStates.Invisible;

                    // Closing the socket after the failed connect can throw too; that is caught
                    // here.
                    try
                    {
                        btSocket.Close();
                    }
                    catch (System.Exception e1)
                    {

                    }
                }
                // Reached after both the success and the catch path above.
                try
                {
                    outStream = btSocket.OutputStream;
                }
                catch (System.Exception e)
                {

                }

                txbuffer[0] = 100;
                txbuffer[1] = 100;
                txbuffer[2] = 100;
                txbuffer[3] = 100;

                try
                {
                    outStream.Write(txbuffer, 0, txbuffer.Length);
                }
                catch (System.Exception e)
                {

                }

                // Each call starts one more reader task on the current btSocket.
                beginListenForData();
            }

        }
        /// <summary>
        /// Starts a background task that reads the socket in a loop and hands each read to act_gui
        /// on the UI thread. The loop stops on the first Java IOException.
        /// </summary>
        public void beginListenForData()
        {
            try
            {
                inStream = btSocket.InputStream;
            }
            catch (System.IO.IOException e) { System.Console.WriteLine(e.Message); }

            // Keeps the socket this reader was started for, so an error from an old link does not
            // mark a newer one as lost.
            BluetoothSocket enlace = btSocket;
            Task.Factory.StartNew(() =>
            {
                while (true)
                {
                    try
                    {
                        // Read blocks until the module sends data. A short read still goes through
                        // act_gui, which checks bytes up to index 8 of the whole buffer. Each Read
                        // fills a new buffer, so it can't overwrite a frame act_gui has yet to read.
                        byte[] trama = new byte[rxbuffer.Length];
                        bytes = inStream.Read(trama, 0, trama.Length);
                        if (bytes > 0)
                        {
                            RX0[0] = trama[0];
                            RX1[0] = trama[1];
                            RX2[0] = trama[2];
                            RX3[0] = trama[3];
                            RX4[0] = trama[4];
                            // Views may only be touched from the UI thread, so the reader posts
                            // act_gui instead of calling it, with this frame in rxbuffer.
                            RunOnUiThread(() =>
                            {
                                rxbuffer = trama;
                                act_gui();
                            });
                        }
                    }
                    catch (Java.IO.IOException e)
                    {
                        RunOnUiThread(() =>
                        {
                            // The link in use is lost: show it, and let the power button connect
                            // again.
                            if (enlace == btSocket)
                            {
                                FindViewById<ImageButton>(Resource.Id.imageButton9).SetImageResource(Resource.Drawable.wificonerror);
                                banderabt = 0;
                            }
                        });
                        break;
                    }
                }
            });
        }
        /// <summary>
        /// Sends a Java string as the bytes GetBytes returns, which uses the platform default
        /// charset, without the 15-byte framing the other send methods use.
        /// </summary>
        public void writeData(Java.Lang.String data)
        {
            try
            {
                outStream = btSocket.OutputStream;
            }
            catch (System.Exception e)
            {

            }

            byte[] msgBuffer = data.GetBytes();

            try
            {
                outStream.Write(msgBuffer, 0, msgBuffer.Length);
            }
            catch (System.Exception e)
            {

            }
        }
        /// <summary>
        /// Decodes one received frame by its first byte. Codes 140, 220 and 120 store bytes 1..8 as
        /// columns 0..7 of the row named by byte 1 and redraw it, 180 marks that row removed, and
        /// 190 hides every light and dims the controls. Any other code changes nothing. Each
        /// row-writing branch checks that byte 1 is below 24, so it stays inside tabla_disp. It
        /// touches views, so it must run on the UI thread.
        /// </summary>
        public void act_gui()
        {
            // Register frame. Frames whose byte 2 or 3 is 255 are ignored; 255 is the removed
            // marker dibuja checks.
            if ((rxbuffer[0] == 140) && (rxbuffer[1] < 24) &&
                (rxbuffer[2] != 255) &&
                (rxbuffer[3] != 255))
            {
                DISREGISTRADO = rxbuffer[1];
                DISREGISTRADO2 = DISREGISTRADO;
                tabla_disp[DISREGISTRADO, 0] = rxbuffer[1];
                tabla_disp[DISREGISTRADO, 1] = rxbuffer[2];
                tabla_disp[DISREGISTRADO, 2] = rxbuffer[3];
                tabla_disp[DISREGISTRADO, 3] = rxbuffer[4];
                tabla_disp[DISREGISTRADO, 4] = rxbuffer[5];
                tabla_disp[DISREGISTRADO, 5] = rxbuffer[6];
                tabla_disp[DISREGISTRADO, 6] = rxbuffer[7];
                tabla_disp[DISREGISTRADO, 7] = rxbuffer[8];
                if (DISREGISTRADO2 < 16)
                {
                    // Worked: light 5 uses button id base+5, and light 15 uses base+15.
                    dibuja(DISREGISTRADO, 2131034138 + DISREGISTRADO2);
                }
                if ((DISREGISTRADO2 >= 16) && DISREGISTRADO2 < 24)
                {
                    // For lights 16..23 the offset is index+1, so light 16 uses base+17.
                    DISREGISTRADO2++;
                    dibuja(DISREGISTRADO, 2131034138 + DISREGISTRADO2);
                }
            }
            // Code 190 hides light buttons 0..23 and dims the controls to alpha 50.
            if (rxbuffer[0] == 190)
            {
                ImageButton d0 = FindViewById<ImageButton>(Resource.Id.imageButton21);
                ImageButton d1 = FindViewById<ImageButton>(Resource.Id.imageButton22);
                ImageButton d2 = FindViewById<ImageButton>(Resource.Id.imageButton23);
                ImageButton d3 = FindViewById<ImageButton>(Resource.Id.imageButton24);
                ImageButton d4 = FindViewById<ImageButton>(Resource.Id.imageButton25);
                ImageButton d5 = FindViewById<ImageButton>(Resource.Id.imageButton26);
                ImageButton d6 = FindViewById<ImageButton>(Resource.Id.imageButton27);
                ImageButton d7 = FindViewById<ImageButton>(Resource.Id.imageButton28);
                ImageButton d8 = FindViewById<ImageButton>(Resource.Id.imageButton29);
                ImageButton d9 = FindViewById<ImageButton>(Resource.Id.imageButton30);
                ImageButton d10 = FindViewById<ImageButton>(Resource.Id.imageButton31);
                ImageButton d11 = FindViewById<ImageButton>(Resource.Id.imageButton32);
                ImageButton d12 = FindViewById<ImageButton>(Resource.Id.imageButton33);
                ImageButton d13 = FindViewById<ImageButton>(Resource.Id.imageButton34);
                ImageButton d14 = FindViewById<ImageButton>(Resource.Id.imageButton35);
                ImageButton d15 = FindViewById<ImageButton>(Resource.Id.imageButton36);
                ImageButton d16 = FindViewById<ImageButton>(Resource.Id.imageButton37);
                ImageButton d17 = FindViewById<ImageButton>(Resource.Id.imageButton38);
                ImageButton d18 = FindViewById<ImageButton>(Resource.Id.imageButton39);
                ImageButton d19 = FindViewById<ImageButton>(Resource.Id.imageButton40);
                ImageButton d20 = FindViewById<ImageButton>(Resource.Id.imageButton41);
                ImageButton d21 = FindViewById<ImageButton>(Resource.Id.imageButton42);
                ImageButton d22 = FindViewById<ImageButton>(Resource.Id.imageButton43);
                ImageButton d23 = FindViewById<ImageButton>(Resource.Id.imageButton44);

                d0.Visibility = ViewStates.Invisible;
                d1.Visibility = ViewStates.Invisible;
                d2.Visibility = ViewStates.Invisible;
                d3.Visibility = ViewStates.Invisible;
                d4.Visibility = ViewStates.Invisible;
                d5.Visibility = ViewStates.Invisible;
                d6.Visibility = ViewStates.Invisible;
                d7.Visibility = ViewStates.Invisible;
                d8.Visibility = ViewStates.Invisible;
                d9.Visibility = ViewStates.Invisible;
                d10.Visibility = ViewStates.Invisible;
                d11.Visibility = ViewStates.Invisible;
                d12.Visibility = ViewStates.Invisible;
                d13.Visibility = ViewStates.Invisible;
                d14.Visibility = ViewStates.Invisible;
                d15.Visibility = ViewStates.Invisible;
                d16.Visibility = ViewStates.Invisible;
                d17.Visibility = ViewStates.Invisible;
                d18.Visibility = ViewStates.Invisible;
                d19.Visibility = ViewStates.Invisible;
                d20.Visibility = ViewStates.Invisible;
                d21.Visibility = ViewStates.Invisible;
                d22.Visibility = ViewStates.Invisible;
                d23.Visibility = ViewStates.Invisible;

                ImageButton boff = FindViewById<ImageButton>(Resource.Id.imageButton10);
                ImageButton b1 = FindViewById<ImageButton>(Resource.Id.imageButton1);
                ImageButton b2 = FindViewById<ImageButton>(Resource.Id.imageButton2);
                ImageButton b3 = FindViewById<ImageButton>(Resource.Id.imageButton3);
                ImageButton b4 = FindViewById<ImageButton>(Resource.Id.imageButton4);
                ImageButton b5 = FindViewById<ImageButton>(Resource.Id.imageButton5);
                ImageButton b6 = FindViewById<ImageButton>(Resource.Id.imageButton6);
                ImageButton b7 = FindViewById<ImageButton>(Resource.Id.imageButton7);
                ImageButton b8 = FindViewById<ImageButton>(Resource.Id.imageButton8);
                boff.SetAlpha(50);
                b1.SetAlpha(50);
                b2.SetAlpha(50);
                b3.SetAlpha(50);
                b4.SetAlpha(50);
                b5.SetAlpha(50);
                b6.SetAlpha(50);
                b7.SetAlpha(50);
                b8.SetAlpha(50);

            }
            // Stores the row like code 140 does, and also brings the controls back to full alpha
            // after a 190 frame dimmed them. Byte 1 is unsigned, so its >= 0 test always holds.
            if (rxbuffer[0] == 220 && rxbuffer[1] >= 0 && rxbuffer[1] < 24 &&
               (rxbuffer[2] != 255) && (rxbuffer[3] != 255))
            {

                DISREGISTRADO = rxbuffer[1];
                DISREGISTRADO2 = DISREGISTRADO;
                tabla_disp[DISREGISTRADO, 0] = rxbuffer[1];
                tabla_disp[DISREGISTRADO, 1] = rxbuffer[2];
                tabla_disp[DISREGISTRADO, 2] = rxbuffer[3];
                tabla_disp[DISREGISTRADO, 3] = rxbuffer[4];
                tabla_disp[DISREGISTRADO, 4] = rxbuffer[5];
                tabla_disp[DISREGISTRADO, 5] = rxbuffer[6];
                tabla_disp[DISREGISTRADO, 6] = rxbuffer[7];
                tabla_disp[DISREGISTRADO, 7] = rxbuffer[8];

                ImageButton boff = FindViewById<ImageButton>(Resource.Id.imageButton10);
                ImageButton b1 = FindViewById<ImageButton>(Resource.Id.imageButton1);
                ImageButton b2 = FindViewById<ImageButton>(Resource.Id.imageButton2);
                ImageButton b3 = FindViewById<ImageButton>(Resource.Id.imageButton3);
                ImageButton b4 = FindViewById<ImageButton>(Resource.Id.imageButton4);
                ImageButton b5 = FindViewById<ImageButton>(Resource.Id.imageButton5);
                ImageButton b6 = FindViewById<ImageButton>(Resource.Id.imageButton6);
                ImageButton b7 = FindViewById<ImageButton>(Resource.Id.imageButton7);
                ImageButton b8 = FindViewById<ImageButton>(Resource.Id.imageButton8);
                boff.SetAlpha(255);
                b1.SetAlpha(255);
                b2.SetAlpha(255);
                b3.SetAlpha(255);
                b4.SetAlpha(255);
                b5.SetAlpha(255);
                b6.SetAlpha(255);
                b7.SetAlpha(255);
                b8.SetAlpha(255);
                // Light 0 uses the base id, lights 1..15 add their index, and lights 16..23 add
                // index+1, so light 23 uses base+24.
                if (DISREGISTRADO2 == 0) dibuja(DISREGISTRADO, 2131034138);
                if (DISREGISTRADO2 >= 1 && DISREGISTRADO2 < 16) dibuja(DISREGISTRADO, 2131034138 + DISREGISTRADO2);
                if ((DISREGISTRADO2 >= 16) && DISREGISTRADO2 <= 24) { DISREGISTRADO2++; dibuja(DISREGISTRADO, 2131034138 + DISREGISTRADO2); }
            }
            // Removal frame: columns 0..6 become 255 and column 7 keeps its value, so dibuja hides
            // the button. Bytes 2 and 3 are not checked here.
            if ((rxbuffer[0] == 180) && (rxbuffer[1] < 24))
            {
                DISREGISTRADO = rxbuffer[1];
                DISREGISTRADO2 = DISREGISTRADO;
                tabla_disp[DISREGISTRADO, 0] = 255;
                tabla_disp[DISREGISTRADO, 1] = 255;
                tabla_disp[DISREGISTRADO, 2] = 255;
                tabla_disp[DISREGISTRADO, 3] = 255;
                tabla_disp[DISREGISTRADO, 4] = 255;
                tabla_disp[DISREGISTRADO, 5] = 255;
                tabla_disp[DISREGISTRADO, 6] = 255;

                if (DISREGISTRADO2 < 16)
                {
                    dibuja(DISREGISTRADO, 2131034138 + DISREGISTRADO2);
                }
                if ((DISREGISTRADO2 >= 16) && DISREGISTRADO2 < 24)
                {
                    DISREGISTRADO2++;
                    dibuja(DISREGISTRADO, 2131034138 + DISREGISTRADO2);
                }
            }
            // Status frame, checked like code 140 and stored into the same columns before the row
            // is redrawn.
            if ((rxbuffer[0] == 120) && (rxbuffer[1] < 24) &&
                (rxbuffer[2] != 255) &&
                (rxbuffer[3] != 255))
            {
                if (rxbuffer[6] == COLOR)
                {
                    DISREGISTRADO = rxbuffer[1];
                    DISREGISTRADO2 = DISREGISTRADO;
                    tabla_disp[DISREGISTRADO, 0] = rxbuffer[1];
                    tabla_disp[DISREGISTRADO, 1] = rxbuffer[2];
                    tabla_disp[DISREGISTRADO, 2] = rxbuffer[3];
                    tabla_disp[DISREGISTRADO, 3] = rxbuffer[4];
                    tabla_disp[DISREGISTRADO, 4] = rxbuffer[5];
                    tabla_disp[DISREGISTRADO, 5] = rxbuffer[6];
                    tabla_disp[DISREGISTRADO, 6] = rxbuffer[7];
                    tabla_disp[DISREGISTRADO, 7] = rxbuffer[8];
                    if (DISREGISTRADO2 < 16)
                    {
                        dibuja(DISREGISTRADO, 2131034138 + DISREGISTRADO2);
                    }
                    if ((DISREGISTRADO2 >= 16) && DISREGISTRADO2 < 24)
                    {
                        DISREGISTRADO2++;
                        dibuja(DISREGISTRADO, 2131034138 + DISREGISTRADO2);
                    }
                }
                else
                {
                    DISREGISTRADO = rxbuffer[1];
                    DISREGISTRADO2 = DISREGISTRADO;
                    tabla_disp[DISREGISTRADO, 0] = rxbuffer[1];
                    tabla_disp[DISREGISTRADO, 1] = rxbuffer[2];
                    tabla_disp[DISREGISTRADO, 2] = rxbuffer[3];
                    tabla_disp[DISREGISTRADO, 3] = rxbuffer[4];
                    tabla_disp[DISREGISTRADO, 4] = rxbuffer[5];
                    tabla_disp[DISREGISTRADO, 5] = rxbuffer[6];
                    tabla_disp[DISREGISTRADO, 6] = rxbuffer[7];
                    tabla_disp[DISREGISTRADO, 7] = rxbuffer[8];
                    if (DISREGISTRADO2 < 16)
                    {
                        dibuja(DISREGISTRADO, 2131034138 + DISREGISTRADO2);
                    }
                    if ((DISREGISTRADO2 >= 16) && DISREGISTRADO2 < 24)
                    {
                        DISREGISTRADO2++;
                        dibuja(DISREGISTRADO, 2131034138 + DISREGISTRADO2);
                    }
                }
            }

        }
        /// <summary>
        /// Redraws one light button from its row. Column 0 equal to 255 hides it. When columns 0..2
        /// are all other than 255 it is shown with the wificonvic icon, and column 3 may then
        /// replace the icon by type. Column 6 sets alpha: 255 for COLOR, 100 for 0, and otherwise
        /// unchanged. A row with column 0 not 255 but column 1 or 2 equal to 255 keeps its current
        /// visibility. Worked: a row with column 3 = 188 and column 6 = 100 shows the pared icon at
        /// full alpha.
        /// </summary>
        public void dibuja(byte pos, int dispo)
        {
            ImageButton boton = FindViewById<ImageButton>(dispo);
            if (tabla_disp[pos, 0] == 255)
            {
                boton.Visibility = ViewStates.Invisible;
            }

            if (tabla_disp[pos, 0] != 255 && tabla_disp[pos, 1] != 255 && tabla_disp[pos, 2] != 255)
            {
                boton.Visibility = ViewStates.Visible;
                boton.SetImageResource(Resource.Drawable.wificonvic);
            }

            if (tabla_disp[pos, 3] == MESA)
            {
                boton.SetImageResource(Resource.Drawable.mesa);
            }
            if (tabla_disp[pos, 3] == PARED)
            {
                boton.SetImageResource(Resource.Drawable.pared);
            }
            if (tabla_disp[pos, 3] == ESCALERA)
            {
                boton.SetImageResource(Resource.Drawable.escalera);
            }
            if (tabla_disp[pos, 3] == PANEL)
            {
                boton.SetImageResource(Resource.Drawable.panel);
            }
            if (tabla_disp[pos, 3] == TORRE)
            {
                boton.SetImageResource(Resource.Drawable.torre);
            }
            if (tabla_disp[pos, 3] == PISTA)
            {
                boton.SetImageResource(Resource.Drawable.pista);
            }
            if (tabla_disp[pos, 3] == EQUALIZADOR)
            {
                boton.SetImageResource(Resource.Drawable.equalizador);
            }
            if (tabla_disp[pos, 6] == COLOR)
            {
                boton.SetAlpha(255);
            }
            if (tabla_disp[pos, 6] == 0) boton.SetAlpha(100);
        }

        /// <summary>
        /// Sends a BANDERADISP frame for one light: its index, then columns 4, 5, 8 and 9. Columns
        /// 8 and 9 come only from a child-screen reply copied into tabla_disp.
        /// </summary>
        public void ordenDISP(byte DSEL)
        {
            try
            {
                outStream = btSocket.OutputStream;
            }
            catch (System.Exception e)
            {

            }
            txbuffer[0] = BANDERADISP;
            txbuffer[1] = DSEL;
            txbuffer[2] = tabla_disp[DSEL, 4];
            txbuffer[3] = tabla_disp[DSEL, 5];
            txbuffer[4] = tabla_disp[DSEL, 8];
            txbuffer[5] = tabla_disp[DSEL, 9];
            try
            {
                outStream.Write(txbuffer, 0, txbuffer.Length);
            }
            catch (System.Exception e)
            {

            }
        }
        /// <summary>
        /// Clears a light locally, setting all ten columns to 255, then sends BORRA_DISP. Bytes 2
        /// and 3 read columns 4 and 5 after the clear, so they are always 255, and bytes 4 and 5
        /// are BANDERAGRUP. The button itself is not redrawn here.
        /// </summary>
        public void borraDISP(byte DSEL)
        {
            try
            {
                outStream = btSocket.OutputStream;
            }
            catch (System.Exception e)
            {

            }

            for (conta1 = 0; conta1 < 10; conta1++)
            {
                tabla_disp[DSEL, conta1] = 255;
            }

            txbuffer[0] = BORRA_DISP;
            txbuffer[1] = DSEL;
            txbuffer[2] = tabla_disp[DSEL, 4];
            txbuffer[3] = tabla_disp[DSEL, 5];
            txbuffer[4] = BANDERAGRUP;
            txbuffer[5] = BANDERAGRUP;
            try
            {
                outStream.Write(txbuffer, 0, txbuffer.Length);
            }
            catch (System.Exception e)
            {

            }
        }
        /// <summary>
        /// Sends a group-config frame for one light: BANDERA_ACTGRUP in bytes 0 and 2, the index in
        /// byte 1, then columns 7, 8 and 9.
        /// </summary>
        public void ordenCONFIGGRUPO(byte DSEL)
        {
            try
            {
                outStream = btSocket.OutputStream;
            }
            catch (System.Exception e)
            {

            }
            txbuffer[0] = BANDERA_ACTGRUP;
            txbuffer[1] = DSEL;
            txbuffer[2] = BANDERA_ACTGRUP;
            txbuffer[3] = tabla_disp[DSEL, 7];
            txbuffer[4] = tabla_disp[DSEL, 8];
            txbuffer[5] = tabla_disp[DSEL, 9];
            try
            {
                outStream.Write(txbuffer, 0, txbuffer.Length);
            }
            catch (System.Exception e)
            {

            }
        }
        /// <summary>
        /// Sends a group command built like ordenGRUPOTOT's, with ESTADOGRUPO and VALORGRUPO from
        /// the last reply as the state and value.
        /// </summary>
        public void ordenGRUPO(byte DSEL)
        {
            try
            {
                outStream = btSocket.OutputStream;
            }
            catch (System.Exception e)
            {

            }

            txbuffer[0] = BANDERAGRUP;
            txbuffer[1] = DSEL;
            txbuffer[2] = ESTADOGRUPO;
            txbuffer[3] = VALORGRUPO;
            txbuffer[4] = BANDERAGRUP;
            txbuffer[5] = BANDERAGRUP;
            try
            {
                outStream.Write(txbuffer, 0, txbuffer.Length);
            }
            catch (System.Exception e)
            {

            }
        }
        /// <summary>
        /// Group command frame: BANDERAGRUP in bytes 0, 4 and 5, the group in byte 1, a command
        /// code in byte 2 and a value in byte 3. The ESTADO parameter hides the field of the same
        /// name. Worked: the red button sends 123, 0, 100, 10, 123, 123.
        /// </summary>
        public void ordenGRUPOTOT(byte DSEL, byte ESTADO, byte VALOR)
        {
            try
            {
                outStream = btSocket.OutputStream;
            }
            catch (System.Exception e)
            {

            }
            txbuffer[0] = BANDERAGRUP;
            txbuffer[1] = DSEL;
            txbuffer[2] = ESTADO;
            txbuffer[3] = VALOR;
            txbuffer[4] = BANDERAGRUP;
            txbuffer[5] = BANDERAGRUP;
            try
            {
                outStream.Write(txbuffer, 0, txbuffer.Length);
            }
            catch (System.Exception e)
            {

            }
        }
        /// <summary>
        /// Flattens tabla_disp into tabla_disp2 and opens the group command screen with the group
        /// in entry 241; the reply arrives in OnActivityResult. posi is a byte, which is enough
        /// because it reaches only 240.
        /// </summary>
        public void cargagrupo(byte GSELECCIONADO)
        {
            Android.Content.Intent intent1 = new Android.Content.Intent(this, typeof(ORDENGRUPO));
            byte posi = 0;
            for (int i = 0; i < 24; i++)
            {
                for (int j = 0; j < 10; j++)
                {
                    tabla_disp2[posi] = tabla_disp[i, j];
                    posi++;
                }
            }
            tabla_disp2[241] = GSELECCIONADO;
            intent1.PutExtra("tabladisp2", tabla_disp2);
            StartActivityForResult(intent1, 0);
        }
        /// <summary>
        /// Same flattening as cargagrupo, but it opens the group configuration screen.
        /// </summary>
        public void cargacfgrupo(byte GSELECCIONADO)
        {
            Android.Content.Intent intent1 = new Android.Content.Intent(this, typeof(CONFIGRUPOS));
            byte posi = 0;
            for (int i = 0; i < 24; i++)
            {
                for (int j = 0; j < 10; j++)
                {
                    tabla_disp2[posi] = tabla_disp[i, j];
                    posi++;
                }
            }
            tabla_disp2[241] = GSELECCIONADO;
            intent1.PutExtra("tabladisp2", tabla_disp2);
            StartActivityForResult(intent1, 0);
        }
        /// <summary>
        /// Same flattening, opening the per-light configuration screen for DSELECCIONADO.
        /// </summary>
        public void cargacfelemento(byte DSELECCIONADO)
        {
            Android.Content.Intent intent1 = new Android.Content.Intent(this, typeof(CONFIGELEMENTO));
            byte posi = 0;
            for (int i = 0; i < 24; i++)
            {
                for (int j = 0; j < 10; j++)
                {
                    tabla_disp2[posi] = tabla_disp[i, j];
                    posi++;
                }
            }
            // Slot 241 carries the selected light. It lies beyond the 240 bytes written above.
            tabla_disp2[241] = DSELECCIONADO;
            intent1.PutExtra("tabladisp2", tabla_disp2);
            StartActivityForResult(intent1, 0);
        }
        /// <summary>
        /// Sets the wificoninc icon on the pressed button, then opens the screen for the light's
        /// type in column 3: MESA, TORRE or PANEL open ORDENREMOTORF, PARED or EQUALIZADOR open
        /// ORDENPARED, and PISTA opens ORDENPISTA. Any other value, including 0 and 255, opens
        /// nothing, and the icon stays changed until dibuja runs for that light.
        /// </summary>
        public void cargapantalla(byte DSELECCIONADO)
        {
            // The same mapping as dibuja: base+index, and base+index+1 for lights 16 and up.
            ImageButton boton = FindViewById<ImageButton>(2131034138 + DSELECCIONADO + (DSELECCIONADO >= 16 ? 1 : 0));
            boton.SetImageResource(Resource.Drawable.wificoninc);
            if (tabla_disp[DSELECCIONADO, 3] == MESA || tabla_disp[DSELECCIONADO, 3] == TORRE || tabla_disp[DSELECCIONADO, 3] == PANEL)
            {
                Android.Content.Intent intent1 = new Android.Content.Intent(this, typeof(ORDENREMOTORF));
                byte posi = 0;
                for (int i = 0; i < 24; i++)
                {
                    for (int j = 0; j < 10; j++)
                    {
                        tabla_disp2[posi] = tabla_disp[i, j];
                        posi++;
                    }
                }
                tabla_disp2[241] = DSELECCIONADO;
                intent1.PutExtra("tabladisp2", tabla_disp2);
                StartActivityForResult(intent1, 0);
            }
            if (tabla_disp[DSELECCIONADO, 3] == PARED || tabla_disp[DSELECCIONADO, 3] == EQUALIZADOR)
            {
                Android.Content.Intent intent1 = new Android.Content.Intent(this, typeof(ORDENPARED));
                byte posi = 0;

                for (int i = 0; i < 24; i++)
                {
                    for (int j = 0; j < 10; j++)
                    {
                        tabla_disp2[posi] = tabla_disp[i, j];
                        posi++;
                    }
                }
                tabla_disp2[241] = DSELECCIONADO;
                intent1.PutExtra("tabladisp2", tabla_disp2);
                StartActivityForResult(intent1, 0);
            }
            if (tabla_disp[DSELECCIONADO, 3] == PISTA)
            {
                Android.Content.Intent intent1 = new Android.Content.Intent(this, typeof(ORDENPISTA));
                byte posi = 0;

                for (int i = 0; i < 24; i++)
                {
                    for (int j = 0; j < 10; j++)
                    {
                        tabla_disp2[posi] = tabla_disp[i, j];
                        posi++;
                    }
                }
                tabla_disp2[241] = DSELECCIONADO;
                intent1.PutExtra("tabladisp2", tabla_disp2);
                StartActivityForResult(intent1, 0);
            }
        }
    }
}
