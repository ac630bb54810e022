/*
 * Shows a landscape screen of image buttons that each send one command for a single selected
 * device, then hands an updated device table back to the calling activity. OnCreate reads a byte
 * table from the starting Intent, takes the selected row from byte 241, and unpacks bytes 0–239
 * into a 24-by-10 grid. It then binds every color, sequence and audio button to envia with a
 * category code and a value. envia writes that pair into columns 4 and 5 of the selected row,
 * flattens the grid into a new array, marks byte 241, returns it as an Ok result and closes the
 * screen. The exit button closes without setting a result.
 */
using Android.App;
using Android.Bluetooth;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Widget;

namespace QUAROTEC
{
    /// <summary>
    /// Locks the screen to landscape; Label is the title Android shows for this activity.
    /// </summary>
    [ Activity ( Label = "ORDENPISTA", ScreenOrientation=ScreenOrientation.Landscape)]


    public class ORDENPISTA : Activity
    {
		
		public byte[] ORDEN = new byte[5];
		/// <summary>
		/// Working copy of the device table, 24 rows of 10 bytes, filled row by row from the
		/// incoming array so element [r, c] comes from flat index r*10 + c.
		/// </summary>
		public byte[,] tabla_disp= new byte[24, 10];
        /// <summary>
        /// OnCreate replaces this array with the one from the Intent extra, so the incoming array's
        /// length is what counts, and it must reach index 241.
        /// </summary>
        public byte[] tabla_disp2=new byte[250];
        /// <summary>
        /// Output buffer sent back to the caller; envia refills bytes 0–239 from tabla_disp on each
        /// call.
        /// </summary>
        public byte[] tabla_disp3 = new byte[250];
       
        /// <summary>
        /// Row of tabla_disp that every button edits, taken from byte 241 of the incoming table; it
        /// must be 0–23 or envia's writes throw IndexOutOfRangeException.
        /// </summary>
        byte DSELECCIONADO;
        
        /// <summary>
        /// Loop counters shared by OnCreate and envia; conta3 is the running flat index and is not
        /// reset in OnCreate, so the unpack relies on its default of 0 in a new activity instance.
        /// </summary>
        public int conta1, conta2, conta3,banderatx2;
		
		/// <summary>
		/// envia's parameters of the same names hide these fields inside that method, so envia does
		/// not change them.
		/// </summary>
		public int BANDERA,ESTADO;



        /// <summary>
        /// Marker written to byte 241 of the returned table; also passed as the first argument of
        /// every envia call.
        /// </summary>
        public const byte BANDERADISP = 170;
        public const byte BANDERAGRUP = 123;
        /// <summary>
        /// Category codes stored in column 4 of the selected row; this screen sends COLOR,
        /// SECUENCIA and SONIDO.
        /// </summary>
        public const byte COLOR = 100;
        public const byte COLORGB_R = 30;
        public const byte COLORGB_G= 35;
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
        /// Values sent with the COLOR category form one range, 0–21: ten numbered colors, then
        /// named colors from 10 up, with APAGADO at 20 and ROTACOLOR at 21.
        /// </summary>
        public const byte COLOR0 =          0;
        public const byte COLOR1 =	        1;
        public const byte COLOR2 =	        2;
        public const byte COLOR3 =	        3;
        public const byte COLOR4 =	        4;
        public const byte COLOR5 =	        5;
        public const byte COLOR6 =	        6;
        public const byte COLOR7 =	        7;
        public const byte COLOR8 =	        8;
        public const byte COLOR9 =	        9;
        public const byte ROJO =	        10;
        public const byte VERDE =	        11;
        public const byte AZUL =	        12;
        public const byte FUSCIA =	        13;
        public const byte LIMA =	        14;
        public const byte AGUAMARINA =	    15;
        public const byte AMARILLO =	    16;
        public const byte VIOLETA =	        17;
        public const byte SAPOTE =	        18;
        public const byte BLANCO =	        19;
        public const byte APAGADO =	        20;
        public const byte ROTACOLOR =	    21;


        /// <summary>
        /// Values sent with SECUENCIA run 1–19, and SECUENCIAROT jumps to 30 rather than continuing
        /// at 20.
        /// </summary>
        public const byte SECUENCIA1 =	    1;
        public const byte SECUENCIA2 =	    2;
        public const byte SECUENCIA3 =	    3;
        public const byte SECUENCIA4 =	    4;
        public const byte SECUENCIA5 =	    5;
        public const byte SECUENCIA6 =	    6;
        public const byte SECUENCIA7 =	    7;
        public const byte SECUENCIA8 =	    8;
        public const byte SECUENCIA9 =	    9;
        public const byte SECUENCIA10 =     10;
        public const byte SECUENCIA11 =     11;
        public const byte SECUENCIA12 =     12;
        public const byte SECUENCIA13 =     13;
        public const byte SECUENCIA14 =     14;
        public const byte SECUENCIA15 =     15;
        public const byte SECUENCIA16 =     16;
        public const byte SECUENCIA17 =     17;
        public const byte SECUENCIA18 =     18;
        public const byte SECUENCIA19 =     19;
        public const byte SECUENCIAROT =    30;

        /// <summary>
        /// Values sent with SONIDO, 1–13, one per audio button.
        /// </summary>
        public const byte AUDIO1 =          1;
        public const byte AUDIO2 =          2;
        public const byte AUDIO3 =          3;
        public const byte AUDIO4 =          4;
        public const byte AUDIO5 =          5;
        public const byte AUDIO6 =          6;
        public const byte AUDIO7 =          7;
        public const byte AUDIO8 =          8;
        public const byte AUDIO9 =          9;
        public const byte AUDIO10 =         10;
        public const byte AUDIO11 =         11;
        public const byte AUDIO12 =         12;
        public const byte AUDIO13 =         13;

      

        /// <summary>
        /// Order matters here: the layout must be set before FindViewById can find any button, and
        /// the table must be unpacked before a click can reach envia.
        /// </summary>
        protected override void OnCreate(Bundle savedInstanceState)
        {


            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.tabla);
            ImageButton salir = FindViewById<ImageButton>(Resource.Id.BSALIR_TABLA);

            // If the starting Intent has no "tabladisp2" extra, the next line throws
            // NullReferenceException; if the array has fewer than 242 bytes, it throws
            // IndexOutOfRangeException.
            tabla_disp2 = Intent.GetByteArrayExtra("tabladisp2");
            DSELECCIONADO = tabla_disp2[241];


            // Row-major unpack of bytes 0–239. For example, row 2, column 7 is filled from running
            // index conta3 = 2*10 + 7 = 27. Bytes 240 and above are not copied into the grid.
            conta2 = 0;
            while (conta2 < 24)
            {
                conta1 = 0;
                while (conta1 < 10)
                {
                    tabla_disp[conta2, conta1] = tabla_disp2[conta3];
                    conta3++;
                    conta1++;

                }
                conta2++;
            }


            // Ten buttons send COLOR with values COLOR0 to COLOR9 (0–9); the value sent comes only
            // from the constant in each handler, not from the view id.
            ImageButton b0 = FindViewById<ImageButton>(Resource.Id.color_blanco);
            b0.Click += delegate { envia(BANDERADISP, COLOR, COLOR0); };

            ImageButton b1 = FindViewById<ImageButton>(Resource.Id.color_rojo);
            b1.Click += delegate { envia(BANDERADISP, COLOR, COLOR1); };

            ImageButton b2 = FindViewById<ImageButton>(Resource.Id.color_verde);
            b2.Click += delegate { envia(BANDERADISP, COLOR, COLOR2); };

            ImageButton b3 = FindViewById<ImageButton>(Resource.Id.color_azul);
            b3.Click += delegate { envia(BANDERADISP, COLOR, COLOR3); };

            ImageButton b4= FindViewById<ImageButton>(Resource.Id.color_violeta);
            b4.Click += delegate { envia(BANDERADISP, COLOR, COLOR4); };

            ImageButton b5 = FindViewById<ImageButton>(Resource.Id.color_fusia);
            b5.Click += delegate { envia(BANDERADISP, COLOR, COLOR5); };

            ImageButton b6 = FindViewById<ImageButton>(Resource.Id.color_sapote);
            b6.Click += delegate { envia(BANDERADISP, COLOR, COLOR6); };

            ImageButton b7 = FindViewById<ImageButton>(Resource.Id.color_aguamarina);
            b7.Click += delegate { envia(BANDERADISP, COLOR, COLOR7); };

            ImageButton b8 = FindViewById<ImageButton>(Resource.Id.color_lima);
            b8.Click += delegate { envia(BANDERADISP, COLOR, COLOR8); };

            ImageButton b9 = FindViewById<ImageButton>(Resource.Id.color_amarillo);
            b9.Click += delegate { envia(BANDERADISP, COLOR, COLOR9); };


            // Twelve more color buttons send COLOR with values 10–21.
            ImageButton bcol1= FindViewById<ImageButton>(Resource.Id.bcolor1);
            bcol1.Click += delegate { envia(BANDERADISP, COLOR,ROJO); };

            ImageButton bcol2 = FindViewById<ImageButton>(Resource.Id.bcolor2);
            bcol2.Click += delegate { envia(BANDERADISP, COLOR, VERDE); };

            ImageButton bcol3 = FindViewById<ImageButton>(Resource.Id.bcolor3);
            bcol3.Click += delegate { envia(BANDERADISP, COLOR, AZUL); };

            ImageButton bcol4 = FindViewById<ImageButton>(Resource.Id.bcolor4);
            bcol4.Click += delegate { envia(BANDERADISP, COLOR, FUSCIA); };

            ImageButton bcol5 = FindViewById<ImageButton>(Resource.Id.bcolor5);
            bcol5.Click += delegate { envia(BANDERADISP, COLOR, LIMA); };

            ImageButton bcol6 = FindViewById<ImageButton>(Resource.Id.bcolor6);
            bcol6.Click += delegate { envia(BANDERADISP, COLOR, AGUAMARINA); };

            ImageButton bcol7 = FindViewById<ImageButton>(Resource.Id.bcol7);
            bcol7.Click += delegate { envia(BANDERADISP, COLOR, AMARILLO); };

            ImageButton bcol8 = FindViewById<ImageButton>(Resource.Id.bcol8);
            bcol8.Click += delegate { envia(BANDERADISP, COLOR, VIOLETA); };

            ImageButton bcol9 = FindViewById<ImageButton>(Resource.Id.bcol9);
            bcol9.Click += delegate { envia(BANDERADISP, COLOR, SAPOTE); };

            ImageButton bcol10 = FindViewById<ImageButton>(Resource.Id.bcolorBlanco);
            bcol10.Click += delegate { envia(BANDERADISP, COLOR, BLANCO); };

            ImageButton bcol11 = FindViewById<ImageButton>(Resource.Id.bcol11);
            bcol11.Click += delegate { envia(BANDERADISP, COLOR, APAGADO); };

            ImageButton bcol12 = FindViewById<ImageButton>(Resource.Id.bcolrot);
            bcol12.Click += delegate { envia(BANDERADISP, COLOR, ROTACOLOR); };


            // Twenty sequence buttons send SECUENCIA; the first 19 send values 1–19.
            ImageButton bsec1 = FindViewById<ImageButton>(Resource.Id.bsec1);
            bsec1.Click += delegate { envia(BANDERADISP, SECUENCIA, SECUENCIA1); };

            ImageButton bsec2 = FindViewById<ImageButton>(Resource.Id.bsec2);
            bsec2.Click += delegate { envia(BANDERADISP, SECUENCIA, SECUENCIA2); };

            ImageButton bsec3 = FindViewById<ImageButton>(Resource.Id.bsec3);
            bsec3.Click += delegate { envia(BANDERADISP, SECUENCIA, SECUENCIA3); };

            ImageButton bsec4 = FindViewById<ImageButton>(Resource.Id.bsec4);
            bsec4.Click += delegate { envia(BANDERADISP, SECUENCIA, SECUENCIA4); };

            ImageButton bsec5 = FindViewById<ImageButton>(Resource.Id.bsec5);
            bsec5.Click += delegate { envia(BANDERADISP, SECUENCIA, SECUENCIA5); };

            ImageButton bsec6 = FindViewById<ImageButton>(Resource.Id.bsec6);
            bsec6.Click += delegate { envia(BANDERADISP, SECUENCIA, SECUENCIA6); };

            ImageButton bsec7 = FindViewById<ImageButton>(Resource.Id.bsec7);
            bsec7.Click += delegate { envia(BANDERADISP, SECUENCIA, SECUENCIA7); };
           
            ImageButton bsec8 = FindViewById<ImageButton>(Resource.Id.bsec8);
            bsec8.Click += delegate { envia(BANDERADISP, SECUENCIA, SECUENCIA8); };

            ImageButton bsec9 = FindViewById<ImageButton>(Resource.Id.bsec9);
            bsec9.Click += delegate { envia(BANDERADISP, SECUENCIA, SECUENCIA9); };

            ImageButton bsec10= FindViewById<ImageButton>(Resource.Id.bsec10);
            bsec10.Click += delegate { envia(BANDERADISP, SECUENCIA, SECUENCIA10); };

            ImageButton bsec11 = FindViewById<ImageButton>(Resource.Id.bsec11);
            bsec11.Click += delegate { envia(BANDERADISP, SECUENCIA, SECUENCIA11); };

            ImageButton bsec12 = FindViewById<ImageButton>(Resource.Id.bsec12);
            bsec12.Click += delegate { envia(BANDERADISP, SECUENCIA, SECUENCIA12); };

            ImageButton bsec13 = FindViewById<ImageButton>(Resource.Id.bsec13);
            bsec13.Click += delegate { envia(BANDERADISP, SECUENCIA, SECUENCIA13); };

            ImageButton bsec14 = FindViewById<ImageButton>(Resource.Id.bsec14);
            bsec14.Click += delegate { envia(BANDERADISP, SECUENCIA, SECUENCIA14); };

            ImageButton bsec15 = FindViewById<ImageButton>(Resource.Id.bsec15);
            bsec15.Click += delegate { envia(BANDERADISP, SECUENCIA, SECUENCIA15); };

            ImageButton bsec16 = FindViewById<ImageButton>(Resource.Id.bsec16);
            bsec16.Click += delegate { envia(BANDERADISP, SECUENCIA, SECUENCIA16); };

            ImageButton bsec17 = FindViewById<ImageButton>(Resource.Id.bsec17);
            bsec17.Click += delegate { envia(BANDERADISP, SECUENCIA, SECUENCIA17); };

            ImageButton bsec18 = FindViewById<ImageButton>(Resource.Id.bsec18);
            bsec18.Click += delegate { envia(BANDERADISP, SECUENCIA, SECUENCIA18); };

            ImageButton bsec19 = FindViewById<ImageButton>(Resource.Id.bsec19);
            bsec19.Click += delegate { envia(BANDERADISP, SECUENCIA, SECUENCIA19); };

            // The twentieth sequence button sends SECUENCIAROT, which is 30, not 20.
            ImageButton bsec20 = FindViewById<ImageButton>(Resource.Id.bsec20);
            bsec20.Click += delegate { envia(BANDERADISP, SECUENCIA, SECUENCIAROT); };




            // Thirteen audio buttons send SONIDO with values 1–13.
            ImageButton baud1 = FindViewById<ImageButton>(Resource.Id.baudio1);
            baud1.Click += delegate { envia(BANDERADISP, SONIDO, AUDIO1); };

            ImageButton baud2 = FindViewById<ImageButton>(Resource.Id.baudio2);
            baud2.Click += delegate { envia(BANDERADISP, SONIDO, AUDIO2); };

            ImageButton baud3 = FindViewById<ImageButton>(Resource.Id.baudio3);
            baud3.Click += delegate { envia(BANDERADISP, SONIDO, AUDIO3); };

            ImageButton baud4 = FindViewById<ImageButton>(Resource.Id.baudio4);
            baud4.Click += delegate { envia(BANDERADISP, SONIDO, AUDIO4); };

            ImageButton baud5 = FindViewById<ImageButton>(Resource.Id.baudio5);
            baud5.Click += delegate { envia(BANDERADISP, SONIDO, AUDIO5); };

            ImageButton baud6 = FindViewById<ImageButton>(Resource.Id.baudio6);
            baud6.Click += delegate { envia(BANDERADISP, SONIDO, AUDIO6); };

            ImageButton baud7 = FindViewById<ImageButton>(Resource.Id.baudio7);
            baud7.Click += delegate { envia(BANDERADISP, SONIDO, AUDIO7); };

            ImageButton baud8 = FindViewById<ImageButton>(Resource.Id.baudio8);
            baud8.Click += delegate { envia(BANDERADISP, SONIDO, AUDIO8); };

            ImageButton baud9 = FindViewById<ImageButton>(Resource.Id.baudio9);
            baud9.Click += delegate { envia(BANDERADISP, SONIDO, AUDIO9); };

            ImageButton baud10 = FindViewById<ImageButton>(Resource.Id.baudio10);
            baud10.Click += delegate { envia(BANDERADISP, SONIDO, AUDIO10); };

            ImageButton baud11 = FindViewById<ImageButton>(Resource.Id.baudio11);
            baud11.Click += delegate { envia(BANDERADISP, SONIDO, AUDIO11); };

            ImageButton baud12 = FindViewById<ImageButton>(Resource.Id.baudio12);
            baud12.Click += delegate { envia(BANDERADISP, SONIDO, AUDIO12); };

            ImageButton baud13 = FindViewById<ImageButton>(Resource.Id.baudio13);
            baud13.Click += delegate { envia(BANDERADISP, SONIDO, AUDIO13); };

            // Finishing without SetResult gives the caller Result.Canceled and no table.
            salir.Click += delegate { this.Finish(); };
        }
   
     
        /// <summary>
        /// Applies one command to the selected row and returns the whole table. Each call ends the
        /// activity, so one visit sends at most one command.
        /// </summary>
        public void envia(byte BANDERA, byte ESTADO,byte VALOR)
        {
		
            // Example: with DSELECCIONADO = 3 and the red button, flat bytes 34 and 35 of the
            // returned table become 100 (COLOR) and 10 (ROJO). Every other row and column goes
            // back with the value it had in the incoming bytes 0–239.
            tabla_disp[DSELECCIONADO,4] = ESTADO;
            tabla_disp[DSELECCIONADO,5] = VALOR;
			
				// conta3 must be reset because OnCreate leaves it at 240; starting from there, the
				// copy would pass index 249 and throw IndexOutOfRangeException.
				conta3 = 0;
				conta2 = 0;
				while (conta2 < 24)
				{
					conta1 = 0;
					while (conta1 < 10)
					{
						tabla_disp3[conta3] = tabla_disp[conta2, conta1];
						conta3++;
						conta1++;
					}
					conta2++;

				}	

				// Only bytes 0–239 and 241 are written, so every other byte of the returned table
				// keeps its initial 0 and nothing from the incoming bytes 240+ is carried back.
				tabla_disp3[241] = BANDERADISP;
            
			// The table goes back under the key "tabla_disp3", which differs from the "tabladisp2"
			// key it arrived under, so the caller must read the new key.
			Intent intent = new Intent(this, typeof(MainActivity));
            intent.PutExtra("tabla_disp3", tabla_disp3);

            // SetResult must come before Finish so the caller receives Result.Ok together with
            // this Intent.
            SetResult(Result.Ok, intent);
            this.Finish();
       
        }
        
    }
}
