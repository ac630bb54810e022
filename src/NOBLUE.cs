/*
 * Shows the NOBLUE_A layout in a fixed landscape screen and closes it when the salir text view is
 * tapped, finishing without setting any result for the caller.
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
	[Activity (Label = "NOBLUE", ScreenOrientation = ScreenOrientation.Landscape)]			
	public class NOBLUE : Activity
	{
		protected override void OnCreate (Bundle savedInstanceState)
		{
			base.OnCreate (savedInstanceState);
		
			SetContentView (Resource.Layout.NOBLUE_A);
			var salir = FindViewById<TextView> (Resource.Id.salir);
			salir.Click += delegate {
				Finish();
			};

			}

	}
}
