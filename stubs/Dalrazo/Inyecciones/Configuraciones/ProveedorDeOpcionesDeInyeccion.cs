// Stand-in for the framework's Dalrazo.Inyecciones.Configuraciones.ProveedorDeOpcionesDeInyeccion:
// what a module uses to bind its options and register its services.
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;

namespace Dalrazo.Inyecciones.Configuraciones;

public class ProveedorDeOpcionesDeInyeccion(IServiceCollection p_servicios, IConfiguration p_configuracion)
{
    public ConstructorDeOpciones Opciones() => new(p_servicios, p_configuracion);

    public ConstructorDeServicios Servicios() => new(p_servicios);
}

public class ConstructorDeOpciones(IServiceCollection p_servicios, IConfiguration p_configuracion)
{
    /// <summary>
    /// Binds the section that p_seccion picks from the configuration to the options of T.
    /// </summary>
    public ConstructorDeOpciones Incluye<T>(Func<IConfiguration, IConfiguration> p_seccion) where T : class
    {
        p_servicios.Configure<T>(p_seccion(p_configuracion));
        return this;
    }
}

public class ConstructorDeServicios(IServiceCollection p_servicios)
{
    public ConstructorDeServicios IncluyeSingleton<T>(Func<IServiceProvider, T> p_fabrica) where T : class
    {
        p_servicios.AddSingleton(p_fabrica);
        return this;
    }

    public ConstructorDeServicios IncluyeScoped<TServicio, TImplementacion>() where TServicio : class where TImplementacion : class, TServicio
    {
        p_servicios.AddScoped<TServicio, TImplementacion>();
        return this;
    }
}
