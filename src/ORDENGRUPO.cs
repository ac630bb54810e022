/*
 * Lets the user pick a color, light sequence or sound for a selected group and returns the choice
 * to the calling activity as a byte array. OnCreate reads the 250-byte table passed under the
 * tabladisp2 extra, keeps byte 241 as the group number and copies bytes 0 to 239 into a 24 by 10
 * grid. Each image button calls envia with a state byte (COLOR, SECUENCIA or SONIDO) and a value
 * byte. envia writes a four-byte command at indices 241 to 244 of a separate array, sets it as the
 * Ok result under tabla_disp3 and closes the screen.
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
	[Activity (Label = "ORDENGRUPO", ScreenOrientation = ScreenOrientation.Landscape)]			
	public class ORDENGRUPO : Activity

	{
		public  byte[] ORDEN= new byte[5];
		/// <summary>
		/// Grid of 24 rows by 10 bytes that OnCreate fills in row-major order from the first 240
		/// bytes of the incoming table.
		/// </summary>
		public byte[,] tabla_disp = new byte[24, 10];
		/// <summary>
		/// OnCreate replaces this reference with the array from the tabladisp2 extra, so its length
		/// then comes from the caller and must reach index 241.
		/// </summary>
		public byte[] tabla_disp2= new byte[250];
		/// <summary>
		/// Outgoing array built by envia; only indices 241 to 244 are written here, so every other
		/// byte keeps its default of zero.
		/// </summary>
		public byte[] tabla_disp3= new byte[250];
		/// <summary>
		/// Group number copied from byte 241 of the incoming table and repeated at byte 244 of
		/// every command envia builds.
		/// </summary>
		byte GSELECCIONADO;
		public int banderatx2;
		public int BANDERA;
		public int ESTADO;

		// COMANDOS DE MENSAJERIA
		public const byte BANDERADISP=170;
		/// <summary>
		/// Marker envia stores at byte 241 of the outgoing array, ahead of the state, value and
		/// group bytes.
		/// </summary>
		public const byte BANDERAGRUP=123;
		/// <summary>
		/// State codes: envia places one of these at byte 242 to say how the value byte after it is
		/// read; this screen sends COLOR (100), SECUENCIA (50) and SONIDO (200).
		/// </summary>
		public const byte COLOR=100;
		public const byte COLORGB_R=30;
		public const byte COLORGB_G=35;
		public const byte COLORGB_B=40;
		public const byte SECUENCIA=50;
		public const byte FLASH=160;
		public const byte SONIDO=200;
		public const byte SINCRONIZADO=231;
		public const byte ROTA_ESTADOS=210;

		public const byte MESA=178;
		public const byte PARED=188;
		public const byte ESCALERA=198;
		public const byte PANEL=88;
		public const byte TORRE=98;
		public const byte PISTA=68;
		public const byte EQUALIZADOR=28;


		public const byte COLOR0=0;
		public const byte COLOR1=1;
		public const byte COLOR2=2;
		public const byte COLOR3=3;
		public const byte COLOR4=4;
		public const byte COLOR5=5;
		public const byte COLOR6=6;
		public const byte COLOR7=7;
		public const byte COLOR8=8;
		public const byte COLOR9=9;

		/// <summary>
		/// Named color values 10 to 21 sent with the COLOR state; the red button yields state 100
		/// and value 10. APAGADO (20) and ROTACOLOR (21) travel the same way as ordinary colors.
		/// </summary>
		public const byte ROJO=10;
		public const byte VERDE=11;
		public const byte AZUL=12;
		public const byte FUSCIA=13;
		public const byte LIMA=14;
		public const byte AGUAMARINA=15;
		public const byte AMARILLO=16;
		public const byte VIOLETA=17;
		public const byte SAPOTE=18;
		public const byte BLANCO=19;
		public const byte APAGADO=20;
		public const byte ROTACOLOR=21;


		/// <summary>
		/// Sequence values 1 to 18 plus SECUENCIAROT (30), sent with state 50. They share numbers
		/// with the color and audio values, so the same value byte means different things under
		/// different state bytes.
		/// </summary>
		public const byte SECUENCIA1=1;
		public const byte SECUENCIA2=2;
		public const byte SECUENCIA3=3;
		public const byte SECUENCIA4=4;
		public const byte SECUENCIA5=5;
		public const byte SECUENCIA6=6;
		public const byte SECUENCIA7=7;
		public const byte SECUENCIA8=8;
		public const byte SECUENCIA9=9;
		public const byte SECUENCIA10=10;
		public const byte SECUENCIA11=11;
		public const byte SECUENCIA12=12;
		public const byte SECUENCIA13=13;
		public const byte SECUENCIA14=14;
		public const byte SECUENCIA15=15;
		public const byte SECUENCIA16=16;
		public const byte SECUENCIA17=17;
		public const byte SECUENCIA18=18;
		public const byte SECUENCIAROT=30;

		/// <summary>
		/// Audio values 1 to 13, paired with the SONIDO state byte 200.
		/// </summary>
		public const byte AUDIO1=1;
		public const byte AUDIO2=2;
		public const byte AUDIO3=3;
		public const byte AUDIO4=4;
		public const byte AUDIO5=5;
		public const byte AUDIO6=6;
		public const byte AUDIO7=7;
		public const byte AUDIO8=8;
		public const byte AUDIO9=9;
		public const byte AUDIO10=10;
		public const byte AUDIO11=11;
		public const byte AUDIO12=12;
		public const byte AUDIO13=13;


		/// <summary>
		/// conta3 starts from its field default of zero, which is where the unpacking in OnCreate
		/// begins reading; conta2 counts rows and conta1 columns.
		/// </summary>
		public int conta1;
		public int conta2;
		public int conta3;

		/// <summary>
		/// Builds the screen, reads the incoming table and attaches one handler per button; each
		/// choice button calls envia, which sets the result and finishes the activity.
		/// </summary>
		protected override void OnCreate (Bundle savedInstanceState)
		{
			base.OnCreate (savedInstanceState);
			SetContentView (Resource.Layout.ORDENGRUPO_A);

			// Looked up before the table is read, but its click handler is attached only at the
			// end of OnCreate.
			ImageButton btcerrar = FindViewById<ImageButton> (Resource.Id.bt_cerrar_GP);



			// The caller must supply a byte array under the key tabladisp2 with at least 242
			// bytes; if the extra is absent GetByteArrayExtra returns null and the next line
			// throws.
			tabla_disp2 = Intent.GetByteArrayExtra("tabladisp2");
			// Byte 241 holds the selected group; it is kept unchanged and copied to byte 244 of
			// the outgoing command.
			GSELECCIONADO=tabla_disp2[241];
			conta2 = 0;  

			// Unpacks bytes 0 to 239 row by row: row r, column c comes from index r*10 + c, so row
			// 3 column 4 is byte 34. Bytes 240 and above are not copied into the grid.
			while (conta2 < 24)
			{

				conta1 = 0;
				while (conta1 < 10)
				{

					// conta3 advances once per cell and stands at 240 once all 24 rows are done.
					tabla_disp[conta2, conta1] = tabla_disp2[conta3];
					conta3++;

					conta1++;
				} 

				conta2++;
			}


			//-------------------------------------------------------ROJO COLOR GRUPO-------------------------------------//


			var btnrojo_GP = FindViewById<ImageButton>(Resource.Id.bt_rojo_GP);
			// Every color button follows this pattern: state COLOR with a color value, so red
			// produces bytes 123, 100, 10 and the group number at indices 241 to 244.
			btnrojo_GP.Click += delegate
			{
				envia (BANDERADISP, COLOR,ROJO);
			};

			//---------------------------------------------------------VERDE COLOR GRUPO---------------------------------//


			var btnverde_GP = FindViewById<ImageButton>(Resource.Id.bt_verde_GP);
			btnverde_GP.Click += delegate
			{
				envia (BANDERADISP, COLOR,VERDE);
			};

			//-------------------------------------------------------AZUL COLOR GRUPO----------------------------------//


			var btnazul_GP = FindViewById<ImageButton>(Resource.Id.bt_azul_GP);
			btnazul_GP.Click += delegate
			{
				envia (BANDERADISP, COLOR,AZUL);
			};

			//-------------------------------------------------------FUCSIA COLOR GRUPO-----------------------------------//


			var btnfucsia_GP = FindViewById<ImageButton>(Resource.Id.bt_fucsia_GP);
			btnfucsia_GP.Click += delegate
			{
				envia (BANDERADISP, COLOR,FUSCIA);
			};

			//---------------------------------------------------------LIMA COLOR GRUPO------------------------------------//

			var btnlima_GP = FindViewById<ImageButton>(Resource.Id.bt_lima_GP);
			btnlima_GP.Click += delegate
			{
				envia (BANDERADISP, COLOR,LIMA);
			};

			//---------------------------------------------------------AGUAMARINA COLOR GRUPO--------------------------//


			var btnaguamarina_GP = FindViewById<ImageButton>(Resource.Id.bt_aguamarina_GP);
			btnaguamarina_GP.Click += delegate
			{
				envia (BANDERADISP, COLOR,AGUAMARINA);
			};

			//---------------------------------------------------------AMARILLO COLOR GRUPO--------------------------//


			var btnamarillo_GP = FindViewById<ImageButton>(Resource.Id.bt_amarillo_GP);
			btnamarillo_GP.Click += delegate
			{
				envia (BANDERADISP, COLOR,AMARILLO);
			};

			//---------------------------------------------------------VIOLETA COLOR GRUPO--------------------------//


			var btnviolenta_GP = FindViewById<ImageButton>(Resource.Id.bt_violenta_GP);
			btnviolenta_GP.Click += delegate
			{
				envia (BANDERADISP, COLOR,VIOLETA);
			};

			//---------------------------------------------------------SAPOTE COLOR GRUPO--------------------------//


			var btnsapote_GP = FindViewById<ImageButton>(Resource.Id.bt_sapote_GP);
			btnsapote_GP.Click += delegate
			{
				envia (BANDERADISP, COLOR,SAPOTE);
			};

			//---------------------------------------------------------BLANCO COLOR GRUPO--------------------------//
			var btnblanco_GP = FindViewById<ImageButton>(Resource.Id.bt_blanco_GP);
			btnblanco_GP.Click += delegate
			{
				envia (BANDERADISP, COLOR,BLANCO);
			};

			//--------------------------------------------------------APAGADO COLOR GRUPO--------------------------//
			var btnapagado_GP = FindViewById<ImageButton>(Resource.Id.bt_apagado_GP);
			btnapagado_GP.Click += delegate
			{
				// Switching the group off is sent as an ordinary color value, APAGADO (20), not as
				// a separate state.
				envia (BANDERADISP, COLOR,APAGADO);
			};


			//--------------------------------------------------------COLOR_ROTA GRUPO-----------------------------//
			var btnrotacolor_GP = FindViewById<ImageButton>(Resource.Id.bt_colorrota_GP);
			btnrotacolor_GP.Click += delegate
			{
				// Color rotation is likewise just value 21 under the COLOR state.
				envia (BANDERADISP, COLOR,ROTACOLOR);
			};


			//---------------------------------------------------------ITEM1_SEC GRUPO--------------------------//
			var btnsecuencia1_GP = FindViewById<ImageButton>(Resource.Id.bt_sec1_GP);
			// Sequence buttons send state SECUENCIA (50) with the sequence number as value;
			// sequence 1 yields 123, 50, 1 and the group number.
			btnsecuencia1_GP.Click += delegate
			{
				envia (BANDERADISP, SECUENCIA,SECUENCIA1);
			};

			//---------------------------------------------------------ITEM2_SEC GRUPO-------------------------//
			var btnsecuencia2_GP = FindViewById<ImageButton>(Resource.Id.bt_sec2_GP);
			btnsecuencia2_GP.Click += delegate
			{
				envia (BANDERADISP, SECUENCIA,SECUENCIA2);
			};

			//---------------------------------------------------------ITEM3_SEC GRUPO-------------------------//
			var btnsecuencia3_GP = FindViewById<ImageButton>(Resource.Id.bt_sec3_GP);
			btnsecuencia3_GP.Click += delegate
			{
				envia (BANDERADISP, SECUENCIA,SECUENCIA3);
			};

			//--------------------------------------------------------ITEM4_SEC GRUPO-------------------------//
			var btnsecuencia4_GP = FindViewById<ImageButton>(Resource.Id.bt_sec4_GP);
			btnsecuencia4_GP.Click += delegate
			{
				envia (BANDERADISP, SECUENCIA,SECUENCIA4);
			};


			//--------------------------------------------------------ITEM5_SEC GRUPO-------------------------//
			var btnsecuencia5_GP = FindViewById<ImageButton>(Resource.Id.bt_sec5_GP);
			btnsecuencia5_GP.Click += delegate
			{
				envia (BANDERADISP, SECUENCIA,SECUENCIA5);
			};

			//--------------------------------------------------------ITEM6_SEC GRUPO-------------------------//
			var btnsecuencia6_GP = FindViewById<ImageButton>(Resource.Id.bt_sec6_GP);
			btnsecuencia6_GP.Click += delegate
			{
				envia (BANDERADISP, SECUENCIA,SECUENCIA6);
			};

			//--------------------------------------------------------ITEM7_SEC GRUPO-------------------------//
			var btnsecuencia7_GP = FindViewById<ImageButton>(Resource.Id.bt_sec7_GP);
			btnsecuencia7_GP.Click += delegate
			{
				envia (BANDERADISP, SECUENCIA,SECUENCIA7);
			};

			//-------------------------------------------------------ITEM8_SEC GRUPO-------------------------//
			var btnsecuencia8_GP = FindViewById<ImageButton>(Resource.Id.bt_sec8_GP);
			btnsecuencia8_GP.Click += delegate
			{
				envia (BANDERADISP, SECUENCIA,SECUENCIA8);
			};

			//-------------------------------------------------------ITEM9_SEC GRUPO-------------------------//
			var btnsecuencia9_GP = FindViewById<ImageButton>(Resource.Id.bt_sec9_GP);
			btnsecuencia9_GP.Click += delegate
			{
				envia (BANDERADISP, SECUENCIA,SECUENCIA9);
			};

			//-------------------------------------------------------ITEM10_SEC GRUPO------------------------//
			var btnsecuencia10_GP = FindViewById<ImageButton>(Resource.Id.bt_sec10_GP);
			btnsecuencia10_GP.Click += delegate
			{
				envia (BANDERADISP, SECUENCIA,SECUENCIA10);
			};


			//-------------------------------------------------------ITEM11_SEC GRUPO------------------------//
			var btnsecuencia11_GP = FindViewById<ImageButton>(Resource.Id.bt_sec11_GP);
			btnsecuencia11_GP.Click += delegate
			{
				envia (BANDERADISP, SECUENCIA,SECUENCIA11);
			};

			//--------------------------------------------------------ITEM12_SEC GRUPO------------------------//
			var btnsecuencia12_GP = FindViewById<ImageButton>(Resource.Id.bt_sec12_GP);
			btnsecuencia12_GP.Click += delegate
			{
				envia (BANDERADISP, SECUENCIA,SECUENCIA12);
			};

			//--------------------------------------------------------ITEM13_SEC GRUPO------------------------//
			var btnsecuencia13_GP = FindViewById<ImageButton>(Resource.Id.bt_sec13_GP);
			btnsecuencia13_GP.Click += delegate
			{
				envia (BANDERADISP, SECUENCIA,SECUENCIA13);
			};

			//--------------------------------------------------------ITEM14_SEC GRUPO------------------------//
			var btnsecuencia14_GP = FindViewById<ImageButton>(Resource.Id.bt_sec14_GP);
			btnsecuencia14_GP.Click += delegate
			{
				envia (BANDERADISP, SECUENCIA,SECUENCIA14);
			};

			//--------------------------------------------------------ITEM15_SEC GRUPO------------------------//
			var btnsecuencia15_GP = FindViewById<ImageButton>(Resource.Id.bt_sec15_GP);
			btnsecuencia15_GP.Click += delegate
			{
				envia (BANDERADISP, SECUENCIA,SECUENCIA15);
			};

			//--------------------------------------------------------ITEM16_SEC GRUPO------------------------//
			var btnsecuencia16_GP = FindViewById<ImageButton>(Resource.Id.bt_sec16_GP);
			btnsecuencia16_GP.Click += delegate
			{
				envia (BANDERADISP, SECUENCIA,SECUENCIA16);
			};

			//-------------------------------------------------------ITEM17_SEC GRUPO------------------------//
			var btnsecuencia17_GP = FindViewById<ImageButton>(Resource.Id.bt_sec17_GP);
			btnsecuencia17_GP.Click += delegate
			{
				envia (BANDERADISP, SECUENCIA,SECUENCIA17);
			};

			//--------------------------------------------------------ITEM18_SEC GRUPO------------------------//
			var btnsecuencia18_GP = FindViewById<ImageButton>(Resource.Id.bt_sec18_GP);
			btnsecuencia18_GP.Click += delegate
			{
				envia (BANDERADISP, SECUENCIA,SECUENCIA18);
			};


			//--------------------------------------------------------SECUENCIA_ROTA GRUPO------------------------//
			var btnrotasecuencia_GP = FindViewById<ImageButton>(Resource.Id.bt_secrota_GP);
			btnrotasecuencia_GP.Click += delegate
			{
				// The rotating-sequence button reuses the SECUENCIA state with value 30, outside
				// the 1 to 18 range of the numbered sequences.
				envia (BANDERADISP, SECUENCIA,SECUENCIAROT);
			};


			//--------------------------------------------------------AUDIO_1 GRUPO - SONARSOUND --------------------------//
			var btnaudio1_GP = FindViewById<ImageButton>(Resource.Id.bt_audio1_GP);
			btnaudio1_GP.Click += delegate
			{
				// Audio buttons send state SONIDO (200) with values 1 to 13; audio 1 gives 123,
				// 200, 1 and the group number.
				envia (BANDERADISP, SONIDO,AUDIO1);
			};

			//--------------------------------------------------------AUDIO_2 GRUPO - SONARSOUND --------------------------//
			var btnaudio2_GP = FindViewById<ImageButton>(Resource.Id.bt_audio2_GP);
			btnaudio2_GP.Click += delegate
			{
				envia (BANDERADISP, SONIDO,AUDIO2);
			};

			//--------------------------------------------------------AUDIO_3 GRUPO - SONARSOUND --------------------------//
			var btnaudio3_GP = FindViewById<ImageButton>(Resource.Id.bt_audio3_GP);
			btnaudio3_GP.Click += delegate
			{
				envia (BANDERADISP, SONIDO,AUDIO3);
			};

			//--------------------------------------------------------AUDIO_4 GRUPO - SONARSOUND --------------------------//
			var btnaudio4_GP = FindViewById<ImageButton>(Resource.Id.bt_audio4_GP);
			btnaudio4_GP.Click += delegate
			{
				envia (BANDERADISP, SONIDO,AUDIO4);
			};

			//--------------------------------------------------------AUDIO_5 GRUPO - SONARSOUND --------------------------//
			var btnaudio5_GP = FindViewById<ImageButton>(Resource.Id.bt_audio5_GP);
			btnaudio5_GP.Click += delegate
			{
				envia (BANDERADISP, SONIDO,AUDIO5);
			};

			//--------------------------------------------------------AUDIO_6 GRUPO - SONARSOUND --------------------------//
			var btnaudio6_GP = FindViewById<ImageButton>(Resource.Id.bt_audio6_GP);
			btnaudio6_GP.Click += delegate
			{
				envia (BANDERADISP, SONIDO,AUDIO6);
			};

			//--------------------------------------------------------AUDIO_7 GRUPO - SONARSOUND --------------------------//
			var btnaudio7_GP = FindViewById<ImageButton>(Resource.Id.bt_audio7_GP);
			btnaudio7_GP.Click += delegate
			{
				envia (BANDERADISP, SONIDO,AUDIO7);
			};

			//--------------------------------------------------------AUDIO_8 GRUPO - SONARSOUND --------------------------//
			var btnaudio8_GP = FindViewById<ImageButton>(Resource.Id.bt_audio8_GP);
			btnaudio8_GP.Click += delegate
			{
				envia (BANDERADISP, SONIDO,AUDIO8);
			};

			//--------------------------------------------------------AUDIO_9 GRUPO - SONARSOUND --------------------------//
			var btnaudio9_GP = FindViewById<ImageButton>(Resource.Id.bt_audio9_GP);
			btnaudio9_GP.Click += delegate
			{
				envia (BANDERADISP, SONIDO,AUDIO9);
			};

			//--------------------------------------------------------AUDIO_10 GRUPO - SONARSOUND --------------------------//
			var btnaudio10_GP = FindViewById<ImageButton>(Resource.Id.bt_audio10_GP);
			btnaudio10_GP.Click += delegate
			{
				envia (BANDERADISP, SONIDO,AUDIO10);
			};

			//--------------------------------------------------------AUDIO_11 GRUPO - SONARSOUND --------------------------//
			var btnaudio11_GP = FindViewById<ImageButton>(Resource.Id.bt_audio11_GP);
			btnaudio11_GP.Click += delegate
			{
				envia (BANDERADISP, SONIDO,AUDIO11);
			};

			//--------------------------------------------------------AUDIO_12 GRUPO - SONARSOUND --------------------------//
			var btnaudio12_GP = FindViewById<ImageButton>(Resource.Id.bt_audio12_GP);
			btnaudio12_GP.Click += delegate
			{
				envia (BANDERADISP, SONIDO,AUDIO12);
			};


			//--------------------------------------------------------AUDIO_13 GRUPO - SONARSOUND --------------------------//
			var btnaudio13_GP = FindViewById<ImageButton>(Resource.Id.bt_audio13_GP);
			btnaudio13_GP.Click += delegate
			{
				envia (BANDERADISP, SONIDO,AUDIO13);
			};

			//--------------------------------------------------------SALIR DE GRUPO CONFIGURACION DE ORDEN--------------------------//

			btcerrar.Click += delegate {
				// Closing here skips envia and sets no result, so the caller receives
				// Result.Canceled and no tabla_disp3 extra.
				Finish();
			};
		}


		/// <summary>
		/// Builds the command, hands it to the caller and closes the screen. Indices 241 to 244
		/// hold marker 123, the state, the value and the group number; the rest of the 250-byte
		/// array stays zero. For example, audio 5 on group 2 gives 123, 200, 5, 2.
		/// </summary>
		public void envia(byte BANDERA, byte ESTADO,byte VALOR)
		{

			// The four bytes sit at consecutive indices in a fixed order: marker, state, value,
			// group.
			tabla_disp3[241]=BANDERAGRUP;
			tabla_disp3[242]=ESTADO;
			tabla_disp3[243]=VALOR;
			// Repeats the group read from the incoming table so the caller can tell which group
			// the command is for.
			tabla_disp3[244]=GSELECCIONADO;
			// The Intent only carries data back through SetResult; naming MainActivity here does
			// not start that activity.
			var resultIntent =  new Intent (this, typeof(MainActivity));
			resultIntent.PutExtra("tabla_disp3", tabla_disp3);

			// The result is set before Finish so the caller's OnActivityResult receives Result.Ok
			// together with the tabla_disp3 extra.
			this.SetResult (Result.Ok, resultIntent);
			Finish();
		}

	}
}
