// Stand-in for the framework's Dalrazo.Inyecciones.Configuraciones.ProveedorDeOpcionesDeConfiguracion:
// what a module gets to set up the built application.
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.Hosting;

namespace Dalrazo.Inyecciones.Configuraciones;

public class ProveedorDeOpcionesDeConfiguracion(IApplicationBuilder p_aplicacion, IHostEnvironment p_entorno)
{
    public IApplicationBuilder Aplicacion { get; } = p_aplicacion;

    public IHostEnvironment Entorno { get; } = p_entorno;
}
