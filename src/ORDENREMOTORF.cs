/*
 * Shows a landscape panel of color, sequence and sound buttons that sets one command for a single
 * selected row of a 24-by-10 byte table and returns the table to the calling activity. OnCreate
 * takes a 250-byte array from the starting Intent, reads the selected row from byte 241 and
 * unpacks bytes 0..239 row by row into tabla_disp. Each button calls envia, which stores a kind
 * code and a value in columns 4 and 5 of that row, packs the table back into tabla_disp3 in the
 * same order, marks byte 241 and finishes with an Ok result. The exit button finishes without a
 * result.
 */
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;
using Android.Graphics;
using Java.Lang;
using Java.IO;





namespace QUAROTEC
{
	/// <summary>
	/// Both exit paths call Finish and only envia sets a result, so a caller waiting on this
	/// activity receives data only after a command button is pressed.
	/// </summary>
	[Activity(Label = "ORDENREMOTORF", ScreenOrientation = Android.Content.PM.ScreenOrientation.Landscape)]
	public class ORDENREMOTORF : Activity
	{
		////////////////////////////////////////  BANDERAS  //////////////////////////////////////////

		public const byte BANDERADISP = 170;
		public const byte BANDERAGRUP = 175;
		/// <summary>
		/// COLOR, SECUENCIA and SONIDO are the kind codes this screen writes into column 4 of the
		/// selected row; the chosen value goes to column 5.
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


		//Colores.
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
		/// Color values continue after COLOR9, so buttons c0 to c21 send 0 to 21 in order; for
		/// example, c12 sends AZUL, which is 12.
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

		//Secuencias.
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
		/// <summary>
		/// Buttons S1 to S18 send sequence values 1 to 18, but the S19 button sends SECUENCIAROT,
		/// which is 30, not 19.
		/// </summary>
		public const byte SECUENCIAROT = 30;

		//AUDIOS.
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

		//variables generales.
		public int conta1;
		public int conta2;
		/// <summary>
		/// OnCreate relies on conta3 starting at its default of 0 and leaves it at 240; envia
		/// resets it before reuse.
		/// </summary>
		public int conta3;
		/// <summary>
		/// This is the row of tabla_disp that every button press edits. It comes from byte 241 of
		/// the incoming array and must be 0 to 23, or the writes in envia throw.
		/// </summary>
		private byte DSELECCIONADO;
		public byte[] ORDEN = new byte[5];
		public int banderatx2;

		private byte[] txbuffer = new byte[15];

		public int BANDERA;
		public int ESTADO;

		/// <summary>
		/// Working copy of the table: 24 rows of 10 bytes, flattened row-major as index
		/// row*10+column in both byte arrays.
		/// </summary>
		public byte[,] tabla_disp = new byte[24, 10];
		/// <summary>
		/// OnCreate replaces this array with the one from the Intent, which must hold at least 242
		/// bytes for the reads at 0..239 and 241.
		/// </summary>
		public byte[] tabla_disp2 = new byte[250];
		/// <summary>
		/// Outgoing buffer: bytes 0..239 carry the table and byte 241 the marker set by envia;
		/// bytes 240 and 242..249 stay zero.
		/// </summary>
		public byte[] tabla_disp3 = new byte[250];



		protected override void OnCreate(Bundle bundle)
		{

			base.OnCreate(bundle);
			// The layout must be set before the FindViewById calls below, which return null
			// without it.
			SetContentView(Resource.Layout.ORDENREMOTORF);

			ImageButton salir = FindViewById<ImageButton>(Resource.Id.BSALIR);

			// GetByteArrayExtra returns null when the extra is absent, and the read of byte 241
			// would then throw, so the starting activity must supply this extra.
			tabla_disp2 = Intent.GetByteArrayExtra("tabladisp2");

			DSELECCIONADO = tabla_disp2[241];

			conta2 = 0;
			// Unpacks 240 bytes row by row. For row 2, column 3, conta3 has reached 2*10+3 = 23,
			// so tabla_disp[2,3] = tabla_disp2[23].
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


		


			// Every handler below passes a kind and a value to envia, which ends the activity, so
			// one press returns one command.
			ImageButton c0 = FindViewById<ImageButton>(Resource.Id.c0);
			c0.Click += delegate
			{
				envia(BANDERADISP, COLOR, COLOR0);
			};

			ImageButton c1 = FindViewById<ImageButton>(Resource.Id.c1);
			c1.Click += delegate
			{
				envia(BANDERADISP, COLOR, COLOR1);
			};

			ImageButton c2 = FindViewById<ImageButton>(Resource.Id.c2);
			c2.Click += delegate
			{
				envia(BANDERADISP, COLOR, COLOR2);
			};

			ImageButton c3 = FindViewById<ImageButton>(Resource.Id.c3);
			c3.Click += delegate
			{
				envia(BANDERADISP, COLOR, COLOR3);
			};

			ImageButton c4 = FindViewById<ImageButton>(Resource.Id.c4);
			c4.Click += delegate
			{
				envia(BANDERADISP, COLOR, COLOR4);
			};

			ImageButton c5 = FindViewById<ImageButton>(Resource.Id.c5);
			c5.Click += delegate
			{
				envia(BANDERADISP, COLOR, COLOR5);
			};

			ImageButton c6 = FindViewById<ImageButton>(Resource.Id.c6);
			c6.Click += delegate
			{
				envia(BANDERADISP, COLOR, COLOR6);
			};

			ImageButton c7 = FindViewById<ImageButton>(Resource.Id.c7);
			c7.Click += delegate
			{
				envia(BANDERADISP, COLOR, COLOR7);
			};

			ImageButton c8 = FindViewById<ImageButton>(Resource.Id.c8);
			c8.Click += delegate
			{
				envia(BANDERADISP, COLOR, COLOR8);
			};

			ImageButton c9 = FindViewById<ImageButton>(Resource.Id.c9);
			c9.Click += delegate
			{
				envia(BANDERADISP, COLOR, COLOR9);
			};



			ImageButton c10 = FindViewById<ImageButton>(Resource.Id.c10);
			c10.Click += delegate
			{
				envia(BANDERADISP, COLOR, ROJO);
			};

			ImageButton c11 = FindViewById<ImageButton>(Resource.Id.c11);
			c11.Click += delegate
			{
				envia(BANDERADISP, COLOR, VERDE);
			};

			ImageButton c12 = FindViewById<ImageButton>(Resource.Id.c12);
			c12.Click += delegate
			{
				envia(BANDERADISP, COLOR, AZUL);
			};

			ImageButton c13 = FindViewById<ImageButton>(Resource.Id.c13);
			c13.Click += delegate
			{
				envia(BANDERADISP, COLOR, FUSCIA);
			};

			ImageButton c14 = FindViewById<ImageButton>(Resource.Id.c14);
			c14.Click += delegate
			{
				envia(BANDERADISP, COLOR, LIMA);
			};

			ImageButton c15 = FindViewById<ImageButton>(Resource.Id.c15);
			c15.Click += delegate
			{
				envia(BANDERADISP, COLOR, AGUAMARINA);
			};

			ImageButton c16 = FindViewById<ImageButton>(Resource.Id.c16);
			c16.Click += delegate
			{
				envia(BANDERADISP, COLOR, AMARILLO);
			};

			ImageButton c17 = FindViewById<ImageButton>(Resource.Id.c17);
			c17.Click += delegate
			{
				envia(BANDERADISP, COLOR, VIOLETA);
			};

			ImageButton c18 = FindViewById<ImageButton>(Resource.Id.c18);
			c18.Click += delegate
			{
				envia(BANDERADISP, COLOR, SAPOTE);
			};

			ImageButton c19 = FindViewById<ImageButton>(Resource.Id.c19);
			c19.Click += delegate
			{
				envia(BANDERADISP, COLOR, BLANCO);
			};

			ImageButton c20 = FindViewById<ImageButton>(Resource.Id.c20);
			c20.Click += delegate
			{
				envia(BANDERADISP, COLOR, APAGADO);
			};

			ImageButton c21 = FindViewById<ImageButton>(Resource.Id.c21);
			c21.Click += delegate
			{
				envia(BANDERADISP, COLOR, ROTACOLOR);
			};


			////// Secuencias /////////
			ImageButton s1 = FindViewById<ImageButton>(Resource.Id.S1);
			s1.Click += delegate
			{
				envia(BANDERADISP, SECUENCIA, SECUENCIA1);
			};
			ImageButton s2 = FindViewById<ImageButton>(Resource.Id.S2);
			s2.Click += delegate
			{
				envia(BANDERADISP, SECUENCIA, SECUENCIA2);
			};
			ImageButton s3 = FindViewById<ImageButton>(Resource.Id.S3);
			s3.Click += delegate
			{
				envia(BANDERADISP, SECUENCIA, SECUENCIA3);
			};
			ImageButton s4 = FindViewById<ImageButton>(Resource.Id.S4);
			s4.Click += delegate
			{
				envia(BANDERADISP, SECUENCIA, SECUENCIA4);
			};
			ImageButton s5 = FindViewById<ImageButton>(Resource.Id.S5);
			s5.Click += delegate
			{
				envia(BANDERADISP, SECUENCIA, SECUENCIA5);
			};
			ImageButton s6 = FindViewById<ImageButton>(Resource.Id.S6);
			s6.Click += delegate
			{
				envia(BANDERADISP, SECUENCIA, SECUENCIA6);
			};
			ImageButton s7 = FindViewById<ImageButton>(Resource.Id.S7);
			s7.Click += delegate
			{
				envia(BANDERADISP, SECUENCIA, SECUENCIA7);
			};
			ImageButton s8 = FindViewById<ImageButton>(Resource.Id.S8);
			s8.Click += delegate
			{
				envia(BANDERADISP, SECUENCIA, SECUENCIA8);
			};
			ImageButton s9 = FindViewById<ImageButton>(Resource.Id.S9);
			s9.Click += delegate
			{
				envia(BANDERADISP, SECUENCIA, SECUENCIA9);
			};
			ImageButton s10 = FindViewById<ImageButton>(Resource.Id.S10);
			s10.Click += delegate
			{
				envia(BANDERADISP, SECUENCIA, SECUENCIA10);
			};
			ImageButton s11 = FindViewById<ImageButton>(Resource.Id.S11);
			s11.Click += delegate
			{
				envia(BANDERADISP, SECUENCIA, SECUENCIA11);
			};
			ImageButton s12 = FindViewById<ImageButton>(Resource.Id.S12);
			s12.Click += delegate
			{
				envia(BANDERADISP, SECUENCIA, SECUENCIA12);
			};
			ImageButton s13 = FindViewById<ImageButton>(Resource.Id.S13);
			s13.Click += delegate
			{
				envia(BANDERADISP, SECUENCIA, SECUENCIA13);
			};
			ImageButton s14 = FindViewById<ImageButton>(Resource.Id.S14);
			s14.Click += delegate
			{
				envia(BANDERADISP, SECUENCIA, SECUENCIA14);
			};
			ImageButton s15 = FindViewById<ImageButton>(Resource.Id.S15);
			s15.Click += delegate
			{
				envia(BANDERADISP, SECUENCIA, SECUENCIA15);
			};
			ImageButton s16 = FindViewById<ImageButton>(Resource.Id.S16);
			s16.Click += delegate
			{
				envia(BANDERADISP, SECUENCIA, SECUENCIA16);
			};
			ImageButton s17 = FindViewById<ImageButton>(Resource.Id.S17);
			s17.Click += delegate
			{
				envia(BANDERADISP, SECUENCIA, SECUENCIA17);
			};
			ImageButton s18 = FindViewById<ImageButton>(Resource.Id.S18);
			s18.Click += delegate
			{
				envia(BANDERADISP, SECUENCIA, SECUENCIA18);
			};


			ImageButton s19 = FindViewById<ImageButton>(Resource.Id.S19);
			s19.Click += delegate
			{
				envia(BANDERADISP, SECUENCIA, SECUENCIAROT);
			};



			////// Audios /////////
			ImageButton AUD1 = FindViewById<ImageButton>(Resource.Id.a1);
			// Sound buttons a1 to a13 send SONIDO with values 1 to 13.
			AUD1.Click += delegate
			{
				envia(BANDERADISP, SONIDO, AUDIO1);
			};
			ImageButton AUD2 = FindViewById<ImageButton>(Resource.Id.a2);
			AUD2.Click += delegate
			{
				envia(BANDERADISP, SONIDO, AUDIO2);
			};
			ImageButton AUD3 = FindViewById<ImageButton>(Resource.Id.a3);
			AUD3.Click += delegate
			{
				envia(BANDERADISP, SONIDO, AUDIO3);
			};
			ImageButton AUD4 = FindViewById<ImageButton>(Resource.Id.a4);
			AUD4.Click += delegate
			{
				envia(BANDERADISP, SONIDO, AUDIO4);
			};
			ImageButton AUD5 = FindViewById<ImageButton>(Resource.Id.a5);
			AUD5.Click += delegate
			{
				envia(BANDERADISP, SONIDO, AUDIO5);
			};
			ImageButton AUD6 = FindViewById<ImageButton>(Resource.Id.a6);
			AUD6.Click += delegate
			{
				envia(BANDERADISP, SONIDO, AUDIO6);
			};
			ImageButton AUD7 = FindViewById<ImageButton>(Resource.Id.a7);
			AUD7.Click += delegate
			{
				envia(BANDERADISP, SONIDO, AUDIO7);
			};
			ImageButton AUD8 = FindViewById<ImageButton>(Resource.Id.a8);
			AUD8.Click += delegate
			{
				envia(BANDERADISP, SONIDO, AUDIO8);
			};
			ImageButton AUD9 = FindViewById<ImageButton>(Resource.Id.a9);
			AUD9.Click += delegate
			{
				envia(BANDERADISP, SONIDO, AUDIO9);
			};
			ImageButton AUD10 = FindViewById<ImageButton>(Resource.Id.a10);
			AUD10.Click += delegate
			{
				envia(BANDERADISP, SONIDO, AUDIO10);
			};
			ImageButton AUD11 = FindViewById<ImageButton>(Resource.Id.a11);
			AUD11.Click += delegate
			{
				envia(BANDERADISP, SONIDO, AUDIO11);
			};
			ImageButton AUD12 = FindViewById<ImageButton>(Resource.Id.a12);
			AUD12.Click += delegate
			{
				envia(BANDERADISP, SONIDO, AUDIO12);
			};
			ImageButton AUD13 = FindViewById<ImageButton>(Resource.Id.a13);
			AUD13.Click += delegate
			{
				envia(BANDERADISP, SONIDO, AUDIO13);
			};





			// This path finishes without SetResult, so Android reports the default Canceled result
			// and no table is returned.
			salir.Click += delegate
			{
				Finish();

			};




		}



		/// <summary>
		/// Applies one command to the selected row and returns the whole table to MainActivity as
		/// the result. The BANDERA and ESTADO parameters hide the fields of the same name, so those
		/// fields are left untouched.
		/// </summary>
		public void envia(byte BANDERA, byte ESTADO, byte VALOR)
		{


			// Only columns 4 and 5 of the selected row change; every other byte of 0..239 goes
			// back as received. For example, DSELECCIONADO 3 with the AZUL button gives
			// tabla_disp[3,4] = 100 and tabla_disp[3,5] = 12, which become flat bytes 34 and 35.
			tabla_disp[DSELECCIONADO, 4] = ESTADO;
			tabla_disp[DSELECCIONADO, 5] = VALOR;

			// conta3 must restart at 0, because OnCreate left it at 240 and counting on from there
			// would run past the end of the 250-byte array.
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



			// Marks the outgoing array with BANDERADISP (170) in the slot that carried the
			// selected row on the way in.
			tabla_disp3[241] = BANDERADISP;

			// This Intent only carries data for SetResult; it is never started.
			Intent resultIntent = new Intent(this, typeof(MainActivity));
			resultIntent.PutExtra("tabla_disp3", tabla_disp3);

			SetResult(Result.Ok, resultIntent);
			// Finish after SetResult hands resultIntent back to the activity that started this
			// one.
			Finish();
		}




	}
}
