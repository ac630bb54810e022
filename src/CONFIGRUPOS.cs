/*
 * Shows a landscape screen for adding devices from a 24-row table to one group, or taking them
 * out, and then returns the edited table to the caller. OnCreate unpacks the first 240 bytes of
 * the "tabladisp2" extra into a 24-by-10 table. It also reads the group number from byte 241,
 * turns it into a one-bit mask, and draws each populated row through dibuja. Tapping a device
 * button ORs the mask into that row's column 7 and writes 175 to column 8; a long press XORs the
 * mask in and writes 177. The RP button packs the table back in the same order, puts 175 in byte
 * 241 and finishes with Result.Ok. All handlers share tabla_disp, GSELECCIONADO and GRUPOTOT,
 * which OnCreate fills before it attaches them.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace QUAROTEC
{
    /// <summary>
    /// Activity locked to landscape that edits group membership for the devices in the table it
    /// receives, then hands the table back through its result intent.
    /// </summary>
    [Activity(Label = "CONFIGRUPOS", ScreenOrientation = Android.Content.PM.ScreenOrientation.Landscape)]
    public class CONFIGRUPOS : Activity
    {
        /// <summary>
        /// Working copy of the device table: 24 rows of 10 bytes each. Here columns 0 to 2 decide
        /// visibility, column 3 holds a device type code, column 7 a group bitmask, and column 8 a
        /// status byte written by the buttons.
        /// </summary>
        public byte[,] tabla_disp = new byte [24, 10];
        /// <summary>
        /// Replaced in OnCreate by the array from the intent extra. Its first 240 bytes are the
        /// table in row-major order, and byte 241 holds the group number.
        /// </summary>
        public byte[] tabla_disp2 = new byte[250];
        /// <summary>
        /// Outgoing buffer built when RP is pressed. As a new 250-byte array it starts as zeros, so
        /// only bytes 0 to 239 and byte 241 carry data when it is sent.
        /// </summary>
        public byte[] tabla_disp3 = new byte[250];


        public int[] ORDEN = new int[5];

        public const byte BANDERADISP = 170;
        /// <summary>
        /// Value written to byte 241 of the outgoing buffer. The same number, 175, is also written
        /// to column 8 by a tap.
        /// </summary>
        public const byte BANDERA_ACTGRUP = 175;

        public const byte BANDERAGRUP= 123;
        

       

        /// <summary>
        /// Group number read from byte 241; values 1 to 8 select bits 0 to 7 of column 7.
        /// </summary>
        byte GSELECCIONADO;
        /// <summary>
        /// Row index of the device last tapped or long-pressed; muestra reads this row.
        /// </summary>
        byte DSELECCIONADO;
        /// <summary>
        /// Scratch values for dibuja and muestra: bgrupo holds a row's column 7, and result holds
        /// the extracted group bit, always 0 or 1.
        /// </summary>
        byte bgrupo;
        byte result;

        /// <summary>
        /// One-bit mask for the chosen group, equal to 1 &lt;&lt; (GSELECCIONADO - 1); for example,
        /// group 3 gives 4. It stays 0 when the group number is outside 1 to 8, and then taps and
        /// long presses leave column 7 unchanged.
        /// </summary>
        public byte GRUPOTOT;
        /// <summary>
        /// Int result of ORing or XORing the mask with column 7. Both operands fit in a byte, so
        /// the result is at most 255 and Convert.ToByte cannot overflow.
        /// </summary>
        public int GRUPOFIN;

        public int lestaba;
        public int restaba;
        public int testaba;
        public int bestaba;

        public int c4;
        /// <summary>
        /// Read cursor for unpacking the incoming array. After 24 × 10 steps it ends at 240, which
        /// still fits in a byte.
        /// </summary>
        public byte c3;

        public const byte COLOR = 100;
        public const byte COLORGB_R = 30;
        public const byte COLORGB_G = 35;
        public const byte COLORGB_B = 40;


        public const byte SECUENCIA = 50;
        public const byte FLASH = 160;
        public const byte SONIDO = 200;
        public const byte SINCRONIZADO = 231;
        public const byte ROTA_ESTADOS= 210;

        /// <summary>
        /// Device type codes matched against column 3 in dibuja to choose the button image.
        /// </summary>
        public const byte MESA = 178;
        public const byte PARED = 188;
        public const byte ESCALERA = 198;
        public const byte PANEL = 88;
        public const byte TORRE = 98;
        public const byte PISTA= 68;
        public const byte EQUALIZADOR= 28;



        public const byte ROJO = 10;
        public const byte VERDE = 11;
        public const byte AZUL = 12;

        

        /// <summary>
        /// Loop counters shared by OnCreate and the RP handler. OnCreate also reuses conta2 for the
        /// shifted view offset of rows 16 to 23.
        /// </summary>
        public int conta1;
        public int conta2;
        public int conta3;

        /// <summary>
        /// Row index converted to a byte before it is passed to dibuja.
        /// </summary>
        public byte conta4;


        /// <summary>
        /// Order matters here: the layout is set first, then the table is unpacked, rows are drawn,
        /// the group mask is fixed, and only then are the handlers attached, so every handler sees
        /// a filled table and mask.
        /// </summary>
        protected override void OnCreate(Bundle savedInstanceState)
        {
            
            base.OnCreate(savedInstanceState);

            // The layout must be in place before FindViewById and dibuja look up buttons;
            // otherwise those lookups return null.
            SetContentView(Resource.Layout.configduo_grupos);

            // If the caller sent no "tabladisp2" extra, this is null and the next line throws. The
            // array must hold at least 242 bytes, because byte 241 is read and bytes 0 to 239 are
            // unpacked.
            tabla_disp2 = Intent.GetByteArrayExtra("tabladisp2");

            GSELECCIONADO = tabla_disp2[241];


            // Row-major unpack: incoming byte k goes to row k / 10, column k % 10. For example,
            // byte 37 lands in row 3, column 7.
            for (int nf = 0; nf < 24; nf++)
            {
                for (int ng = 0; ng < 10; ng++)
                {
                    tabla_disp[nf, ng] = tabla_disp2[c3];
                    c3 += 1;
                }
            }



            // Only rows whose columns 1 and 2 are both nonzero are drawn. Other rows keep the
            // visibility, image and opacity the layout gives their buttons.
            for (c4 = 0; c4 < 24; c4++)
            {
                if (tabla_disp[c4, 1] != 0 && tabla_disp[c4, 2] != 0)
                {

                    // c4 runs from 0 to 23 here, so the conversion to byte always succeeds.
                    conta4 = Convert.ToByte(c4);

                    if (c4 < 16)
                    {


                        // Rows 0 to 15 pass a view id equal to RP1 plus the row index; for
                        // example, row 5 passes RP1 + 5.
                        dibuja(conta4, Resource.Id.RP1 + c4);
                    }

                    if (c4 >= 16 && c4 < 24)
                    {


                        // Rows 16 to 23 add one more to the offset: row 16 passes RP1 + 17, and
                        // row 23 passes RP1 + 24.
                        conta2 = c4 + 1;

                        dibuja(conta4, Resource.Id.RP1 + conta2);
                    }


                }
            }






            // RP returns the result. GRP1 to GRP8 are indicator buttons, and only the one for the
            // chosen group is made visible below.
            ImageButton btnRP = FindViewById<ImageButton>(Resource.Id.RP);
            ImageButton btn1 = FindViewById<ImageButton>(Resource.Id.GRP1);
            ImageButton btn2 = FindViewById<ImageButton>(Resource.Id.GRP2);
            ImageButton btn3 = FindViewById<ImageButton>(Resource.Id.GRP3);
            ImageButton btn4 = FindViewById<ImageButton>(Resource.Id.GRP4);
            ImageButton btn5 = FindViewById<ImageButton>(Resource.Id.GRP5);
            ImageButton btn6 = FindViewById<ImageButton>(Resource.Id.GRP6);
            ImageButton btn7 = FindViewById<ImageButton>(Resource.Id.GRP7);
            ImageButton btn8 = FindViewById<ImageButton>(Resource.Id.GRP8);

            // At most one of these eight branches matches. For groups 1 to 8 it shows that group's
            // indicator and sets the mask to bit GSELECCIONADO − 1, giving 1, 2, 4 and so on up to
            // 128. For any other value nothing is shown and GRUPOTOT keeps its default of 0.
            if (GSELECCIONADO == 1)
            {
                btn1.Visibility = ViewStates.Visible;
                GRUPOTOT = 1;

            }

            if (GSELECCIONADO == 2)
            { btn2.Visibility = ViewStates.Visible;
            GRUPOTOT = 2;
            
            }

            if (GSELECCIONADO == 3)
            {
                btn3.Visibility = ViewStates.Visible;
                GRUPOTOT = 4;
            }

            if (GSELECCIONADO == 4)
            {
                btn4.Visibility = ViewStates.Visible;
                GRUPOTOT = 8;
            }

            if (GSELECCIONADO == 5)
            {
                btn5.Visibility = ViewStates.Visible;
                GRUPOTOT = 16;
            }

            if (GSELECCIONADO == 6)
            {
                btn6.Visibility = ViewStates.Visible;
                GRUPOTOT= 32;
            }

            if (GSELECCIONADO == 7)
            {
                btn7.Visibility = ViewStates.Visible;
                GRUPOTOT = 64;
            }

            if (GSELECCIONADO == 8)
            {
                btn8.Visibility = ViewStates.Visible;
                GRUPOTOT = 128;
            }








// Sends the edited table back: it packs the table, marks it, attaches it to the result and closes
// the activity.
btnRP.Click += delegate
                {

                    this.SetContentView(Resource.Layout.Main);

                    // The write index is reset to 0 so that each press packs from the start of
                    // tabla_disp3.
                    conta3 = 0;

                    // Packs in the same row-major order as the unpack, so position 10 × row +
                    // column matches the incoming layout and edits return at the positions they
                    // came from.
                    for (conta2 = 0; conta2 < 24; conta2++)
                    {
                        for (conta1 = 0; conta1 < 10; conta1++)
                        {
                            tabla_disp3[conta3] = tabla_disp[conta2, conta1];


                            conta3++;
                        }
                    }

                    // Overwrites the position that held the group number with the 175 marker, so
                    // that number is not returned as it arrived.
                    tabla_disp3[241] = BANDERA_ACTGRUP;




                    // The result intent names MainActivity and carries the table under the key
                    // "tabla_disp3", which is a different key from the one OnCreate reads.
                    var resultIntent = new Intent(this, typeof(MainActivity));

                    resultIntent.PutExtra("tabla_disp3", tabla_disp3);



                    // The result must be set before Finish so that the caller receives Result.Ok
                    // together with this intent.
                    SetResult(Result.Ok, resultIntent);

                    Finish();

                };


            // Buttons RP1 to RP24 are bound in order to rows 0 to 23. Each one gets a tap handler
            // and a long-press handler that differ only in the row index.
            ImageButton btnRD00= FindViewById<ImageButton>(Resource.Id.RP1);
            ImageButton btnRD01= FindViewById<ImageButton>(Resource.Id.RP2);
            ImageButton btnRD02= FindViewById<ImageButton>(Resource.Id.RP3);
            ImageButton btnRD03= FindViewById<ImageButton>(Resource.Id.RP4);
            ImageButton btnRD04= FindViewById<ImageButton>(Resource.Id.RP5);
            ImageButton btnRD05 = FindViewById<ImageButton>(Resource.Id.RP6);
            ImageButton btnRD06= FindViewById<ImageButton>(Resource.Id.RP7);
            ImageButton btnRD07= FindViewById<ImageButton>(Resource.Id.RP8);
            ImageButton btnRD08= FindViewById<ImageButton>(Resource.Id.RP9);
            ImageButton btnRD09= FindViewById<ImageButton>(Resource.Id.RP10);
            ImageButton btnRD10= FindViewById<ImageButton>(Resource.Id.RP11);
            ImageButton btnRD11= FindViewById<ImageButton>(Resource.Id.RP12);
            ImageButton btnRD12= FindViewById<ImageButton>(Resource.Id.RP13);
            ImageButton btnRD13= FindViewById<ImageButton>(Resource.Id.RP14);
            ImageButton btnRD14= FindViewById<ImageButton>(Resource.Id.RP15);
            ImageButton btnRD15 = FindViewById<ImageButton>(Resource.Id.RP16);
            ImageButton btnRD16= FindViewById<ImageButton>(Resource.Id.RP17);
            ImageButton btnRD17= FindViewById<ImageButton>(Resource.Id.RP18);
            ImageButton btnRD18= FindViewById<ImageButton>(Resource.Id.RP19);
            ImageButton btnRD19= FindViewById<ImageButton>(Resource.Id.RP20);
            ImageButton btnRD20= FindViewById<ImageButton>(Resource.Id.RP21);
            ImageButton btnRD21 = FindViewById<ImageButton>(Resource.Id.RP22);
            ImageButton btnRD22 = FindViewById<ImageButton>(Resource.Id.RP23);
            ImageButton btnRD23 = FindViewById<ImageButton>(Resource.Id.RP24);
            

            // Tap on the first device: adds row 0 to the chosen group and shows the button at full
            // opacity.
            btnRD00.Click += delegate
            {
                DSELECCIONADO =0;

                // Alpha 255 means membership here, which matches the value dibuja uses when the
                // group bit is set.
                btnRD00.SetAlpha(255);
                 

                // OR sets the group bit and keeps the other bits: column 7 = 0x05 with group 2
                // (mask 2) becomes 0x07. A bit that is already set stays set, so repeated taps
                // change nothing more.
                GRUPOFIN =GRUPOTOT | tabla_disp[DSELECCIONADO, 7];

                tabla_disp[DSELECCIONADO, 7] = Convert.ToByte(GRUPOFIN);

                // A tap writes status 175 to column 8; a long press writes 177 instead.
                tabla_disp[DSELECCIONADO, 8] = 175;

                // muestra recomputes result for this row from the updated column 7. The button's
                // opacity has already been set above.
                muestra();


            };

            // Long press on the first device: dims the button to alpha 50 and XORs the mask into
            // column 7.
            btnRD00.LongClick += delegate
            {

                DSELECCIONADO = 0;

                btnRD00.SetAlpha(50);
                

                // XOR flips only the group bit: 0x07 with mask 2 becomes 0x05, and 0x05 with mask
                // 2 becomes 0x07. The new value therefore depends on whether the bit was set
                // before.
                GRUPOFIN =GRUPOTOT ^tabla_disp[DSELECCIONADO,7];

                tabla_disp[DSELECCIONADO,7] = Convert.ToByte(GRUPOFIN);

                // Status 177 in column 8 records that the last action on this row was a long
                // press.
                tabla_disp[DSELECCIONADO, 8] = 177;

                muestra();


            };

            // The same tap and long-press pattern repeats for each row, with the row index stored
            // in DSELECCIONADO before column 7 is touched.
            btnRD01.Click += delegate
            {
                DSELECCIONADO = 1;

                btnRD01.SetAlpha(255);


                GRUPOFIN =GRUPOTOT | tabla_disp[DSELECCIONADO, 7];

                tabla_disp[DSELECCIONADO, 7] = Convert.ToByte(GRUPOFIN);

                tabla_disp[DSELECCIONADO, 8] = 175;

                muestra();


            };

            btnRD01.LongClick += delegate
            {

                DSELECCIONADO = 1;

                btnRD01.SetAlpha(50);


                GRUPOFIN =GRUPOTOT ^tabla_disp[DSELECCIONADO,7];

                tabla_disp[DSELECCIONADO,7] = Convert.ToByte(GRUPOFIN);

                tabla_disp[DSELECCIONADO, 8] = 177;

                muestra();


            };

            btnRD02.Click += delegate
            {
                DSELECCIONADO = 2;

                btnRD02.SetAlpha(255);


                GRUPOFIN =GRUPOTOT | tabla_disp[DSELECCIONADO, 7];

                tabla_disp[DSELECCIONADO, 7] = Convert.ToByte(GRUPOFIN);

                tabla_disp[DSELECCIONADO, 8] = 175;

                muestra();


            };

            btnRD02.LongClick += delegate
            {

                DSELECCIONADO = 2;

                btnRD02.SetAlpha(50);


                GRUPOFIN =GRUPOTOT ^tabla_disp[DSELECCIONADO,7];

                tabla_disp[DSELECCIONADO,7] = Convert.ToByte(GRUPOFIN);

                tabla_disp[DSELECCIONADO, 8] = 177;

                muestra();


            };


            btnRD03.Click += delegate
            {
                DSELECCIONADO = 3;

                btnRD03.SetAlpha(255);


                GRUPOFIN =GRUPOTOT | tabla_disp[DSELECCIONADO, 7];

                tabla_disp[DSELECCIONADO, 7] = Convert.ToByte(GRUPOFIN);

                tabla_disp[DSELECCIONADO, 8] = 175;

                muestra();


            };

            btnRD03.LongClick += delegate
            {

                DSELECCIONADO = 3;

                btnRD03.SetAlpha(50);


                GRUPOFIN =GRUPOTOT ^tabla_disp[DSELECCIONADO,7];

                tabla_disp[DSELECCIONADO,7] = Convert.ToByte(GRUPOFIN);

                tabla_disp[DSELECCIONADO, 8] = 177;

                muestra();


            };

            btnRD04.Click += delegate
            {
                DSELECCIONADO = 4;

                btnRD04.SetAlpha(255);


                GRUPOFIN =GRUPOTOT | tabla_disp[DSELECCIONADO, 7];

                tabla_disp[DSELECCIONADO, 7] = Convert.ToByte(GRUPOFIN);

                tabla_disp[DSELECCIONADO, 8] = 175;

                muestra();


            };

            btnRD04.LongClick += delegate
            {

                DSELECCIONADO = 4;

                btnRD04.SetAlpha(50);


                GRUPOFIN =GRUPOTOT ^tabla_disp[DSELECCIONADO,7];

                tabla_disp[DSELECCIONADO,7] = Convert.ToByte(GRUPOFIN);

                tabla_disp[DSELECCIONADO, 8] = 177;

                muestra();


            };

            btnRD05.Click += delegate
            {
                DSELECCIONADO =5;

                btnRD05.SetAlpha(255);


                GRUPOFIN =GRUPOTOT | tabla_disp[DSELECCIONADO, 7];

                tabla_disp[DSELECCIONADO, 7] = Convert.ToByte(GRUPOFIN);

                tabla_disp[DSELECCIONADO, 8] = 175;

                muestra();


            };

            btnRD05.LongClick += delegate
            {

                DSELECCIONADO = 5;

                btnRD05.SetAlpha(50);


                GRUPOFIN =GRUPOTOT ^tabla_disp[DSELECCIONADO,7];

                tabla_disp[DSELECCIONADO,7] = Convert.ToByte(GRUPOFIN);

                tabla_disp[DSELECCIONADO, 8] = 177;

                muestra();


            };


            btnRD06.Click += delegate
            {
                DSELECCIONADO = 6;

                btnRD06.SetAlpha(255);


                GRUPOFIN =GRUPOTOT | tabla_disp[DSELECCIONADO, 7];

                tabla_disp[DSELECCIONADO, 7] = Convert.ToByte(GRUPOFIN);

                tabla_disp[DSELECCIONADO, 8] = 175;

                muestra();


            };

            btnRD06.LongClick += delegate
            {

                DSELECCIONADO = 6;

                btnRD06.SetAlpha(50);


                GRUPOFIN =GRUPOTOT ^tabla_disp[DSELECCIONADO,7];

                tabla_disp[DSELECCIONADO,7] = Convert.ToByte(GRUPOFIN);

                tabla_disp[DSELECCIONADO, 8] = 177;

                muestra();


            };

            btnRD07.Click += delegate
            {
                DSELECCIONADO =7;

                btnRD07.SetAlpha(255);

                GRUPOFIN =GRUPOTOT | tabla_disp[DSELECCIONADO, 7];

                tabla_disp[DSELECCIONADO, 7] = Convert.ToByte(GRUPOFIN);

                tabla_disp[DSELECCIONADO, 8] = 175;

                muestra();


            };

            btnRD07.LongClick += delegate
            {

                DSELECCIONADO = 7;

                btnRD07.SetAlpha(50);


                GRUPOFIN =GRUPOTOT ^tabla_disp[DSELECCIONADO,7];

                tabla_disp[DSELECCIONADO,7] = Convert.ToByte(GRUPOFIN);

                tabla_disp[DSELECCIONADO, 8] = 177;

                muestra();


            };

            btnRD08.Click += delegate
            {
                DSELECCIONADO =8;

                btnRD08.SetAlpha(255);


                GRUPOFIN =GRUPOTOT | tabla_disp[DSELECCIONADO, 7];

                tabla_disp[DSELECCIONADO, 7] = Convert.ToByte(GRUPOFIN);

                tabla_disp[DSELECCIONADO, 8] = 175;

                muestra();


            };

            btnRD08.LongClick += delegate
            {

                DSELECCIONADO = 8;

                btnRD08.SetAlpha(50);


                GRUPOFIN =GRUPOTOT ^tabla_disp[DSELECCIONADO,7];

                tabla_disp[DSELECCIONADO,7] = Convert.ToByte(GRUPOFIN);

                tabla_disp[DSELECCIONADO, 8] = 177;

                muestra();


            };

            btnRD09.Click += delegate
            {
                DSELECCIONADO = 9;

                btnRD09.SetAlpha(255);


                GRUPOFIN =GRUPOTOT | tabla_disp[DSELECCIONADO, 7];

                tabla_disp[DSELECCIONADO, 7] = Convert.ToByte(GRUPOFIN);

                tabla_disp[DSELECCIONADO, 8] = 175;

                muestra();


            };

            btnRD09.LongClick += delegate
            {

                DSELECCIONADO = 9;

                btnRD09.SetAlpha(50);


                GRUPOFIN =GRUPOTOT ^tabla_disp[DSELECCIONADO,7];

                tabla_disp[DSELECCIONADO,7] = Convert.ToByte(GRUPOFIN);

                tabla_disp[DSELECCIONADO, 8] = 177;

                muestra();


            };

            btnRD10.Click += delegate
            {
                DSELECCIONADO = 10;

                btnRD10.SetAlpha(255);


                GRUPOFIN =GRUPOTOT | tabla_disp[DSELECCIONADO, 7];

                tabla_disp[DSELECCIONADO, 7] = Convert.ToByte(GRUPOFIN);

                tabla_disp[DSELECCIONADO, 8] = 175;

                muestra();


            };

            btnRD10.LongClick += delegate
            {

                DSELECCIONADO = 10;

                btnRD10.SetAlpha(50);


                GRUPOFIN =GRUPOTOT ^tabla_disp[DSELECCIONADO,7];

                tabla_disp[DSELECCIONADO,7] = Convert.ToByte(GRUPOFIN);

                tabla_disp[DSELECCIONADO, 8] = 177;

                muestra();


            };

            btnRD11.Click += delegate
            {
                DSELECCIONADO = 11;

                btnRD11.SetAlpha(255);


                GRUPOFIN =GRUPOTOT | tabla_disp[DSELECCIONADO, 7];

                tabla_disp[DSELECCIONADO, 7] = Convert.ToByte(GRUPOFIN);

                tabla_disp[DSELECCIONADO, 8] = 175;

                muestra();


            };

            btnRD11.LongClick += delegate
            {

                DSELECCIONADO = 11;

                btnRD11.SetAlpha(50);


                GRUPOFIN =GRUPOTOT ^tabla_disp[DSELECCIONADO,7];

                tabla_disp[DSELECCIONADO,7] = Convert.ToByte(GRUPOFIN);

                tabla_disp[DSELECCIONADO, 8] = 177;

                muestra();


            };

            btnRD12.Click += delegate
            {
                DSELECCIONADO = 12;

                btnRD12.SetAlpha(255);

                GRUPOFIN =GRUPOTOT | tabla_disp[DSELECCIONADO, 7];

                tabla_disp[DSELECCIONADO, 7] = Convert.ToByte(GRUPOFIN);

                tabla_disp[DSELECCIONADO, 8] = 175;

                muestra();


            };

            btnRD12.LongClick += delegate
            {

                DSELECCIONADO = 12;

                btnRD12.SetAlpha(50);


                GRUPOFIN =GRUPOTOT ^tabla_disp[DSELECCIONADO,7];

                tabla_disp[DSELECCIONADO,7] = Convert.ToByte(GRUPOFIN);

                tabla_disp[DSELECCIONADO, 8] = 177;

                muestra();


            };

            btnRD13.Click += delegate
            {
                DSELECCIONADO = 13;

                btnRD13.SetAlpha(255);


                GRUPOFIN =GRUPOTOT | tabla_disp[DSELECCIONADO, 7];

                tabla_disp[DSELECCIONADO, 7] = Convert.ToByte(GRUPOFIN);

                tabla_disp[DSELECCIONADO, 8] = 175;

                muestra();


            };

            btnRD13.LongClick += delegate
            {

                DSELECCIONADO = 13;

                btnRD13.SetAlpha(50);


                GRUPOFIN =GRUPOTOT ^tabla_disp[DSELECCIONADO,7];

                tabla_disp[DSELECCIONADO,7] = Convert.ToByte(GRUPOFIN);

                tabla_disp[DSELECCIONADO, 8] = 177;

                muestra();


            };


            btnRD14.Click += delegate
            {
                DSELECCIONADO = 14;

                btnRD14.SetAlpha(255);


                GRUPOFIN =GRUPOTOT | tabla_disp[DSELECCIONADO, 7];

                tabla_disp[DSELECCIONADO, 7] = Convert.ToByte(GRUPOFIN);

                tabla_disp[DSELECCIONADO, 8] = 175;

                muestra();


            };

            btnRD14.LongClick += delegate
            {

                DSELECCIONADO = 14;

                btnRD14.SetAlpha(50);


                GRUPOFIN =GRUPOTOT ^tabla_disp[DSELECCIONADO,7];

                tabla_disp[DSELECCIONADO,7] = Convert.ToByte(GRUPOFIN);

                tabla_disp[DSELECCIONADO, 8] = 177;

                muestra();


            };

            btnRD15.Click += delegate
            {

                DSELECCIONADO = 15;

                btnRD15.SetAlpha(255);


                GRUPOFIN =GRUPOTOT | tabla_disp[DSELECCIONADO, 7];

                tabla_disp[DSELECCIONADO, 7] = Convert.ToByte(GRUPOFIN);

                tabla_disp[DSELECCIONADO, 8] = 175;

                muestra();


            };

            btnRD15.LongClick += delegate
            {

                DSELECCIONADO = 15;

                btnRD15.SetAlpha(50);


                GRUPOFIN =GRUPOTOT ^tabla_disp[DSELECCIONADO,7];

                tabla_disp[DSELECCIONADO,7] = Convert.ToByte(GRUPOFIN);

                tabla_disp[DSELECCIONADO, 8] = 177;

                muestra();


            };


            // btnRD16 comes from RP17 and edits row 16. Rows 16 to 22 keep this one-step gap
            // between row index and button number.
            btnRD16.Click += delegate
            {
                DSELECCIONADO = 16;

                btnRD16.SetAlpha(255);


                GRUPOFIN =GRUPOTOT | tabla_disp[DSELECCIONADO, 7];

                tabla_disp[DSELECCIONADO, 7] = Convert.ToByte(GRUPOFIN);

                tabla_disp[DSELECCIONADO, 8] = 175;

                muestra();


            };

            btnRD16.LongClick += delegate
            {

                DSELECCIONADO = 16;

                btnRD16.SetAlpha(50);


                GRUPOFIN =GRUPOTOT ^tabla_disp[DSELECCIONADO,7];

                tabla_disp[DSELECCIONADO,7] = Convert.ToByte(GRUPOFIN);

                tabla_disp[DSELECCIONADO, 8] = 177;

                muestra();


            };

            btnRD17.Click += delegate
            {
                DSELECCIONADO = 17;

                btnRD17.SetAlpha(255);


                GRUPOFIN =GRUPOTOT | tabla_disp[DSELECCIONADO, 7];

                tabla_disp[DSELECCIONADO, 7] = Convert.ToByte(GRUPOFIN);

                tabla_disp[DSELECCIONADO, 8] = 175;

                muestra();


            };

            btnRD17.LongClick += delegate
            {

                DSELECCIONADO = 17;

                btnRD17.SetAlpha(50);


                GRUPOFIN =GRUPOTOT ^tabla_disp[DSELECCIONADO,7];

                tabla_disp[DSELECCIONADO,7] = Convert.ToByte(GRUPOFIN);

                tabla_disp[DSELECCIONADO, 8] = 177;

                muestra();


            };


            btnRD18.Click += delegate
            {
                DSELECCIONADO =18;

                btnRD18.SetAlpha(255);


                GRUPOFIN =GRUPOTOT | tabla_disp[DSELECCIONADO, 7];

                tabla_disp[DSELECCIONADO, 7] = Convert.ToByte(GRUPOFIN);

                tabla_disp[DSELECCIONADO, 8] = 175;

                muestra();


            };

            btnRD18.LongClick += delegate
            {

                DSELECCIONADO = 18;

                btnRD18.SetAlpha(50);


                GRUPOFIN =GRUPOTOT ^tabla_disp[DSELECCIONADO,7];

                tabla_disp[DSELECCIONADO,7] = Convert.ToByte(GRUPOFIN);

                tabla_disp[DSELECCIONADO, 8] = 177;

                muestra();


            };


            btnRD19.Click += delegate
            {

                DSELECCIONADO = 19;

                btnRD19.SetAlpha(255);


                GRUPOFIN =GRUPOTOT | tabla_disp[DSELECCIONADO, 7];

                tabla_disp[DSELECCIONADO, 7] = Convert.ToByte(GRUPOFIN);

                tabla_disp[DSELECCIONADO, 8] = 175;

                muestra();


            };

            btnRD19.LongClick += delegate
            {

                DSELECCIONADO = 19;

                btnRD19.SetAlpha(50);


                GRUPOFIN =GRUPOTOT ^tabla_disp[DSELECCIONADO,7];

                tabla_disp[DSELECCIONADO,7] = Convert.ToByte(GRUPOFIN);

                tabla_disp[DSELECCIONADO, 8] = 177;

                muestra();


            };

            btnRD20.Click += delegate
            {

                DSELECCIONADO = 20;

                btnRD20.SetAlpha(255);


                GRUPOFIN =GRUPOTOT | tabla_disp[DSELECCIONADO, 7];

                tabla_disp[DSELECCIONADO, 7] = Convert.ToByte(GRUPOFIN);

                tabla_disp[DSELECCIONADO, 8] = 175;

                muestra();


            };

            btnRD20.LongClick += delegate
            {

                DSELECCIONADO = 20;

                btnRD20.SetAlpha(50);


                GRUPOFIN =GRUPOTOT ^tabla_disp[DSELECCIONADO,7];

                tabla_disp[DSELECCIONADO,7] = Convert.ToByte(GRUPOFIN);

                tabla_disp[DSELECCIONADO, 8] = 177;

                muestra();


            };


            btnRD21.Click += delegate
            {
                DSELECCIONADO = 21;

                btnRD21.SetAlpha(255);


                GRUPOFIN =GRUPOTOT | tabla_disp[DSELECCIONADO, 7];

                tabla_disp[DSELECCIONADO, 7] = Convert.ToByte(GRUPOFIN);

                tabla_disp[DSELECCIONADO, 8] = 175;

                muestra();


            };

            btnRD21.LongClick += delegate
            {

                DSELECCIONADO = 21;

                btnRD21.SetAlpha(50);


                GRUPOFIN =GRUPOTOT ^tabla_disp[DSELECCIONADO,7];

                tabla_disp[DSELECCIONADO,7] = Convert.ToByte(GRUPOFIN);

                tabla_disp[DSELECCIONADO, 8] = 177;

                muestra();


            };


            btnRD22.Click += delegate
            {
                DSELECCIONADO = 22;

                btnRD22.SetAlpha(255);


                GRUPOFIN =GRUPOTOT | tabla_disp[DSELECCIONADO, 7];

                tabla_disp[DSELECCIONADO, 7] = Convert.ToByte(GRUPOFIN);

                tabla_disp[DSELECCIONADO, 8] = 175;

                muestra();


            };

            btnRD22.LongClick += delegate
            {

                DSELECCIONADO = 22;

                btnRD22.SetAlpha(50);


                GRUPOFIN =GRUPOTOT ^tabla_disp[DSELECCIONADO,7];

                tabla_disp[DSELECCIONADO,7] = Convert.ToByte(GRUPOFIN);

                tabla_disp[DSELECCIONADO, 8] = 177;

                muestra();


            };


            // Last device button, for row 23, the highest valid row of tabla_disp.
            btnRD23.Click += delegate
            {
                DSELECCIONADO = 23;

                btnRD23.SetAlpha(255);


                GRUPOFIN =GRUPOTOT | tabla_disp[DSELECCIONADO, 7];

                tabla_disp[DSELECCIONADO, 7] = Convert.ToByte(GRUPOFIN);

                tabla_disp[DSELECCIONADO, 8] = 175;

                muestra();


            };

            // A long press on row 23 changes only bit GSELECCIONADO − 1 of its column 7, the same
            // as for every other row.
            btnRD23.LongClick += delegate
            {

                DSELECCIONADO = 23;

                btnRD23.SetAlpha(50);


                GRUPOFIN =GRUPOTOT ^tabla_disp[DSELECCIONADO,7];

                tabla_disp[DSELECCIONADO,7] = Convert.ToByte(GRUPOFIN);

                tabla_disp[DSELECCIONADO, 8] = 177;

                muestra();


            };




        }





        /// <summary>
        /// Draws one device button: pos is the table row and dispo the view id. Visibility, image
        /// and opacity all come from that row and the chosen group.
        /// </summary>
        public void dibuja(int pos, int dispo)
        {


            // If no view has this id, fondo is null and the first property access below throws.
            ImageButton fondo = FindViewById<ImageButton>(dispo);

            // A column 0 value of 255 hides the button. The next test shows it only when columns 0
            // to 2 are all different from 255. If column 0 differs from 255 but column 1 or 2 is
            // 255, visibility is left as it was.
            if (tabla_disp[pos, 0] == 255)
            {
                fondo.Visibility = ViewStates.Invisible;
            }

            if (tabla_disp[pos, 0] != 255 && tabla_disp[pos, 1] != 255 && tabla_disp[pos, 2] != 255)
                {
                fondo.Visibility = ViewStates.Visible;
            }


            // Column 3 selects the image, and at most one of these seven tests matches because the
            // codes are distinct. Any other value keeps the image from the layout.
            if (tabla_disp[pos,3] == MESA)
            {
                fondo.SetImageResource(Resource.Drawable.mesa);
            }

            if (tabla_disp[pos, 3] == PARED)
            {
                fondo.SetImageResource(Resource.Drawable.pared3);
            }

            if (tabla_disp[pos, 3] == ESCALERA)
            {
                fondo.SetImageResource(Resource.Drawable.escalera);
            }

            if (tabla_disp[pos, 3] == PANEL)
            {
                fondo.SetImageResource(Resource.Drawable.panel);
            }


            if (tabla_disp[pos, 3] == TORRE)
            {
                fondo.SetImageResource(Resource.Drawable.torre);
            }

            if (tabla_disp[pos, 3] == PISTA)
            {
                fondo.SetImageResource(Resource.Drawable.pista);
            }

            if (tabla_disp[pos, 3] == EQUALIZADOR)
            {
                fondo.SetImageResource(Resource.Drawable.equalizer);
            }



            // Dims the button when the row belongs to no group. The bit test below then sets alpha
            // again to 255 or 50, so the final opacity comes from that test.
            if (tabla_disp[pos,7]==0)
            {
                fondo.SetAlpha(50);
            }



            bgrupo = tabla_disp[pos, 7];

            // Extracts bit GSELECCIONADO − 1 of column 7. With column 7 = 0x06 and group 2, 6 >> 1
            // = 3 and 3 & 1 = 1, so the button shows at full opacity. For group 0 the offset is
            // −1; C# masks int shift counts to five bits, so it shifts by 31 and yields 0.
            result = Convert.ToByte(GetBits(bgrupo, GSELECCIONADO - 1, 1));

            if(result==1)
            { 
            fondo.SetAlpha(255);
            
            }

            if (result == 0)
            {
                fondo.SetAlpha(50);

            }




        }

        /// <summary>
        /// Returns count bits of b, starting at bit offset and moved down to bit 0. For example, b
        /// = 180 with offset 4 and count 2 gives 180 &gt;&gt; 4 = 11, and 11 &amp; 3 = 3.
        /// </summary>
        private int GetBits(byte b, int offset, int count)
        {
            return (b >> offset) & ((1 << count) - 1);
        }

        /// <summary>
        /// Recomputes the group bit of row DSELECCIONADO into bgrupo and result. It changes no
        /// view, so button opacity is set only by the handlers and by dibuja.
        /// </summary>
        private void muestra()
        {
            bgrupo = tabla_disp[DSELECCIONADO, 7];

            result = Convert.ToByte(GetBits(bgrupo, GSELECCIONADO - 1, 1));
           
        }



    }
}
