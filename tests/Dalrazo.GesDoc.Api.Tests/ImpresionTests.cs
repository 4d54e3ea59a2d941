/*
 * Starts the application with two of the Impresion settings and checks that IControladorImpresion
 * is registered once for the whole container and holds those settings.
 */
using Dalrazo.Impresion;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.Extensions.DependencyInjection;

namespace Dalrazo.GesDoc.Api.Tests;

public class ImpresionTests
{
    [Fact]
    public void ElControladorDeImpresionEsUnoSoloConLosAjustesDeImpresion()
    {
        using var v_fabrica = new WebApplicationFactory<Program>().WithWebHostBuilder(as_web => as_web
            .UseSetting("Impresion:Uid", "abc")
            .UseSetting("Impresion:ServidorReports", "http://localhost:7002/reports"));

        var v_controlador = v_fabrica.Services.GetRequiredService<IControladorImpresion>();
        using (var v_ambito = v_fabrica.Services.CreateScope())
        {
            // A scope must get the very instance the root provider gave, as a singleton does.
            Assert.Same(v_controlador, v_ambito.ServiceProvider.GetRequiredService<IControladorImpresion>());
        }

        var v_sustituto = Assert.IsType<ControladorImpresion>(v_controlador);
        Assert.Equal("abc", v_sustituto.Uid);
        // The test sets no Impresion:Url, so this value has to come from the application's own
        // configuration.
        Assert.Equal("http://127.0.0.1:5090/impresion", v_sustituto.Url);
        Assert.Equal("http://localhost:7002/reports", v_sustituto.ServidorReports);
    }
}
