/*
 * Lets the user pick a color, light sequence or sound for one selected row of a device table and
 * returns the whole updated table to the caller. OnCreate takes the 250-byte tabladisp2 extra,
 * reads byte 241 as the row index and unpacks bytes 0 to 239 into a 24 by 10 grid. Each button
 * calls envia with a state and a value; envia stores them in columns 4 and 5 of that row, packs
 * the grid back into bytes 0 to 239 of tabla_disp3, puts BANDERADISP at byte 241 and returns it as
 * the Ok result before finishing.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;


namespace QUAROTEC
{
    [Activity(Label = "ORDENPARED", ScreenOrientation = ScreenOrientation.Landscape)]
    public class ORDENPARED : Activity

    {
        public byte[] ORDEN = new byte[5];
        /// <summary>
        /// Ten bytes per row; columns 4 and 5 of the selected row receive the state and value
        /// picked here, and all other cells pass through to the output unchanged.
        /// </summary>
        public byte[,] tabla_disp = new byte[24, 10];
        /// <summary>
        /// Replaced in OnCreate by the tabladisp2 extra; it needs at least 242 bytes because
        /// OnCreate reads indices 0 to 239 and 241.
        /// </summary>
        public byte[] tabla_disp2 = new byte[250];
        /// <summary>
        /// Outgoing array: envia fills indices 0 to 239 from the grid and 241 with BANDERADISP,
        /// while 240 and 242 to 249 keep their default zero.
        /// </summary>
        public byte[] tabla_disp3 = new byte[250];
        /// <summary>
        /// Row index taken from byte 241 of the incoming table. envia uses it as the first grid
        /// index, so it must be below 24 or envia throws IndexOutOfRangeException.
        /// </summary>
        byte DSELECCIONADO;
        public int banderatx2;
        public int BANDERA;
        public int ESTADO;

        // COMANDOS DE MENSAJERIA
        public const byte BANDERADISP = 170;
        public const byte BANDERAGRUP = 123;
        /// <summary>
        /// State codes stored in column 4 of the selected row; this screen writes COLOR (100),
        /// SECUENCIA (50) or SONIDO (200).
        /// </summary>
        public const byte COLOR = 100;
        public const byte COLORGB_R = 30;
        public const byte COLORGB_G = 35;
        public const byte COLORGB_B = 40;
        public const byte SECUENCIA = 50;
        public const byte FLASH = 160;
        public const byte SONIDO = 200;
        public const byte SINCRONIZADO = 231;
        public const byte ROTA_ESTADOS = 210;

        public const byte MESA = 178;
        public const byte PARED = 188;
        public const byte ESCALERA = 198;
        public const byte PANEL = 88;
        public const byte TORRE = 98;
        public const byte PISTA = 68;
        public const byte EQUALIZADOR = 28;


        /// <summary>
        /// Numbered color values 0 to 9, sent with the COLOR state from the bt_color0_PD to
        /// bt_color9_PD buttons. They share numbers with sequence and audio values, so column 4
        /// decides how column 5 is read.
        /// </summary>
        public const byte COLOR0 = 0;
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
        /// Named color values 10 to 21, also sent under the COLOR state, so column 5 can hold
        /// either a numbered or a named color.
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


        /// <summary>
        /// Sequence values 1 to 19 plus SECUENCIAROT (30); SECUENCIA19 is sent from the button with
        /// id bt_secrota_GP.
        /// </summary>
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
        public const byte SECUENCIA15 = 15;
        public const byte SECUENCIA16 = 16;
        public const byte SECUENCIA17 = 17;
        public const byte SECUENCIA18 = 18;
        public const byte SECUENCIA19 = 19;
        public const byte SECUENCIAROT = 30;

        /// <summary>
        /// Audio values 1 to 13, paired with the SONIDO state.
        /// </summary>
        public const byte AUDIO1 = 1;
        public const byte AUDIO2 = 2;
        public const byte AUDIO3 = 3;
        public const byte AUDIO4 = 4;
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
        /// Counters shared by OnCreate and envia: conta3 is the flat index into the byte arrays,
        /// conta2 the row and conta1 the column.
        /// </summary>
        public int conta1;
        public int conta2;
        public int conta3;

        /// <summary>
        /// Reads the table, unpacks it into the grid and attaches one handler per button. Buttons
        /// are looked up by id in ORDENPARED_A; FindViewById returns null for an id not in that
        /// layout, and subscribing to Click on null throws.
        /// </summary>
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.ORDENPARED_A);

            ImageButton btcerrar = FindViewById<ImageButton>(Resource.Id.bt_cerrar_GP);



            // Needs a tabladisp2 extra; GetByteArrayExtra returns null when it is absent, and the
            // next line then throws.
            tabla_disp2 = Intent.GetByteArrayExtra("tabladisp2");
            // Byte 241 selects the grid row envia will edit: a value of 5 makes envia write
            // columns 4 and 5 of row 5, which become bytes 54 and 55 once flattened.
            DSELECCIONADO = tabla_disp2[241];
            // conta3 relies on its field default of zero here; envia resets it itself because this
            // loop leaves it at 240.
            conta2 = 0;

            // Row-major unpack: row r, column c is taken from index r*10 + c, covering bytes 0 to
            // 239.
            while (conta2 < 24)
            {

                conta1 = 0;
                while (conta1 < 10)
                {

                    // One byte per cell, with the flat index advancing in step, so the grid holds
                    // an exact copy of the first 240 bytes.
                    tabla_disp[conta2, conta1] = tabla_disp2[conta3];
                    conta3++;

                    conta1++;
                }

                conta2++;
            }

            //-------------------------------------------------------COLOR0 COLOR PARED-------------------------------------//

            var btncolor0_PD = FindViewById<ImageButton>(Resource.Id.bt_color0_PD);
            // Numbered color buttons send state COLOR with values 0 to 9; COLOR0 puts 100 in
            // column 4 and 0 in column 5 of the selected row.
            btncolor0_PD.Click += delegate
            {
                envia(BANDERADISP,COLOR,COLOR0);
            };

            //--------------------------------------------------------COLOR1 COLOR PARED-------------------------------------//

            var btncolor1_PD = FindViewById<ImageButton>(Resource.Id.bt_color1_PD);
            btncolor1_PD.Click += delegate
            {
                // Same path as COLOR0 with value 1; only the value byte differs between these ten
                // buttons.
                envia(BANDERADISP, COLOR, COLOR1);
            };

            //----------------------------------------------------------COLOR2 COLOR PARED---------------------------------------//

            var btncolor2_PD = FindViewById<ImageButton>(Resource.Id.bt_color2_PD);
            btncolor2_PD.Click += delegate
            {
                envia(BANDERADISP, COLOR, COLOR2);
            };

            //---------------------------------------------------------COLOR3 COLOR PARED---------------------------------------//

            var btncolor3_PD = FindViewById<ImageButton>(Resource.Id.bt_color3_PD);
            btncolor3_PD.Click += delegate
            {
                envia(BANDERADISP, COLOR, COLOR3);
            };

            //----------------------------------------------------------COLOR4 COLOR PARED---------------------------------------//

            var btncolor4_PD = FindViewById<ImageButton>(Resource.Id.bt_color4_PD);
            btncolor4_PD.Click += delegate
            {
                envia(BANDERADISP, COLOR, COLOR4);
            };

            //---------------------------------------------------------COLOR5 COLOR PARED-----------------------------------//   

            var btncolor5_PD = FindViewById<ImageButton>(Resource.Id.bt_color5_PD);
            btncolor5_PD.Click += delegate
            {
                envia(BANDERADISP, COLOR, COLOR5);
            };

            //-----------------------------------------------------------COLOR6 COLOR PARED-----------------------------------//

            var btncolor6_PD = FindViewById<ImageButton>(Resource.Id.bt_color6_PD);
            btncolor6_PD.Click += delegate
            {
                envia(BANDERADISP, COLOR, COLOR6);
            };

            //----------------------------------------------------------COLOR7 COLOR PARED----------------------------------//

            var btncolor7_PD = FindViewById<ImageButton>(Resource.Id.bt_color7_PD);
            btncolor7_PD.Click += delegate
            {
                envia(BANDERADISP, COLOR, COLOR7);
            };

            //------------------------------------------------------------COLOR8 COLOR PARED----------------------------------//


            var btncolor8_PD = FindViewById<ImageButton>(Resource.Id.bt_color8_PD);
            btncolor8_PD.Click += delegate
            {
                envia(BANDERADISP, COLOR, COLOR8);
            };

            //------------------------------------------------------------COLOR9 COLOR PARED----------------------------------//        

            var btncolor9_PD = FindViewById<ImageButton>(Resource.Id.bt_color9_PD);
            btncolor9_PD.Click += delegate
            {
                envia(BANDERADISP, COLOR, COLOR9);
            };

            //-------------------------------------------------------ROJO COLOR PARED-------------------------------------//


            var btnrojo_PD = FindViewById<ImageButton>(Resource.Id.bt_rojo_GP);
            // Named colors use the same _GP button ids as the group screen and send values 10 to
            // 21 under the COLOR state; red writes 100 and 10 into columns 4 and 5.
            btnrojo_PD.Click += delegate
            {
                envia(BANDERADISP, COLOR, ROJO);
            };

            //---------------------------------------------------------VERDE COLOR PARED---------------------------------//


            var btnverde_PD = FindViewById<ImageButton>(Resource.Id.bt_verde_GP);
            btnverde_PD.Click += delegate
            {
                envia(BANDERADISP, COLOR, VERDE);
            };

            //-------------------------------------------------------AZUL COLOR PARED----------------------------------//


            var btnazul_PD = FindViewById<ImageButton>(Resource.Id.bt_azul_GP);
            btnazul_PD.Click += delegate
            {
                envia(BANDERADISP, COLOR, AZUL);
            };

            //-------------------------------------------------------FUCSIA COLOR PARED-----------------------------------//


            var btnfucsia_PD = FindViewById<ImageButton>(Resource.Id.bt_fucsia_GP);
            btnfucsia_PD.Click += delegate
            {
                envia(BANDERADISP, COLOR, FUSCIA);
            };

            //---------------------------------------------------------LIMA COLOR PARED------------------------------------//

            var btnlima_PD = FindViewById<ImageButton>(Resource.Id.bt_lima_GP);
            btnlima_PD.Click += delegate
            {
                envia(BANDERADISP, COLOR, LIMA);
            };

            //---------------------------------------------------------AGUAMARINA COLOR PARED--------------------------//


            var btnaguamarina_PD = FindViewById<ImageButton>(Resource.Id.bt_aguamarina_GP);
            btnaguamarina_PD.Click += delegate
            {
                envia(BANDERADISP, COLOR, AGUAMARINA);
            };

            //---------------------------------------------------------AMARILLO COLOR PARED--------------------------//


            var btnamarillo_PD = FindViewById<ImageButton>(Resource.Id.bt_amarillo_GP);
            btnamarillo_PD.Click += delegate
            {
                envia(BANDERADISP, COLOR, AMARILLO);
            };

            //---------------------------------------------------------VIOLETA COLOR PARED--------------------------//


            var btnviolenta_PD = FindViewById<ImageButton>(Resource.Id.bt_violenta_GP);
            btnviolenta_PD.Click += delegate
            {
                envia(BANDERADISP, COLOR, VIOLETA);
            };

            //---------------------------------------------------------SAPOTE COLOR PARED--------------------------//


            var btnsapote_PD = FindViewById<ImageButton>(Resource.Id.bt_sapote_GP);
            btnsapote_PD.Click += delegate
            {
                envia(BANDERADISP, COLOR, SAPOTE);
            };
            //---------------------------------------------------------BLANCO COLOR PARED--------------------------//
            var btnblanco_PD = FindViewById<ImageButton>(Resource.Id.bt_blanco_GP);
            btnblanco_PD.Click += delegate
            {
                envia(BANDERADISP, COLOR, BLANCO);
            };

            //--------------------------------------------------------APAGADO COLOR PARED--------------------------//
            var btnapagado_PD = FindViewById<ImageButton>(Resource.Id.bt_apagado_GP);
            btnapagado_PD.Click += delegate
            {
                // Off is stored like any other color: column 4 gets 100 and column 5 gets 20.
                envia(BANDERADISP, COLOR, APAGADO);
            };


            //--------------------------------------------------------COLOR_ROTA PARED-----------------------------//
            var btnrotacolor_PD = FindViewById<ImageButton>(Resource.Id.bt_colorrota_GP);
            btnrotacolor_PD.Click += delegate
            {
                // Color rotation is value 21 under the COLOR state.
                envia(BANDERADISP, COLOR, ROTACOLOR);
            };


            //---------------------------------------------------------ITEM1_SEC PARED-------------------------// 
            var btnsecuencia1_PD = FindViewById<ImageButton>(Resource.Id.bt_sec1_GP);
            btnsecuencia1_PD.Click += delegate
            {
                // Sequence buttons write state 50 and the sequence number; sequence 1 on row 2
                // sets flattened bytes 24 and 25 to 50 and 1.
                envia(BANDERADISP, SECUENCIA, SECUENCIA1);
            };

            //---------------------------------------------------------ITEM2_SEC PARED-------------------------//
            var btnsecuencia2_PD = FindViewById<ImageButton>(Resource.Id.bt_sec2_GP);
            btnsecuencia2_PD.Click += delegate
            {
                envia(BANDERADISP, SECUENCIA, SECUENCIA2);
            };

            //---------------------------------------------------------ITEM3_SEC PARED-------------------------//
            var btnsecuencia3_PD = FindViewById<ImageButton>(Resource.Id.bt_sec3_GP);
            btnsecuencia3_PD.Click += delegate
            {
                envia(BANDERADISP, SECUENCIA, SECUENCIA3);
            };

            //--------------------------------------------------------ITEM4_SEC PARED-------------------------//
            var btnsecuencia4_PD = FindViewById<ImageButton>(Resource.Id.bt_sec4_GP);
            btnsecuencia4_PD.Click += delegate
            {
                envia(BANDERADISP, SECUENCIA, SECUENCIA4);
            };


            //--------------------------------------------------------ITEM5_SEC PARED-------------------------//
            var btnsecuencia5_PD = FindViewById<ImageButton>(Resource.Id.bt_sec5_GP);
            btnsecuencia5_PD.Click += delegate
            {
                envia(BANDERADISP, SECUENCIA, SECUENCIA5);
            };

            //--------------------------------------------------------ITEM6_SEC PARED-------------------------//
            var btnsecuencia6_PD = FindViewById<ImageButton>(Resource.Id.bt_sec6_GP);
            btnsecuencia6_PD.Click += delegate
            {
                envia(BANDERADISP, SECUENCIA, SECUENCIA6);
            };

            //--------------------------------------------------------ITEM7_SEC PARED-------------------------//
            var btnsecuencia7_PD = FindViewById<ImageButton>(Resource.Id.bt_sec7_GP);
            btnsecuencia7_PD.Click += delegate
            {
                envia(BANDERADISP, SECUENCIA, SECUENCIA7);
            };


            //-------------------------------------------------------ITEM8_SEC PARED-------------------------//
            var btnsecuencia8_PD = FindViewById<ImageButton>(Resource.Id.bt_sec8_GP);
            btnsecuencia8_PD.Click += delegate
            {
                envia(BANDERADISP, SECUENCIA, SECUENCIA8);
            };

            //-------------------------------------------------------ITEM9_SEC PARED-------------------------//
            var btnsecuencia9_PD = FindViewById<ImageButton>(Resource.Id.bt_sec9_GP);
            btnsecuencia9_PD.Click += delegate
            {
                envia(BANDERADISP, SECUENCIA, SECUENCIA9);
            };

            //-------------------------------------------------------ITEM10_SEC PARED------------------------//
            var btnsecuencia10_PD = FindViewById<ImageButton>(Resource.Id.bt_sec10_GP);
            btnsecuencia10_PD.Click += delegate
            {
                envia(BANDERADISP, SECUENCIA, SECUENCIA10);
            };


            //-------------------------------------------------------ITEM11_SEC PARED------------------------//
            var btnsecuencia11_PD = FindViewById<ImageButton>(Resource.Id.bt_sec11_GP);
            btnsecuencia11_PD.Click += delegate
            {
                envia(BANDERADISP, SECUENCIA, SECUENCIA11);
            };

            //--------------------------------------------------------ITEM12_SEC PARED------------------------//
            var btnsecuencia12_PD = FindViewById<ImageButton>(Resource.Id.bt_sec12_GP);
            btnsecuencia12_PD.Click += delegate
            {
                envia(BANDERADISP, SECUENCIA, SECUENCIA12);
            };

            //--------------------------------------------------------ITEM13_SEC PARED------------------------//
            var btnsecuencia13_PD = FindViewById<ImageButton>(Resource.Id.bt_sec13_GP);
            btnsecuencia13_PD.Click += delegate
            {
                envia(BANDERADISP, SECUENCIA, SECUENCIA13);
            };

            //--------------------------------------------------------ITEM14_SEC PARED------------------------//
            var btnsecuencia14_PD = FindViewById<ImageButton>(Resource.Id.bt_sec14_GP);
            btnsecuencia14_PD.Click += delegate
            {
                envia(BANDERADISP, SECUENCIA, SECUENCIA14);
            };

            //--------------------------------------------------------ITEM15_SEC PARED------------------------//
            var btnsecuencia15_PD = FindViewById<ImageButton>(Resource.Id.bt_sec15_GP);
            btnsecuencia15_PD.Click += delegate
            {
                envia(BANDERADISP, SECUENCIA, SECUENCIA15);
            };

            //--------------------------------------------------------ITEM16_SEC PARED------------------------//
            var btnsecuencia16_PD = FindViewById<ImageButton>(Resource.Id.bt_sec16_GP);
            btnsecuencia16_PD.Click += delegate
            {
                envia(BANDERADISP, SECUENCIA, SECUENCIA16);
            };

            //-------------------------------------------------------ITEM17_SEC PARED------------------------//
            var btnsecuencia17_PD = FindViewById<ImageButton>(Resource.Id.bt_sec17_GP);
            btnsecuencia17_PD.Click += delegate
            {
                envia(BANDERADISP, SECUENCIA, SECUENCIA17);
            };

            //--------------------------------------------------------ITEM18_SEC PARED------------------------//
            var btnsecuencia18_PD = FindViewById<ImageButton>(Resource.Id.bt_sec18_GP);
            btnsecuencia18_PD.Click += delegate
            {
                envia(BANDERADISP, SECUENCIA, SECUENCIA18);
            };

            //--------------------------------------------------------ITEM19_SEC PARED------------------------//
            var btnsecuencia19_PD = FindViewById<ImageButton>(Resource.Id.bt_secrota_GP);
            // The button with id bt_secrota_GP sends sequence 19 on this screen, under the same
            // SECUENCIA state as sequences 1 to 18.
            btnsecuencia19_PD.Click += delegate
            {
                envia(BANDERADISP, SECUENCIA, SECUENCIA19);
            };


            //--------------------------------------------------------SECUENCIA_ROTA PARED------------------------//
            var btnrotasecuencia_PD = FindViewById<ImageButton>(Resource.Id.bt_secrota_PD);
            // The button with id bt_secrota_PD sends the rotating sequence, value 30 under state
            // 50.
            btnrotasecuencia_PD.Click += delegate
            {
                envia(BANDERADISP, SECUENCIA, SECUENCIAROT);
            };


            //--------------------------------------------------------AUDIO_1 PARED - SONARSOUND --------------------------//
            var btnaudio1_PD = FindViewById<ImageButton>(Resource.Id.bt_audio1_GP);
            btnaudio1_PD.Click += delegate
            {
                // Audio buttons write state 200 and values 1 to 13 into the selected row; audio 13
                // stores 200 and 13.
                envia(BANDERADISP, SONIDO, AUDIO1);
            };

            //--------------------------------------------------------AUDIO_2 PARED - SONARSOUND --------------------------//
            var btnaudio2_PD = FindViewById<ImageButton>(Resource.Id.bt_audio2_GP);
            btnaudio2_PD.Click += delegate
            {
                envia(BANDERADISP, SONIDO, AUDIO2);
            };

            //--------------------------------------------------------AUDIO_3 PARED - SONARSOUND --------------------------//
            var btnaudio3_PD = FindViewById<ImageButton>(Resource.Id.bt_audio3_GP);
            btnaudio3_PD.Click += delegate
            {
                envia(BANDERADISP, SONIDO, AUDIO3);
            };

            //--------------------------------------------------------AUDIO_4 PARED - SONARSOUND --------------------------//
            var btnaudio4_PD = FindViewById<ImageButton>(Resource.Id.bt_audio4_GP);
            btnaudio4_PD.Click += delegate
            {
                envia(BANDERADISP, SONIDO, AUDIO4);
            };

            //--------------------------------------------------------AUDIO_5 PARED - SONARSOUND --------------------------//
            var btnaudio5_PD = FindViewById<ImageButton>(Resource.Id.bt_audio5_GP);
            btnaudio5_PD.Click += delegate
            {
                envia(BANDERADISP, SONIDO, AUDIO5);
            };

            //--------------------------------------------------------AUDIO_6 PARED - SONARSOUND --------------------------//
            var btnaudio6_PD = FindViewById<ImageButton>(Resource.Id.bt_audio6_GP);
            btnaudio6_PD.Click += delegate
            {
                envia(BANDERADISP, SONIDO, AUDIO6);
            };

            //--------------------------------------------------------AUDIO_7 PARED - SONARSOUND --------------------------//
            var btnaudio7_PD = FindViewById<ImageButton>(Resource.Id.bt_audio7_GP);
            btnaudio7_PD.Click += delegate
            {
                envia(BANDERADISP, SONIDO, AUDIO7);
            };

            //--------------------------------------------------------AUDIO_8 PARED - SONARSOUND --------------------------//
            var btnaudio8_PD = FindViewById<ImageButton>(Resource.Id.bt_audio8_GP);
            btnaudio8_PD.Click += delegate
            {
                envia(BANDERADISP, SONIDO, AUDIO8);
            };

            //--------------------------------------------------------AUDIO_9 PARED - SONARSOUND --------------------------//
            var btnaudio9_PD = FindViewById<ImageButton>(Resource.Id.bt_audio9_GP);
            btnaudio9_PD.Click += delegate
            {
                envia(BANDERADISP, SONIDO, AUDIO9);
            };

            //--------------------------------------------------------AUDIO_10 PARED - SONARSOUND --------------------------//
            var btnaudio10_PD = FindViewById<ImageButton>(Resource.Id.bt_audio10_GP);
            btnaudio10_PD.Click += delegate
            {
                envia(BANDERADISP, SONIDO, AUDIO10);
            };

            //--------------------------------------------------------AUDIO_11 PARED - SONARSOUND --------------------------//
            var btnaudio11_PD = FindViewById<ImageButton>(Resource.Id.bt_audio11_GP);
            btnaudio11_PD.Click += delegate
            {
                envia(BANDERADISP, SONIDO, AUDIO11);
            };

            //--------------------------------------------------------AUDIO_12 PARED - SONARSOUND --------------------------//
            var btnaudio12_PD = FindViewById<ImageButton>(Resource.Id.bt_audio12_GP);
            btnaudio12_PD.Click += delegate
            {
                envia(BANDERADISP, SONIDO, AUDIO12);
            };


            //--------------------------------------------------------AUDIO_13 GRUPO PARED - SONARSOUND --------------------------//
            var btnaudio13_PD = FindViewById<ImageButton>(Resource.Id.bt_audio13_GP);
            btnaudio13_PD.Click += delegate
            {
                envia(BANDERADISP, SONIDO, AUDIO13);
            };

            //--------------------------------------------------------SALIR DE PARED CONFIGURACION DE ORDEN--------------------------//

            btcerrar.Click += delegate
            {
                // Closing here skips envia, so the grid is not edited and the caller receives
                // Result.Canceled with no data.
                Finish();
            };


        }


        /// <summary>
        /// Edits the selected row, flattens the whole grid into the outgoing array and returns it.
        /// Because every row is copied, the caller gets the other 23 rows unchanged along with the
        /// edited one. For example, row 3 with sequence 4 returns bytes 34 and 35 as 50 and 4.
        /// </summary>
        public void envia(byte BANDERA, byte ESTADO,byte VALOR)
        {
            
            // Column 4 holds the state and column 5 the value; with DSELECCIONADO 3 they land at
            // flattened bytes 34 and 35.
            tabla_disp[DSELECCIONADO, 4]=ESTADO;
            tabla_disp[DSELECCIONADO, 5]=VALOR;
            // This reset is needed because OnCreate left conta3 at 240; starting there, writes
            // would run past the end of the 250-byte array and throw at index 250.
            conta3 = 0;
            conta2 = 0;
            // Row-major pack mirroring the unpack in OnCreate, so byte r*10 + c returns to the
            // position it was read from.
            while (conta2 < 24)
            {

                conta1 = 0;
                while (conta1 < 10)
                {

                    // Copies the grid cell to the same flat index it came from; only the two
                    // edited cells differ from the incoming table.
                    tabla_disp3[conta3] = tabla_disp[conta2, conta1];
                    conta3++;

                    conta1++;
                }

                conta2++;
            }

            // Byte 241 carries the marker BANDERADISP (170); byte 240 and bytes 242 to 249 stay
            // zero.
            tabla_disp3[241] = BANDERADISP;

            // The Intent only carries the array back through SetResult; naming MainActivity does
            // not start it.
            var resultIntent = new Intent(this, typeof(MainActivity));
            // The outgoing key is tabla_disp3, not the incoming tabladisp2, so the caller reads
            // the result under this name.
            resultIntent.PutExtra("tabla_disp3", tabla_disp3);

            // The result is set before Finish so the caller's OnActivityResult receives Result.Ok
            // with the tabla_disp3 extra.
            this.SetResult(Result.Ok, resultIntent);
            Finish();
        }
    }
}
