/*
 * Registers this module's dependencies: printing options are bound from the "Impresion"
 * configuration section, a printing controller is built from those bound values, and the
 * expense-account list use case is registered as scoped. The application hook makes no changes.
 */
using Microsoft.Extensions.DependencyInjection;
using Dalrazo.GesDoc.Api.CasosDeUso.Abstracciones.CuentasContables;
using Dalrazo.GesDoc.Api.CasosDeUso.CuentasContables;
using Dalrazo.Impresion;
using Dalrazo.Impresion.Configuraciones;
using Dalrazo.Inyecciones.Configuraciones;
using Dalrazo.Inyecciones.Modelos;

namespace Dalrazo.GesDoc.Api
{
    public class Modulo : IModulo
    {
        public void ConfiguraServicios(ProveedorDeOpcionesDeInyeccion p_opciones, Microsoft.Extensions.Configuration.IConfiguration p_configuracion, string p_entorno)
        {
            p_opciones.Opciones()
                .Incluye<OpcionesDeImpresion>(as_configuracion => as_configuracion.GetSection("Impresion"))
                ;

            p_opciones.Servicios()
                .IncluyeSingleton<IControladorImpresion>(as_servicios =>
                {
                    // GetRequiredService throws if the options service cannot be resolved. Value
                    // supplies the Uid, Url and ServidorReports that ControladorImpresion.Obtener
                    // receives.
                    var opcionesDeImpresion = as_servicios.GetRequiredService<Microsoft.Extensions.Options.IOptions<OpcionesDeImpresion>>();
                    return ControladorImpresion.Obtener(opcionesDeImpresion.Value.Uid, opcionesDeImpresion.Value.Url, opcionesDeImpresion.Value.ServidorReports);
                })
                .IncluyeScoped<ICuentasGastosDameLista, CuentasGastosDameLista>();
        }

        /// <summary>
        /// No application setup is done here, whatever the environment.
        /// </summary>
        public void ConfiguraAplicacion(ProveedorDeOpcionesDeConfiguracion p_opciones, Microsoft.Extensions.Hosting.IHostEnvironment p_entorno)
        {
        }
    }
}
