/*
 * Checks that the add-in module, loaded over a one-row sheet, takes its captions from the resource
 * texts and enables its commands by the workbook state, and that without a licence a data command
 * shows only the unregistered-licence message. Reflection splits the ribbon buttons into three
 * help buttons and 17 data buttons.
 */
using System.Linq;
using AddinExpress.MSO;
using Xunit;
using static ReportInverter.Tests.Anfitrion;

namespace ReportInverter.Tests
{
    public class AddinModuleTests
    {
        [Fact]
        public void ArrancaSobreElAnfitrionYElCandadoDetieneLosComandos()
        {
            var hoja = Hoja(" a |b");
            // The module is read through static state, which is why the assembly runs its tests
            // one at a time.
            var modulo = (AddinModule)ADXAddinModule.CurrentInstance;
            var botones = modulo.GetContainer().Components.OfType<ADXRibbonButton>().ToList();
            var ayuda = new[] { "RbbtAyuda", "RbbtAcercaDe", "RbbtRegistrarLicencia" }.Select(n => Campo<ADXRibbonButton>(modulo, n));
            var datos = botones.Except(ayuda).ToList();
            Assert.Equal("ReportInverter", Supp.productName);
            Assert.Equal(MenuResources.MENU_RemoveSpaces, Campo<ADXRibbonButton>(modulo, "RbbtElimEspacios").Caption);
            // The command bar caption ends in "..." where the ribbon caption does not.
            Assert.Equal(MenuResources.MENU_RemoveSpaces + "...", Campo<ADXCommandBarButton>(modulo, "EliminaEspacios").Caption);
            Assert.Equal(17, datos.Count);

            // With false only the help buttons stay enabled; true enables every button.
            modulo.LibroActivo(App, false);
            Assert.All(datos, b => Assert.False(b.Enabled));
            Assert.All(ayuda, b => Assert.True(b.Enabled));
            modulo.LibroActivo(App, true);
            Assert.All(botones, b => Assert.True(b.Enabled));

            hoja.get_Range("A1:B1").Select();
            var mensajes = Mensajes(() => Campo<ADXRibbonButton>(modulo, "RbbtElimEspacios").Pulsar());
            Assert.Equal(new[] { MsgsResources.MSG_LIC_UNREG }, mensajes);
            // The spaces around "a" are still there, so the sheet was not changed.
            Assert.Equal(new[] { " a |b" }, Filas(hoja, "A1:B1"));
        }
    }
}
