// Starts the app on the stand-in device (stubs/) and plays the user and the HC-06 module from
// standard input; README.md lists the commands.
using System;
using System.Linq;
using Android.App;
using Android.Bluetooth;
using Android.Views;
using Android.Widget;
using QUAROTEC;

// The module starts switched on unless --module-off is given. Turning it off later closes any open
// connection.
var modulo = new BluetoothDevice("HC-06") { On = !args.Contains("--module-off") };
if (!args.Contains("--no-module"))
{
    BluetoothAdapter.DefaultAdapter.BondedDevices.Add(modulo);
}
// Both handlers are attached before Launch, so the first screen and any frame the app writes at
// start are printed.
modulo.FrameReceived += trama => Console.WriteLine("sent: " + string.Join(" ", trama));
Host.ScreenChanged += pantalla => Console.WriteLine(pantalla == null ? "closed" : "screen: " + pantalla.GetType().Name);
Host.Launch(typeof(Resource).Assembly);

string linea;
// The loop ends when the last screen closes, which sets Top to null, or when standard input ends.
while (Host.Top != null && (linea = Console.ReadLine()) != null)
{
    var partes = linea.Split(' ', StringSplitOptions.RemoveEmptyEntries);
    switch (partes.FirstOrDefault())
    {
        case "tap":
        case "hold":
        case "slide":
            // The view name is looked up as a Resource.Id field by reflection. An unknown name, or
            // a view not on the top screen, prints "no view".
            var id = typeof(Resource.Id).GetField(partes[1])?.GetValue(null);
            if (id == null || Host.Top.FindViewById<View>((int)id) == null)
            {
                Console.WriteLine("no view " + partes[1]);
            }
            else if (partes[0] == "tap")
            {
                // Tap, Hold and Slide run on the UI thread and return once it is idle. A view that
                // is not visible takes no touch.
                Host.Tap((int)id);
            }
            else if (partes[0] == "hold")
            {
                Host.Hold((int)id);
            }
            else
            {
                // Slide acts only on a SeekBar, which clamps the value to 0..Max.
                Host.Slide((int)id, int.Parse(partes[2]));
            }
            break;
        case "recv":
            // The bytes are read as decimal numbers from 0 to 255. With no open connection they
            // are lost.
            modulo.Send(partes.Skip(1).Select(byte.Parse).ToArray());
            break;
        case "module":
            // Any word other than "on" switches the module off.
            modulo.On = partes[1] == "on";
            break;
        case "show":
            foreach (var vista in Host.Top.Views)
            {
                Console.WriteLine(vista.Name + (vista.Visibility == ViewStates.Visible ? " visible" : " invisible") + " alpha=" + vista.Alpha
                    + ((vista as ImageButton)?.Image is string imagen ? " image=" + imagen : "")
                    + (vista.Background is Android.Graphics.Color color ? " color=" + color : "")
                    + ((vista as TextView)?.Text is string texto ? " text=\"" + texto + "\"" : "")
                    + (vista is SeekBar barra ? " progress=" + barra.Progress : ""));
            }
            break;
    }
}
