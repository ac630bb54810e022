using Android.Views;
using Android.Widget;
using Xunit;

namespace QUAROTEC.Tests
{
    public class MainActivityTests : Dispositivo
    {
        static readonly int[] controles =
        {
            Resource.Id.imageButton1, Resource.Id.imageButton2, Resource.Id.imageButton3, Resource.Id.imageButton4,
            Resource.Id.imageButton5, Resource.Id.imageButton6, Resource.Id.imageButton7, Resource.Id.imageButton8,
            Resource.Id.imageButton10
        };

        [Fact]
        public void J1_ArrancaConElModuloEncendido()
        {
            Inicia();

            Assert.IsType<MainActivity>(Android.App.Host.Top);
            Assert.Equal("conex", Vista<ImageButton>(Resource.Id.imageButton9).Image);
            Assert.All(controles, id => Assert.Equal(ViewStates.Visible, Vista<View>(id).Visibility));
            Assert.Equal(new[] { Trama(100, 100, 100, 100) }, modulo.Frames);

            modulo.Send(140, 3, 1, 2, 178, 0, 0, 100, 0);
            var luz = Vista<ImageButton>(Resource.Id.imageButton24);
            Assert.Equal(ViewStates.Visible, luz.Visibility);
            Assert.Equal("mesa", luz.Image);
        }
    }
}
