using Dalrazo.Autenticacion;
using Dalrazo.GesDoc.Api;
using Dalrazo.Inyecciones.Configuraciones;
using Dalrazo.Mvc.Filtros;
using Microsoft.AspNetCore.Authentication;

// The start, doing the part that the framework's host did: the module registers its services and
// sets up the application around the controllers of this assembly.
var v_constructor = WebApplication.CreateBuilder(args);
var v_modulo = new Modulo();
v_modulo.ConfiguraServicios(new ProveedorDeOpcionesDeInyeccion(v_constructor.Services, v_constructor.Configuration), v_constructor.Configuration, v_constructor.Environment.EnvironmentName);
v_constructor.Services.AddControllers(as_opciones => as_opciones.Filters.Add<FiltroDeExcepciones>());
v_constructor.Services.AddAuthentication(AutenticacionPorToken.Esquema)
    .AddScheme<AuthenticationSchemeOptions, AutenticacionPorToken>(AutenticacionPorToken.Esquema, null);

var v_aplicacion = v_constructor.Build();
v_modulo.ConfiguraAplicacion(new ProveedorDeOpcionesDeConfiguracion(v_aplicacion, v_aplicacion.Environment), v_aplicacion.Environment);
v_aplicacion.UseAuthentication();
v_aplicacion.UseAuthorization();
v_aplicacion.MapControllers();
v_aplicacion.Run();
