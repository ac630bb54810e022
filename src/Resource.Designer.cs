#pragma warning disable 1591

namespace QUAROTEC {
	
	
	/// <summary>
	///  global application resources
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
	public partial class Resource {
		static Resource() {
			global::Android.Runtime.ResourceIdManager.UpdateIdValues();
		}

		public static void UpdateIdValues() {
		}

		public partial class Attribute {
			
			static Attribute() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Attribute() {
			}
		}
		
		public partial class Drawable {
			
			// aapt resource value: 0x7f020000
			public const int ACEPTAR = 2130837504;
			
			// aapt resource value: 0x7f020001
			public const int AUD1 = 2130837505;
			
			// aapt resource value: 0x7f020002
			public const int AUD10 = 2130837506;
			
			// aapt resource value: 0x7f020003
			public const int AUD11 = 2130837507;
			
			// aapt resource value: 0x7f020004
			public const int AUD12 = 2130837508;
			
			// aapt resource value: 0x7f020005
			public const int AUD2 = 2130837509;
			
			// aapt resource value: 0x7f020006
			public const int AUD3 = 2130837510;
			
			// aapt resource value: 0x7f020007
			public const int AUD4 = 2130837511;
			
			// aapt resource value: 0x7f020008
			public const int AUD5 = 2130837512;
			
			// aapt resource value: 0x7f020009
			public const int AUD6 = 2130837513;
			
			// aapt resource value: 0x7f02000a
			public const int AUD7 = 2130837514;
			
			// aapt resource value: 0x7f02000b
			public const int AUD8 = 2130837515;
			
			// aapt resource value: 0x7f02000c
			public const int AUD9 = 2130837516;
			
			// aapt resource value: 0x7f02000d
			public const int background3 = 2130837517;
			
			// aapt resource value: 0x7f02000e
			public const int background5 = 2130837518;
			
			// aapt resource value: 0x7f02000f
			public const int BORRALEMENTO = 2130837519;
			
			// aapt resource value: 0x7f020010
			public const int BSALIR = 2130837520;
			
			// aapt resource value: 0x7f020011
			public const int cargaconfig = 2130837521;
			
			// aapt resource value: 0x7f020012
			public const int color0 = 2130837522;
			
			// aapt resource value: 0x7f020013
			public const int color1 = 2130837523;
			
			// aapt resource value: 0x7f020014
			public const int color10 = 2130837524;
			
			// aapt resource value: 0x7f020015
			public const int color11 = 2130837525;
			
			// aapt resource value: 0x7f020016
			public const int color12 = 2130837526;
			
			// aapt resource value: 0x7f020017
			public const int color13 = 2130837527;
			
			// aapt resource value: 0x7f020018
			public const int color14 = 2130837528;
			
			// aapt resource value: 0x7f020019
			public const int color15 = 2130837529;
			
			// aapt resource value: 0x7f02001a
			public const int color16 = 2130837530;
			
			// aapt resource value: 0x7f02001b
			public const int color17 = 2130837531;
			
			// aapt resource value: 0x7f02001c
			public const int color18 = 2130837532;
			
			// aapt resource value: 0x7f02001d
			public const int color19 = 2130837533;
			
			// aapt resource value: 0x7f02001e
			public const int color2 = 2130837534;
			
			// aapt resource value: 0x7f02001f
			public const int color20 = 2130837535;
			
			// aapt resource value: 0x7f020020
			public const int color3 = 2130837536;
			
			// aapt resource value: 0x7f020021
			public const int color4 = 2130837537;
			
			// aapt resource value: 0x7f020022
			public const int color5 = 2130837538;
			
			// aapt resource value: 0x7f020023
			public const int color6 = 2130837539;
			
			// aapt resource value: 0x7f020024
			public const int color7 = 2130837540;
			
			// aapt resource value: 0x7f020025
			public const int color8 = 2130837541;
			
			// aapt resource value: 0x7f020026
			public const int color9 = 2130837542;
			
			// aapt resource value: 0x7f020027
			public const int colorpista0 = 2130837543;
			
			// aapt resource value: 0x7f020028
			public const int colorpista1 = 2130837544;
			
			// aapt resource value: 0x7f020029
			public const int colorpista2 = 2130837545;
			
			// aapt resource value: 0x7f02002a
			public const int colorpista3 = 2130837546;
			
			// aapt resource value: 0x7f02002b
			public const int colorpista4 = 2130837547;
			
			// aapt resource value: 0x7f02002c
			public const int colorpista5 = 2130837548;
			
			// aapt resource value: 0x7f02002d
			public const int colorpista6 = 2130837549;
			
			// aapt resource value: 0x7f02002e
			public const int colorpista7 = 2130837550;
			
			// aapt resource value: 0x7f02002f
			public const int colorpista8 = 2130837551;
			
			// aapt resource value: 0x7f020030
			public const int colorpista9 = 2130837552;
			
			// aapt resource value: 0x7f020031
			public const int CONFGRUPOS = 2130837553;
			
			// aapt resource value: 0x7f020032
			public const int CUBO = 2130837554;
			
			// aapt resource value: 0x7f020033
			public const int EQUALIZADOR = 2130837555;
			
			// aapt resource value: 0x7f020034
			public const int ESCALERA = 2130837556;
			
			// aapt resource value: 0x7f020035
			public const int HOME2 = 2130837557;
			
			// aapt resource value: 0x7f020036
			public const int Icon = 2130837558;
			
			// aapt resource value: 0x7f020037
			public const int inicial_bluetooth = 2130837559;
			
			// aapt resource value: 0x7f020038
			public const int logoluz = 2130837560;
			
			// aapt resource value: 0x7f020039
			public const int MANO = 2130837561;
			
			// aapt resource value: 0x7f02003a
			public const int nivel1 = 2130837562;
			
			// aapt resource value: 0x7f02003b
			public const int noexiste_bluetooth = 2130837563;
			
			// aapt resource value: 0x7f02003c
			public const int nohay = 2130837564;
			
			// aapt resource value: 0x7f02003d
			public const int ok_bluetooth = 2130837565;
			
			// aapt resource value: 0x7f02003e
			public const int onda = 2130837566;
			
			// aapt resource value: 0x7f02003f
			public const int PANEL = 2130837567;
			
			// aapt resource value: 0x7f020040
			public const int PARED = 2130837568;
			
			// aapt resource value: 0x7f020041
			public const int PAREDSEC10 = 2130837569;
			
			// aapt resource value: 0x7f020042
			public const int PAREDSEC11 = 2130837570;
			
			// aapt resource value: 0x7f020043
			public const int PAREDSEC12 = 2130837571;
			
			// aapt resource value: 0x7f020044
			public const int PAREDSEC13 = 2130837572;
			
			// aapt resource value: 0x7f020045
			public const int PAREDSEC14 = 2130837573;
			
			// aapt resource value: 0x7f020046
			public const int PAREDSEC15 = 2130837574;
			
			// aapt resource value: 0x7f020047
			public const int PAREDSEC16 = 2130837575;
			
			// aapt resource value: 0x7f020048
			public const int PAREDSEC17 = 2130837576;
			
			// aapt resource value: 0x7f020049
			public const int PAREDSEC18 = 2130837577;
			
			// aapt resource value: 0x7f02004a
			public const int PATRON0 = 2130837578;
			
			// aapt resource value: 0x7f02004b
			public const int PATRON1 = 2130837579;
			
			// aapt resource value: 0x7f02004c
			public const int PATRON2 = 2130837580;
			
			// aapt resource value: 0x7f02004d
			public const int PATRON3 = 2130837581;
			
			// aapt resource value: 0x7f02004e
			public const int PATRON4 = 2130837582;
			
			// aapt resource value: 0x7f02004f
			public const int PATRON5 = 2130837583;
			
			// aapt resource value: 0x7f020050
			public const int PATRON6 = 2130837584;
			
			// aapt resource value: 0x7f020051
			public const int PATRON7 = 2130837585;
			
			// aapt resource value: 0x7f020052
			public const int PATRON8 = 2130837586;
			
			// aapt resource value: 0x7f020053
			public const int PATRON9 = 2130837587;
			
			// aapt resource value: 0x7f020054
			public const int PISTA = 2130837588;
			
			// aapt resource value: 0x7f020055
			public const int RAMPAAZUL = 2130837589;
			
			// aapt resource value: 0x7f020056
			public const int RAMPAROJA2 = 2130837590;
			
			// aapt resource value: 0x7f020057
			public const int RAMPAVERDE = 2130837591;
			
			// aapt resource value: 0x7f020058
			public const int rotando = 2130837592;
			
			// aapt resource value: 0x7f020059
			public const int SEC1 = 2130837593;
			
			// aapt resource value: 0x7f02005a
			public const int SEC10 = 2130837594;
			
			// aapt resource value: 0x7f02005b
			public const int SEC10pista = 2130837595;
			
			// aapt resource value: 0x7f02005c
			public const int SEC11 = 2130837596;
			
			// aapt resource value: 0x7f02005d
			public const int SEC12 = 2130837597;
			
			// aapt resource value: 0x7f02005e
			public const int SEC13 = 2130837598;
			
			// aapt resource value: 0x7f02005f
			public const int SEC14 = 2130837599;
			
			// aapt resource value: 0x7f020060
			public const int SEC15 = 2130837600;
			
			// aapt resource value: 0x7f020061
			public const int SEC16 = 2130837601;
			
			// aapt resource value: 0x7f020062
			public const int SEC17 = 2130837602;
			
			// aapt resource value: 0x7f020063
			public const int SEC18 = 2130837603;
			
			// aapt resource value: 0x7f020064
			public const int SEC1pista = 2130837604;
			
			// aapt resource value: 0x7f020065
			public const int SEC2 = 2130837605;
			
			// aapt resource value: 0x7f020066
			public const int SEC2pista = 2130837606;
			
			// aapt resource value: 0x7f020067
			public const int SEC3 = 2130837607;
			
			// aapt resource value: 0x7f020068
			public const int SEC3pista = 2130837608;
			
			// aapt resource value: 0x7f020069
			public const int SEC4 = 2130837609;
			
			// aapt resource value: 0x7f02006a
			public const int SEC4pista = 2130837610;
			
			// aapt resource value: 0x7f02006b
			public const int SEC5 = 2130837611;
			
			// aapt resource value: 0x7f02006c
			public const int SEC5pista = 2130837612;
			
			// aapt resource value: 0x7f02006d
			public const int SEC6 = 2130837613;
			
			// aapt resource value: 0x7f02006e
			public const int SEC6pista = 2130837614;
			
			// aapt resource value: 0x7f02006f
			public const int SEC7 = 2130837615;
			
			// aapt resource value: 0x7f020070
			public const int SEC7pista = 2130837616;
			
			// aapt resource value: 0x7f020071
			public const int SEC8 = 2130837617;
			
			// aapt resource value: 0x7f020072
			public const int SEC8pista = 2130837618;
			
			// aapt resource value: 0x7f020073
			public const int SEC9 = 2130837619;
			
			// aapt resource value: 0x7f020074
			public const int SEC9pista = 2130837620;
			
			// aapt resource value: 0x7f020075
			public const int TORRE = 2130837621;
			
			// aapt resource value: 0x7f020076
			public const int total1 = 2130837622;
			
			// aapt resource value: 0x7f020077
			public const int total10 = 2130837623;
			
			// aapt resource value: 0x7f020078
			public const int total11 = 2130837624;
			
			// aapt resource value: 0x7f020079
			public const int total2 = 2130837625;
			
			// aapt resource value: 0x7f02007a
			public const int total3 = 2130837626;
			
			// aapt resource value: 0x7f02007b
			public const int total4 = 2130837627;
			
			// aapt resource value: 0x7f02007c
			public const int total5 = 2130837628;
			
			// aapt resource value: 0x7f02007d
			public const int total6 = 2130837629;
			
			// aapt resource value: 0x7f02007e
			public const int total7 = 2130837630;
			
			// aapt resource value: 0x7f02007f
			public const int total8 = 2130837631;
			
			// aapt resource value: 0x7f020080
			public const int total9 = 2130837632;
			
			// aapt resource value: 0x7f020081
			public const int waitbt = 2130837633;
			
			// aapt resource value: 0x7f020082
			public const int conex = 2130837634;
			
			// aapt resource value: 0x7f020083
			public const int equalizador = 2130837635;
			
			// aapt resource value: 0x7f020084
			public const int equalizer = 2130837636;
			
			// aapt resource value: 0x7f020085
			public const int escalera = 2130837637;
			
			// aapt resource value: 0x7f020086
			public const int mesa = 2130837638;
			
			// aapt resource value: 0x7f020087
			public const int panel = 2130837639;
			
			// aapt resource value: 0x7f020088
			public const int pared = 2130837640;
			
			// aapt resource value: 0x7f020089
			public const int pared3 = 2130837641;
			
			// aapt resource value: 0x7f02008a
			public const int pista = 2130837642;
			
			// aapt resource value: 0x7f02008b
			public const int torre = 2130837643;
			
			// aapt resource value: 0x7f02008c
			public const int wificonbusq = 2130837644;
			
			// aapt resource value: 0x7f02008d
			public const int wificonerror = 2130837645;
			
			// aapt resource value: 0x7f02008e
			public const int wificoninc = 2130837646;
			
			// aapt resource value: 0x7f02008f
			public const int wificonvic = 2130837647;
			
			static Drawable() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Drawable() {
			}
		}
		
		public partial class Id {
			
			// aapt resource value: 0x7f05000f
			public const int BCOLOR = 2131034127;
			
			// aapt resource value: 0x7f050003
			public const int BSALIR = 2131034115;
			
			// aapt resource value: 0x7f050002
			public const int Bborrar = 2131034114;
			
			// aapt resource value: 0x7f05004c
			public const int S1 = 2131034188;
			
			// aapt resource value: 0x7f050055
			public const int S10 = 2131034197;
			
			// aapt resource value: 0x7f050057
			public const int S11 = 2131034199;
			
			// aapt resource value: 0x7f050058
			public const int S12 = 2131034200;
			
			// aapt resource value: 0x7f050059
			public const int S13 = 2131034201;
			
			// aapt resource value: 0x7f05005a
			public const int S14 = 2131034202;
			
			// aapt resource value: 0x7f05005b
			public const int S15 = 2131034203;
			
			// aapt resource value: 0x7f05005c
			public const int S16 = 2131034204;
			
			// aapt resource value: 0x7f05005d
			public const int S17 = 2131034205;
			
			// aapt resource value: 0x7f05005e
			public const int S18 = 2131034206;
			
			// aapt resource value: 0x7f05005f
			public const int S19 = 2131034207;
			
			// aapt resource value: 0x7f05004d
			public const int S2 = 2131034189;
			
			// aapt resource value: 0x7f05007b
			public const int S20 = 2131034235;
			
			// aapt resource value: 0x7f05004e
			public const int S3 = 2131034190;
			
			// aapt resource value: 0x7f05004f
			public const int S4 = 2131034191;
			
			// aapt resource value: 0x7f050050
			public const int S5 = 2131034192;
			
			// aapt resource value: 0x7f050051
			public const int S6 = 2131034193;
			
			// aapt resource value: 0x7f050052
			public const int S7 = 2131034194;
			
			// aapt resource value: 0x7f050053
			public const int S8 = 2131034195;
			
			// aapt resource value: 0x7f050054
			public const int S9 = 2131034196;
			
			// aapt resource value: 0x7f050061
			public const int a1 = 2131034209;
			
			// aapt resource value: 0x7f05006a
			public const int a10 = 2131034218;
			
			// aapt resource value: 0x7f05006c
			public const int a11 = 2131034220;
			
			// aapt resource value: 0x7f05006d
			public const int a12 = 2131034221;
			
			// aapt resource value: 0x7f05006e
			public const int a13 = 2131034222;
			
			// aapt resource value: 0x7f050062
			public const int a2 = 2131034210;
			
			// aapt resource value: 0x7f050063
			public const int a3 = 2131034211;
			
			// aapt resource value: 0x7f050064
			public const int a4 = 2131034212;
			
			// aapt resource value: 0x7f050065
			public const int a5 = 2131034213;
			
			// aapt resource value: 0x7f050066
			public const int a6 = 2131034214;
			
			// aapt resource value: 0x7f050067
			public const int a7 = 2131034215;
			
			// aapt resource value: 0x7f050068
			public const int a8 = 2131034216;
			
			// aapt resource value: 0x7f050069
			public const int a9 = 2131034217;
			
			// aapt resource value: 0x7f050019
			public const int btgrupo = 2131034137;
			
			// aapt resource value: 0x7f050071
			public const int c0 = 2131034225;
			
			// aapt resource value: 0x7f050072
			public const int c1 = 2131034226;
			
			// aapt resource value: 0x7f050042
			public const int c10 = 2131034178;
			
			// aapt resource value: 0x7f050043
			public const int c11 = 2131034179;
			
			// aapt resource value: 0x7f050044
			public const int c12 = 2131034180;
			
			// aapt resource value: 0x7f050045
			public const int c13 = 2131034181;
			
			// aapt resource value: 0x7f050046
			public const int c14 = 2131034182;
			
			// aapt resource value: 0x7f050047
			public const int c15 = 2131034183;
			
			// aapt resource value: 0x7f050048
			public const int c16 = 2131034184;
			
			// aapt resource value: 0x7f050049
			public const int c17 = 2131034185;
			
			// aapt resource value: 0x7f05004a
			public const int c18 = 2131034186;
			
			// aapt resource value: 0x7f050070
			public const int c19 = 2131034224;
			
			// aapt resource value: 0x7f050073
			public const int c2 = 2131034227;
			
			// aapt resource value: 0x7f05006f
			public const int c20 = 2131034223;
			
			// aapt resource value: 0x7f05004b
			public const int c21 = 2131034187;
			
			// aapt resource value: 0x7f050074
			public const int c3 = 2131034228;
			
			// aapt resource value: 0x7f050075
			public const int c4 = 2131034229;
			
			// aapt resource value: 0x7f050076
			public const int c5 = 2131034230;
			
			// aapt resource value: 0x7f050077
			public const int c6 = 2131034231;
			
			// aapt resource value: 0x7f050078
			public const int c7 = 2131034232;
			
			// aapt resource value: 0x7f050079
			public const int c8 = 2131034233;
			
			// aapt resource value: 0x7f05007a
			public const int c9 = 2131034234;
			
			// aapt resource value: 0x7f050034
			public const int cargacfg = 2131034164;
			
			// aapt resource value: 0x7f050033
			public const int conexionbt = 2131034163;
			
			// aapt resource value: 0x7f05001a
			public const int elemento1 = 2131034138;
			
			// aapt resource value: 0x7f050023
			public const int elemento10 = 2131034147;
			
			// aapt resource value: 0x7f050024
			public const int elemento11 = 2131034148;
			
			// aapt resource value: 0x7f050025
			public const int elemento12 = 2131034149;
			
			// aapt resource value: 0x7f050026
			public const int elemento13 = 2131034150;
			
			// aapt resource value: 0x7f050027
			public const int elemento14 = 2131034151;
			
			// aapt resource value: 0x7f050028
			public const int elemento15 = 2131034152;
			
			// aapt resource value: 0x7f050029
			public const int elemento16 = 2131034153;
			
			// aapt resource value: 0x7f05002b
			public const int elemento17 = 2131034155;
			
			// aapt resource value: 0x7f05002c
			public const int elemento18 = 2131034156;
			
			// aapt resource value: 0x7f05002d
			public const int elemento19 = 2131034157;
			
			// aapt resource value: 0x7f05001b
			public const int elemento2 = 2131034139;
			
			// aapt resource value: 0x7f05002e
			public const int elemento20 = 2131034158;
			
			// aapt resource value: 0x7f05002f
			public const int elemento21 = 2131034159;
			
			// aapt resource value: 0x7f050030
			public const int elemento22 = 2131034160;
			
			// aapt resource value: 0x7f050031
			public const int elemento23 = 2131034161;
			
			// aapt resource value: 0x7f050032
			public const int elemento24 = 2131034162;
			
			// aapt resource value: 0x7f05001c
			public const int elemento3 = 2131034140;
			
			// aapt resource value: 0x7f05001d
			public const int elemento4 = 2131034141;
			
			// aapt resource value: 0x7f05001e
			public const int elemento5 = 2131034142;
			
			// aapt resource value: 0x7f05001f
			public const int elemento6 = 2131034143;
			
			// aapt resource value: 0x7f050020
			public const int elemento7 = 2131034144;
			
			// aapt resource value: 0x7f050021
			public const int elemento8 = 2131034145;
			
			// aapt resource value: 0x7f050022
			public const int elemento9 = 2131034146;
			
			// aapt resource value: 0x7f050011
			public const int grupo1 = 2131034129;
			
			// aapt resource value: 0x7f050012
			public const int grupo2 = 2131034130;
			
			// aapt resource value: 0x7f050013
			public const int grupo3 = 2131034131;
			
			// aapt resource value: 0x7f050014
			public const int grupo4 = 2131034132;
			
			// aapt resource value: 0x7f050015
			public const int grupo5 = 2131034133;
			
			// aapt resource value: 0x7f050016
			public const int grupo6 = 2131034134;
			
			// aapt resource value: 0x7f050017
			public const int grupo7 = 2131034135;
			
			// aapt resource value: 0x7f050018
			public const int grupo8 = 2131034136;
			
			// aapt resource value: 0x7f050004
			public const int imageButton3 = 2131034116;
			
			// aapt resource value: 0x7f05000a
			public const int imageButton4 = 2131034122;
			
			// aapt resource value: 0x7f050010
			public const int imageButton5 = 2131034128;
			
			// aapt resource value: 0x7f050000
			public const int linearLayout1 = 2131034112;
			
			// aapt resource value: 0x7f050005
			public const int linearLayout2 = 2131034117;
			
			// aapt resource value: 0x7f05000b
			public const int linearLayout3 = 2131034123;
			
			// aapt resource value: 0x7f05002a
			public const int linearLayout4 = 2131034154;
			
			// aapt resource value: 0x7f050035
			public const int linearLayout5 = 2131034165;
			
			// aapt resource value: 0x7f05006b
			public const int linearLayout6 = 2131034219;
			
			// aapt resource value: 0x7f050056
			public const int linearLayout7 = 2131034198;
			
			// aapt resource value: 0x7f050060
			public const int linearLayout8 = 2131034208;
			
			// aapt resource value: 0x7f050006
			public const int nivel1 = 2131034118;
			
			// aapt resource value: 0x7f050007
			public const int nivel2 = 2131034119;
			
			// aapt resource value: 0x7f050008
			public const int nivel3 = 2131034120;
			
			// aapt resource value: 0x7f050009
			public const int nivel4 = 2131034121;
			
			// aapt resource value: 0x7f050036
			public const int ordentot1 = 2131034166;
			
			// aapt resource value: 0x7f05003f
			public const int ordentot10 = 2131034175;
			
			// aapt resource value: 0x7f050040
			public const int ordentot11 = 2131034176;
			
			// aapt resource value: 0x7f050037
			public const int ordentot2 = 2131034167;
			
			// aapt resource value: 0x7f050038
			public const int ordentot3 = 2131034168;
			
			// aapt resource value: 0x7f050039
			public const int ordentot4 = 2131034169;
			
			// aapt resource value: 0x7f05003a
			public const int ordentot5 = 2131034170;
			
			// aapt resource value: 0x7f05003b
			public const int ordentot6 = 2131034171;
			
			// aapt resource value: 0x7f05003c
			public const int ordentot7 = 2131034172;
			
			// aapt resource value: 0x7f05003d
			public const int ordentot8 = 2131034173;
			
			// aapt resource value: 0x7f05003e
			public const int ordentot9 = 2131034174;
			
			// aapt resource value: 0x7f05000c
			public const int seekBar1 = 2131034124;
			
			// aapt resource value: 0x7f05000d
			public const int seekBar2 = 2131034125;
			
			// aapt resource value: 0x7f05000e
			public const int seekBar3 = 2131034126;
			
			// aapt resource value: 0x7f050041
			public const int textView1 = 2131034177;
			
			// aapt resource value: 0x7f050001
			public const int txelemento = 2131034113;
			
			// aapt resource value: 0x7f05007c
			public const int imageButton1 = 2131034236;
			
			// aapt resource value: 0x7f05007d
			public const int imageButton2 = 2131034237;
			
			// aapt resource value: 0x7f05007e
			public const int imageButton6 = 2131034238;
			
			// aapt resource value: 0x7f05007f
			public const int imageButton7 = 2131034239;
			
			// aapt resource value: 0x7f050080
			public const int imageButton8 = 2131034240;
			
			// aapt resource value: 0x7f050081
			public const int imageButton9 = 2131034241;
			
			// aapt resource value: 0x7f050082
			public const int imageButton10 = 2131034242;
			
			// aapt resource value: 0x7f050083
			public const int imageButton11 = 2131034243;
			
			// aapt resource value: 0x7f050084
			public const int imageButton12 = 2131034244;
			
			// aapt resource value: 0x7f050085
			public const int imageButton13 = 2131034245;
			
			// aapt resource value: 0x7f050086
			public const int imageButton14 = 2131034246;
			
			// aapt resource value: 0x7f050087
			public const int imageButton15 = 2131034247;
			
			// aapt resource value: 0x7f050088
			public const int imageButton16 = 2131034248;
			
			// aapt resource value: 0x7f050089
			public const int imageButton17 = 2131034249;
			
			// aapt resource value: 0x7f05008a
			public const int imageButton18 = 2131034250;
			
			// aapt resource value: 0x7f05008b
			public const int imageButton19 = 2131034251;
			
			// aapt resource value: 0x7f05008c
			public const int imageButton20 = 2131034252;
			
			// aapt resource value: 0x7f05008d
			public const int imageButton45 = 2131034253;
			
			// aapt resource value: 0x7f05008e
			public const int salir = 2131034254;
			
			// aapt resource value: 0x7f05008f
			public const int TXELEMENTO = 2131034255;
			
			// aapt resource value: 0x7f050090
			public const int ok = 2131034256;
			
			// aapt resource value: 0x7f050091
			public const int btcolor = 2131034257;
			
			// aapt resource value: 0x7f050092
			public const int btflash = 2131034258;
			
			// aapt resource value: 0x7f050093
			public const int btsonido = 2131034259;
			
			// aapt resource value: 0x7f050094
			public const int paleta = 2131034260;
			
			// aapt resource value: 0x7f050095
			public const int btrota_estados = 2131034261;
			
			// aapt resource value: 0x7f050096
			public const int btsecuencia = 2131034262;
			
			// aapt resource value: 0x7f050097
			public const int vrojo = 2131034263;
			
			// aapt resource value: 0x7f050098
			public const int vverde = 2131034264;
			
			// aapt resource value: 0x7f050099
			public const int vazul = 2131034265;
			
			// aapt resource value: 0x7f05009a
			public const int RP = 2131034266;
			
			// aapt resource value: 0x7f05009b
			public const int GRP1 = 2131034267;
			
			// aapt resource value: 0x7f05009c
			public const int GRP2 = 2131034268;
			
			// aapt resource value: 0x7f05009d
			public const int GRP3 = 2131034269;
			
			// aapt resource value: 0x7f05009e
			public const int GRP4 = 2131034270;
			
			// aapt resource value: 0x7f05009f
			public const int GRP5 = 2131034271;
			
			// aapt resource value: 0x7f0500a0
			public const int GRP6 = 2131034272;
			
			// aapt resource value: 0x7f0500a1
			public const int GRP7 = 2131034273;
			
			// aapt resource value: 0x7f0500a2
			public const int GRP8 = 2131034274;
			
			// aapt resource value: 0x7f0500a3
			public const int bt_cerrar_GP = 2131034275;
			
			// aapt resource value: 0x7f0500a4
			public const int bt_rojo_GP = 2131034276;
			
			// aapt resource value: 0x7f0500a5
			public const int bt_verde_GP = 2131034277;
			
			// aapt resource value: 0x7f0500a6
			public const int bt_azul_GP = 2131034278;
			
			// aapt resource value: 0x7f0500a7
			public const int bt_fucsia_GP = 2131034279;
			
			// aapt resource value: 0x7f0500a8
			public const int bt_lima_GP = 2131034280;
			
			// aapt resource value: 0x7f0500a9
			public const int bt_aguamarina_GP = 2131034281;
			
			// aapt resource value: 0x7f0500aa
			public const int bt_amarillo_GP = 2131034282;
			
			// aapt resource value: 0x7f0500ab
			public const int bt_violenta_GP = 2131034283;
			
			// aapt resource value: 0x7f0500ac
			public const int bt_sapote_GP = 2131034284;
			
			// aapt resource value: 0x7f0500ad
			public const int bt_blanco_GP = 2131034285;
			
			// aapt resource value: 0x7f0500ae
			public const int bt_apagado_GP = 2131034286;
			
			// aapt resource value: 0x7f0500af
			public const int bt_colorrota_GP = 2131034287;
			
			// aapt resource value: 0x7f0500b0
			public const int bt_sec1_GP = 2131034288;
			
			// aapt resource value: 0x7f0500b1
			public const int bt_sec2_GP = 2131034289;
			
			// aapt resource value: 0x7f0500b2
			public const int bt_sec3_GP = 2131034290;
			
			// aapt resource value: 0x7f0500b3
			public const int bt_sec4_GP = 2131034291;
			
			// aapt resource value: 0x7f0500b4
			public const int bt_sec5_GP = 2131034292;
			
			// aapt resource value: 0x7f0500b5
			public const int bt_sec6_GP = 2131034293;
			
			// aapt resource value: 0x7f0500b6
			public const int bt_sec7_GP = 2131034294;
			
			// aapt resource value: 0x7f0500b7
			public const int bt_sec8_GP = 2131034295;
			
			// aapt resource value: 0x7f0500b8
			public const int bt_sec9_GP = 2131034296;
			
			// aapt resource value: 0x7f0500b9
			public const int bt_sec10_GP = 2131034297;
			
			// aapt resource value: 0x7f0500ba
			public const int bt_sec11_GP = 2131034298;
			
			// aapt resource value: 0x7f0500bb
			public const int bt_sec12_GP = 2131034299;
			
			// aapt resource value: 0x7f0500bc
			public const int bt_sec13_GP = 2131034300;
			
			// aapt resource value: 0x7f0500bd
			public const int bt_sec14_GP = 2131034301;
			
			// aapt resource value: 0x7f0500be
			public const int bt_sec15_GP = 2131034302;
			
			// aapt resource value: 0x7f0500bf
			public const int bt_sec16_GP = 2131034303;
			
			// aapt resource value: 0x7f0500c0
			public const int bt_sec17_GP = 2131034304;
			
			// aapt resource value: 0x7f0500c1
			public const int bt_sec18_GP = 2131034305;
			
			// aapt resource value: 0x7f0500c2
			public const int bt_secrota_GP = 2131034306;
			
			// aapt resource value: 0x7f0500c3
			public const int bt_audio1_GP = 2131034307;
			
			// aapt resource value: 0x7f0500c4
			public const int bt_audio2_GP = 2131034308;
			
			// aapt resource value: 0x7f0500c5
			public const int bt_audio3_GP = 2131034309;
			
			// aapt resource value: 0x7f0500c6
			public const int bt_audio4_GP = 2131034310;
			
			// aapt resource value: 0x7f0500c7
			public const int bt_audio5_GP = 2131034311;
			
			// aapt resource value: 0x7f0500c8
			public const int bt_audio6_GP = 2131034312;
			
			// aapt resource value: 0x7f0500c9
			public const int bt_audio7_GP = 2131034313;
			
			// aapt resource value: 0x7f0500ca
			public const int bt_audio8_GP = 2131034314;
			
			// aapt resource value: 0x7f0500cb
			public const int bt_audio9_GP = 2131034315;
			
			// aapt resource value: 0x7f0500cc
			public const int bt_audio10_GP = 2131034316;
			
			// aapt resource value: 0x7f0500cd
			public const int bt_audio11_GP = 2131034317;
			
			// aapt resource value: 0x7f0500ce
			public const int bt_audio12_GP = 2131034318;
			
			// aapt resource value: 0x7f0500cf
			public const int bt_audio13_GP = 2131034319;
			
			// aapt resource value: 0x7f0500d0
			public const int bt_color0_PD = 2131034320;
			
			// aapt resource value: 0x7f0500d1
			public const int bt_color1_PD = 2131034321;
			
			// aapt resource value: 0x7f0500d2
			public const int bt_color2_PD = 2131034322;
			
			// aapt resource value: 0x7f0500d3
			public const int bt_color3_PD = 2131034323;
			
			// aapt resource value: 0x7f0500d4
			public const int bt_color4_PD = 2131034324;
			
			// aapt resource value: 0x7f0500d5
			public const int bt_color5_PD = 2131034325;
			
			// aapt resource value: 0x7f0500d6
			public const int bt_color6_PD = 2131034326;
			
			// aapt resource value: 0x7f0500d7
			public const int bt_color7_PD = 2131034327;
			
			// aapt resource value: 0x7f0500d8
			public const int bt_color8_PD = 2131034328;
			
			// aapt resource value: 0x7f0500d9
			public const int bt_color9_PD = 2131034329;
			
			// aapt resource value: 0x7f0500da
			public const int bt_secrota_PD = 2131034330;
			
			// aapt resource value: 0x7f0500db
			public const int BSALIR_TABLA = 2131034331;
			
			// aapt resource value: 0x7f0500dc
			public const int color_blanco = 2131034332;
			
			// aapt resource value: 0x7f0500dd
			public const int color_rojo = 2131034333;
			
			// aapt resource value: 0x7f0500de
			public const int color_verde = 2131034334;
			
			// aapt resource value: 0x7f0500df
			public const int color_azul = 2131034335;
			
			// aapt resource value: 0x7f0500e0
			public const int color_violeta = 2131034336;
			
			// aapt resource value: 0x7f0500e1
			public const int color_fusia = 2131034337;
			
			// aapt resource value: 0x7f0500e2
			public const int color_sapote = 2131034338;
			
			// aapt resource value: 0x7f0500e3
			public const int color_aguamarina = 2131034339;
			
			// aapt resource value: 0x7f0500e4
			public const int color_lima = 2131034340;
			
			// aapt resource value: 0x7f0500e5
			public const int color_amarillo = 2131034341;
			
			// aapt resource value: 0x7f0500e6
			public const int bcolor1 = 2131034342;
			
			// aapt resource value: 0x7f0500e7
			public const int bcolor2 = 2131034343;
			
			// aapt resource value: 0x7f0500e8
			public const int bcolor3 = 2131034344;
			
			// aapt resource value: 0x7f0500e9
			public const int bcolor4 = 2131034345;
			
			// aapt resource value: 0x7f0500ea
			public const int bcolor5 = 2131034346;
			
			// aapt resource value: 0x7f0500eb
			public const int bcolor6 = 2131034347;
			
			// aapt resource value: 0x7f0500ec
			public const int bcol7 = 2131034348;
			
			// aapt resource value: 0x7f0500ed
			public const int bcol8 = 2131034349;
			
			// aapt resource value: 0x7f0500ee
			public const int bcol9 = 2131034350;
			
			// aapt resource value: 0x7f0500ef
			public const int bcolorBlanco = 2131034351;
			
			// aapt resource value: 0x7f0500f0
			public const int bcol11 = 2131034352;
			
			// aapt resource value: 0x7f0500f1
			public const int bcolrot = 2131034353;
			
			// aapt resource value: 0x7f0500f2
			public const int bsec1 = 2131034354;
			
			// aapt resource value: 0x7f0500f3
			public const int bsec2 = 2131034355;
			
			// aapt resource value: 0x7f0500f4
			public const int bsec3 = 2131034356;
			
			// aapt resource value: 0x7f0500f5
			public const int bsec4 = 2131034357;
			
			// aapt resource value: 0x7f0500f6
			public const int bsec5 = 2131034358;
			
			// aapt resource value: 0x7f0500f7
			public const int bsec6 = 2131034359;
			
			// aapt resource value: 0x7f0500f8
			public const int bsec7 = 2131034360;
			
			// aapt resource value: 0x7f0500f9
			public const int bsec8 = 2131034361;
			
			// aapt resource value: 0x7f0500fa
			public const int bsec9 = 2131034362;
			
			// aapt resource value: 0x7f0500fb
			public const int bsec10 = 2131034363;
			
			// aapt resource value: 0x7f0500fc
			public const int bsec11 = 2131034364;
			
			// aapt resource value: 0x7f0500fd
			public const int bsec12 = 2131034365;
			
			// aapt resource value: 0x7f0500fe
			public const int bsec13 = 2131034366;
			
			// aapt resource value: 0x7f0500ff
			public const int bsec14 = 2131034367;
			
			// aapt resource value: 0x7f050100
			public const int bsec15 = 2131034368;
			
			// aapt resource value: 0x7f050101
			public const int bsec16 = 2131034369;
			
			// aapt resource value: 0x7f050102
			public const int bsec17 = 2131034370;
			
			// aapt resource value: 0x7f050103
			public const int bsec18 = 2131034371;
			
			// aapt resource value: 0x7f050104
			public const int bsec19 = 2131034372;
			
			// aapt resource value: 0x7f050105
			public const int bsec20 = 2131034373;
			
			// aapt resource value: 0x7f050106
			public const int baudio1 = 2131034374;
			
			// aapt resource value: 0x7f050107
			public const int baudio2 = 2131034375;
			
			// aapt resource value: 0x7f050108
			public const int baudio3 = 2131034376;
			
			// aapt resource value: 0x7f050109
			public const int baudio4 = 2131034377;
			
			// aapt resource value: 0x7f05010a
			public const int baudio5 = 2131034378;
			
			// aapt resource value: 0x7f05010b
			public const int baudio6 = 2131034379;
			
			// aapt resource value: 0x7f05010c
			public const int baudio7 = 2131034380;
			
			// aapt resource value: 0x7f05010d
			public const int baudio8 = 2131034381;
			
			// aapt resource value: 0x7f05010e
			public const int baudio9 = 2131034382;
			
			// aapt resource value: 0x7f05010f
			public const int baudio10 = 2131034383;
			
			// aapt resource value: 0x7f050110
			public const int baudio11 = 2131034384;
			
			// aapt resource value: 0x7f050111
			public const int baudio12 = 2131034385;
			
			// aapt resource value: 0x7f050112
			public const int baudio13 = 2131034386;
			
			// aapt resource value: 0x7f050113
			public const int RP1 = 2131034387;
			
			// aapt resource value: 0x7f050114
			public const int RP2 = 2131034388;
			
			// aapt resource value: 0x7f050115
			public const int RP3 = 2131034389;
			
			// aapt resource value: 0x7f050116
			public const int RP4 = 2131034390;
			
			// aapt resource value: 0x7f050117
			public const int RP5 = 2131034391;
			
			// aapt resource value: 0x7f050118
			public const int RP6 = 2131034392;
			
			// aapt resource value: 0x7f050119
			public const int RP7 = 2131034393;
			
			// aapt resource value: 0x7f05011a
			public const int RP8 = 2131034394;
			
			// aapt resource value: 0x7f05011b
			public const int RP9 = 2131034395;
			
			// aapt resource value: 0x7f05011c
			public const int RP10 = 2131034396;
			
			// aapt resource value: 0x7f05011d
			public const int RP11 = 2131034397;
			
			// aapt resource value: 0x7f05011e
			public const int RP12 = 2131034398;
			
			// aapt resource value: 0x7f05011f
			public const int RP13 = 2131034399;
			
			// aapt resource value: 0x7f050120
			public const int RP14 = 2131034400;
			
			// aapt resource value: 0x7f050121
			public const int RP15 = 2131034401;
			
			// aapt resource value: 0x7f050122
			public const int RP16 = 2131034402;
			
			// aapt resource value: 0x7f050124
			public const int RP17 = 2131034404;
			
			// aapt resource value: 0x7f050125
			public const int RP18 = 2131034405;
			
			// aapt resource value: 0x7f050126
			public const int RP19 = 2131034406;
			
			// aapt resource value: 0x7f050127
			public const int RP20 = 2131034407;
			
			// aapt resource value: 0x7f050128
			public const int RP21 = 2131034408;
			
			// aapt resource value: 0x7f050129
			public const int RP22 = 2131034409;
			
			// aapt resource value: 0x7f05012a
			public const int RP23 = 2131034410;
			
			// aapt resource value: 0x7f05012b
			public const int RP24 = 2131034411;
			
			// aapt resource value: 0x7f05001a
			public const int imageButton21 = 2131034138;
			
			// aapt resource value: 0x7f05001b
			public const int imageButton22 = 2131034139;
			
			// aapt resource value: 0x7f05001c
			public const int imageButton23 = 2131034140;
			
			// aapt resource value: 0x7f05001d
			public const int imageButton24 = 2131034141;
			
			// aapt resource value: 0x7f05001e
			public const int imageButton25 = 2131034142;
			
			// aapt resource value: 0x7f05001f
			public const int imageButton26 = 2131034143;
			
			// aapt resource value: 0x7f050020
			public const int imageButton27 = 2131034144;
			
			// aapt resource value: 0x7f050021
			public const int imageButton28 = 2131034145;
			
			// aapt resource value: 0x7f050022
			public const int imageButton29 = 2131034146;
			
			// aapt resource value: 0x7f050023
			public const int imageButton30 = 2131034147;
			
			// aapt resource value: 0x7f050024
			public const int imageButton31 = 2131034148;
			
			// aapt resource value: 0x7f050025
			public const int imageButton32 = 2131034149;
			
			// aapt resource value: 0x7f050026
			public const int imageButton33 = 2131034150;
			
			// aapt resource value: 0x7f050027
			public const int imageButton34 = 2131034151;
			
			// aapt resource value: 0x7f050028
			public const int imageButton35 = 2131034152;
			
			// aapt resource value: 0x7f050029
			public const int imageButton36 = 2131034153;
			
			// aapt resource value: 0x7f05002b
			public const int imageButton37 = 2131034155;
			
			// aapt resource value: 0x7f05002c
			public const int imageButton38 = 2131034156;
			
			// aapt resource value: 0x7f05002d
			public const int imageButton39 = 2131034157;
			
			// aapt resource value: 0x7f05002e
			public const int imageButton40 = 2131034158;
			
			// aapt resource value: 0x7f05002f
			public const int imageButton41 = 2131034159;
			
			// aapt resource value: 0x7f050030
			public const int imageButton42 = 2131034160;
			
			// aapt resource value: 0x7f050031
			public const int imageButton43 = 2131034161;
			
			// aapt resource value: 0x7f050032
			public const int imageButton44 = 2131034162;
			
			static Id() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Id() {
			}
		}
		
		public partial class Layout {
			
			// aapt resource value: 0x7f030000
			public const int CONFIGELEMENTO = 2130903040;
			
			// aapt resource value: 0x7f030001
			public const int CONFIGRUPOS = 2130903041;
			
			// aapt resource value: 0x7f030002
			public const int Main = 2130903042;
			
			// aapt resource value: 0x7f030003
			public const int NOBLUE = 2130903043;
			
			// aapt resource value: 0x7f030004
			public const int ORDENGRUPO = 2130903044;
			
			// aapt resource value: 0x7f030005
			public const int ORDENPARED = 2130903045;
			
			// aapt resource value: 0x7f030006
			public const int ORDENPISTA = 2130903046;
			
			// aapt resource value: 0x7f030007
			public const int ORDENREMOTORF = 2130903047;
			
			// aapt resource value: 0x7f030008
			public const int WAIT = 2130903048;
			
			// aapt resource value: 0x7f030009
			public const int NOBLUE_A = 2130903049;
			
			// aapt resource value: 0x7f03000a
			public const int configduo_grupos = 2130903050;
			
			// aapt resource value: 0x7f03000b
			public const int ORDENGRUPO_A = 2130903051;
			
			// aapt resource value: 0x7f03000c
			public const int ORDENPARED_A = 2130903052;
			
			// aapt resource value: 0x7f03000d
			public const int tabla = 2130903053;
			
			static Layout() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Layout() {
			}
		}
		
		public partial class String {
			
			// aapt resource value: 0x7f040002
			public const int ApplicationName = 2130968578;
			
			// aapt resource value: 0x7f040000
			public const int Hello = 2130968576;
			
			// aapt resource value: 0x7f040001
			public const int NOBLUE = 2130968577;
			
			static String() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private String() {
			}
		}
	}
}
#pragma warning restore 1591
