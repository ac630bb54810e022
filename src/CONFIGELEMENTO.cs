/*
 * Edits one row of a 24-by-10 byte table that arrives as an intent extra, then returns the whole
 * table as the activity result. OnCreate unpacks the incoming 250-byte array into tabla_disp,
 * taking the row to edit from byte 241. The three seekbars keep VROJO, VVERDE and VAZUL and a
 * preview colour up to date. Each button calls envia or enviaCONF, which write state bytes into
 * the selected row, flatten the table with a flag byte at 241, set it as an Ok result and close
 * the activity.
 */
using System;
using System.Runtime;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Widget;
using Java.Util;
using Android.Graphics;
using Android.Views;

namespace QUAROTEC
{
	[Activity (ScreenOrientation = Android.Content.PM.ScreenOrientation.Landscape, Label = "CONFIGELEMENTO")]		

	public class CONFIGELEMENTO : Activity
	{
		public const byte BANDERADISP = 170;
		public const byte BANDERA_ACTGRUP = 175;
		public const byte BANDERAGRUP = 123;
		public const byte BORRA_DISP = 65;
		/// <summary>
		/// Filled row-major from the first 240 incoming bytes; the row being edited is
		/// DSELECCIONADO.
		/// </summary>
		public byte[,] tabla_disp = new byte[24,10];
		public byte[] tabla_disp2=new byte[250];
		/// <summary>
		/// Outgoing array: bytes 0–239 hold the flattened table and byte 241 the flag, while byte
		/// 240 and bytes 242–249 stay zero.
		/// </summary>
		public byte[] tabla_disp3=new byte[250];
		/// <summary>
		/// Read from incoming byte 241 and used directly as a row index, so it must be below 24 or
		/// indexing tabla_disp throws.
		/// </summary>
		byte DSELECCIONADO;
		public byte GRUPOTOT;
		public int GRUPOFIN=0;
		public int lestaba;
		public int restaba;
		public int testaba;
		public int bestaba;
		public int c4=0;
		/// <summary>
		/// Byte counter for unpacking; it ends at 240, which still fits in a byte.
		/// </summary>
		public byte c3=0;
		TextView txelemento;
		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);

			SetContentView (Resource.Layout.CONFIGELEMENTO);
			txelemento =FindViewById<TextView> (Resource.Id.TXELEMENTO);
			ImageButton atras = FindViewById<ImageButton> (Resource.Id.ok);
			ImageButton btcolor = FindViewById<ImageButton> (Resource.Id.btcolor);
			ImageButton btflash = FindViewById<ImageButton> (Resource.Id.btflash);
			ImageButton btsonido = FindViewById<ImageButton> (Resource.Id.btsonido);
			ImageButton btsincronizado = FindViewById<ImageButton> (Resource.Id.paleta);
			ImageButton btrota_estados = FindViewById<ImageButton> (Resource.Id.btrota_estados);
			ImageButton btsecuencia = FindViewById<ImageButton> (Resource.Id.btsecuencia);
			ImageButton paleta = FindViewById<ImageButton> (Resource.Id.paleta);
			SeekBar vrojo = FindViewById<SeekBar> (Resource.Id.vrojo);
			SeekBar vverde = FindViewById<SeekBar> (Resource.Id.vverde);
			SeekBar vazul = FindViewById<SeekBar> (Resource.Id.vazul);
			// Only user drags update the stored value; Convert.ToByte throws if progress exceeds
			// 255.
			vrojo.ProgressChanged += (object sender, SeekBar.ProgressChangedEventArgs e) => {

				if (e.FromUser){
					VROJO = System.Convert.ToByte(e.Progress);
					paleta.SetBackgroundColor(new Color(GetColor ()));
				}
			};
			vverde.ProgressChanged += (object sender, SeekBar.ProgressChangedEventArgs e) => {

				if (e.FromUser){
					VVERDE = System.Convert.ToByte(e.Progress);
					paleta.SetBackgroundColor(new Color(GetColor ()));
				}
			};
			vazul.ProgressChanged += (object sender, SeekBar.ProgressChangedEventArgs e) => {

				if (e.FromUser){
					VAZUL = System.Convert.ToByte(e.Progress);
					paleta.SetBackgroundColor(new Color(GetColor ()));
				}
			};

			// The extra must be present with at least 242 bytes for the reads below.
			tabla_disp2= Intent.GetByteArrayExtra ("tabladisp2");

			DSELECCIONADO = tabla_disp2[241];
			for (int rm=0;rm<24;rm++){
				for (int rn=0;rn<10;rn++){
					// Row-major order, so for example rm=2, rn=3 reads incoming byte 23.
					tabla_disp[rm,rn]=tabla_disp2[c3];
					c3++;
				}
			}

			txelemento.Text="CONFIGURACION DE LA LUZ # "+ System.Convert.ToString(DSELECCIONADO);

			atras.Click += delegate {	
				Finish ();
			};

			btsincronizado.Click+= delegate {
				// Stores COLORGB as the state, with red, green and blue in columns 5, 8 and 9; a
				// channel whose seekbar was never moved is sent as 0.
				enviaCONF (BANDERADISP,COLORGB,VROJO,VVERDE,VAZUL);
			};

			btcolor.Click+= delegate {
				envia (BORRA_DISP,COLOR,ROJO);
			};

			btflash.Click+= delegate {
				// These four buttons share state 200 and differ only in the value byte.
				envia (BANDERADISP,200,31);
			};

			btsonido.Click+= delegate {
				envia (BANDERADISP,200,32);
			};
			btrota_estados.Click+= delegate {

				envia (BANDERADISP,200,33);
			};

			btsecuencia.Click+= delegate {
				envia (BANDERADISP,200,34);
			};
		}





		/// <summary>
		/// Writes the state to column 4 and the value to column 5 of the selected row. For row 3
		/// these land at flat indexes 34 and 35.
		/// </summary>
		public void envia(byte BANDERA,byte ESTADO,byte VALOR){

			tabla_disp[DSELECCIONADO,4]=ESTADO;
			tabla_disp[DSELECCIONADO,5]=VALOR;
			conta3=0;
			conta2=0;

			// Copies the table back in the same row-major order used when unpacking it in
			// OnCreate.
			while (conta2<24){
				conta1=0;
				while (conta1<10){
					tabla_disp3[conta3]=tabla_disp[conta2,conta1];
					conta3++;


					conta1++;
				}

				conta2++;
			}
			tabla_disp3[241]=BANDERA;


			Intent output = new Intent(this,typeof (MainActivity));
			output.PutExtra("tabla_disp3", tabla_disp3);
			// The result must be set before Finish so the calling activity receives tabla_disp3.
			SetResult (Result.Ok,output);
			Finish ();
		}

		/// <summary>
		/// Same as envia, but also writes the green and blue values to columns 8 and 9.
		/// </summary>
		public void enviaCONF(byte BANDERA,byte ESTADO,byte VALOR1,byte VALOR2,byte VALOR3){

			tabla_disp[DSELECCIONADO,4]=ESTADO;
			tabla_disp[DSELECCIONADO,5]=VALOR1;
			tabla_disp[DSELECCIONADO,8]=VALOR2;
			tabla_disp[DSELECCIONADO,9]=VALOR3;
			conta3=0;
			conta2=0;

			while (conta2<24){
				conta1=0;
				while (conta1<10){
					tabla_disp3[conta3]=tabla_disp[conta2,conta1];
					conta3++;


					conta1++;
				}

				conta2++;
			}
			tabla_disp3[241]=BANDERA;


			Intent output = new Intent(this,typeof (MainActivity));
			output.PutExtra("tabla_disp3", tabla_disp3);
			SetResult (Result.Ok,output);
			Finish ();
		}
		/// <summary>
		/// Reads the seekbars directly instead of the stored fields, so it shows the bars' current
		/// positions; for example 255, 128, 0 gives opaque 0xFFFF8000.
		/// </summary>
		public int GetColor()
		{
			//Get our SeekBar SeekBar objects
			SeekBar vrojo = FindViewById<SeekBar>(Resource.Id.vrojo);
			SeekBar vverde = FindViewById<SeekBar>(Resource.Id.vverde);
			SeekBar vazul = FindViewById<SeekBar>(Resource.Id.vazul);
			//Set color
			int alpha = 255;
			int red = vrojo.Progress;
			int green = vverde.Progress;
			int blue = vazul.Progress;
			return Color.Argb(alpha, red, green, blue); 
		}
		public const byte COLOR = 100;
		public const byte COLORGB = 30;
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
		public const byte ROJO = 10;
		public const byte VERDE = 11;
		public const byte AZUL = 12;
		public byte VROJO;
		public byte VVERDE;
		public byte VAZUL;
		/// <summary>
		/// Loop counters shared by envia and enviaCONF, which reset them before each use.
		/// </summary>
		public int conta1=0;
		public int conta2=0;
		public int conta3=0;
		public int[] ORDEN = new int[5];

	}
}
