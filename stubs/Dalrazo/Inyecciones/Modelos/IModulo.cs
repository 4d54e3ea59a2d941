// Stand-in for the framework's Dalrazo.Inyecciones.Modelos.IModulo: a module that the host asks to
// register its services and then to set up the application.
using Dalrazo.Inyecciones.Configuraciones;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Hosting;

namespace Dalrazo.Inyecciones.Modelos;

public interface IModulo
{
    void ConfiguraServicios(ProveedorDeOpcionesDeInyeccion p_opciones, IConfiguration p_configuracion, string p_entorno);

    void ConfiguraAplicacion(ProveedorDeOpcionesDeConfiguracion p_opciones, IHostEnvironment p_entorno);
}
