/*
 * Reflects over the API assembly to check the mapping code: each AModeloDeRespuesta must copy
 * every field of a use-case value into its reply model, each request Ejecuta must pass its fields
 * to the use case, dates and Aptesdir must keep their JSON form, and Aptesdir values outside the
 * declared members must be refused. Construye builds sample values with a distinct value per
 * field, MismosValores and MismoValor compare them field by field, and CasoDeUsoGrabado takes the
 * place of a use case and records its call.
 */
using System.Reflection;
using System.Text.Json;
using Dalrazo.CasosDeUso.Excepciones;
using Dalrazo.GesDoc.Api.CasosDeUso.Abstracciones.Clientes;
using Dalrazo.GesDoc.Api.Controladores.Clientes;
using Dalrazo.GesDoc.Api.Controladores.Proveedores;

namespace Dalrazo.GesDoc.Api.Tests;

/// <summary>
/// The reply and request models: mapping between use cases and HTTP bodies, and their JSON.
/// </summary>
public class ModelosTests
{
    /// <summary>
    /// Completo fills everything; SinListasNiOpcionales leaves arrays and nullable value types
    /// null; SinBloques leaves null the class-typed properties, other than strings and arrays, that
    /// Construye sets through setters.
    /// </summary>
    public enum Relleno { Completo, SinListasNiOpcionales, SinBloques }

    private static readonly Assembly s_api = typeof(Modulo).Assembly;

    /// <summary>
    /// Every AModeloDeRespuesta of a reply model: the static ones and the extension forms.
    /// </summary>
    public static TheoryData<string, string> Mapeos()
    {
        var v_mapeos = new TheoryData<string, string>();
        foreach (var v_metodo in s_api.GetTypes().SelectMany(as_tipo => as_tipo.GetMethods(BindingFlags.Public | BindingFlags.Static)))
        {
            Type v_origen = v_metodo.GetParameters().FirstOrDefault()?.ParameterType ?? typeof(void);
            // Enum sources, nullable or not, are left out: the comparison below matches properties
            // by name, which an enum value doesn't have.
            if (v_metodo.Name == "AModeloDeRespuesta" && !(Nullable.GetUnderlyingType(v_origen) ?? v_origen).IsEnum)
            {
                // Types travel as names; the test resolves them and picks the overload by its
                // first parameter, since one class can hold several AModeloDeRespuesta.
                v_mapeos.Add(v_metodo.DeclaringType!.FullName!, v_origen.FullName!);
            }
        }

        return v_mapeos;
    }

    [Theory]
    [MemberData(nameof(Mapeos))]
    public void CadaModeloDeRespuestaCopiaCadaCampoDelCasoDeUso(string p_tipo, string p_origen)
    {
        MethodInfo v_metodo = s_api.GetType(p_tipo)!.GetMethods()
            .Single(as_metodo => as_metodo.Name == "AModeloDeRespuesta" && as_metodo.GetParameters()[0].ParameterType.FullName == p_origen);
        object v_valor = Construye(v_metodo.GetParameters()[0].ParameterType, 1, Relleno.Completo)!;

        object v_respuesta = v_metodo.Invoke(null, [v_valor])!;

        Assert.Equal(v_metodo.ReturnType, v_respuesta.GetType());
        MismosValores(v_valor, v_respuesta);
        Assert.Null(v_metodo.Invoke(null, [null]));
    }

    [Theory]
    [InlineData(typeof(ClientesFacturasFinancieroCreaExtensiones), Relleno.Completo)]
    [InlineData(typeof(ClientesFacturasFinancieroCreaExtensiones), Relleno.SinListasNiOpcionales)]
    [InlineData(typeof(ClientesFacturasFinancieroCreaExtensiones), Relleno.SinBloques)]
    [InlineData(typeof(FacturasCompraCreaExtensiones), Relleno.Completo)]
    [InlineData(typeof(FacturasCompraCreaExtensiones), Relleno.SinListasNiOpcionales)]
    [InlineData(typeof(FacturasCompraCreaExtensiones), Relleno.SinBloques)]
    [InlineData(typeof(FacturasCompraFinancieroCreaExtensiones), Relleno.Completo)]
    [InlineData(typeof(FacturasCompraFinancieroCreaExtensiones), Relleno.SinListasNiOpcionales)]
    [InlineData(typeof(FacturasCompraFinancieroCreaExtensiones), Relleno.SinBloques)]
    public void EjecutaLlamaAlCasoDeUsoConLosValoresDeLaPeticion(Type p_extensiones, Relleno p_relleno)
    {
        MethodInfo v_ejecuta = p_extensiones.GetMethod("Ejecuta")!;
        ParameterInfo[] v_parametros = v_ejecuta.GetParameters();
        Type v_interfaz = v_parametros[0].ParameterType;
        // DispatchProxy.Create makes an object that implements the use-case interface and derives
        // from CasoDeUsoGrabado, so the cast works and every call on it is recorded.
        var v_casoDeUso = (CasoDeUsoGrabado)DispatchProxy.Create(v_interfaz, typeof(CasoDeUsoGrabado));
        // The result is a built instance of the interface's nested Factura type, so Assert.Same
        // below proves Ejecuta hands it back untouched.
        v_casoDeUso.Resultado = Construye(v_interfaz.GetNestedType("Factura")!, 1, Relleno.Completo);
        object v_peticion = Construye(v_parametros[^1].ParameterType, 1, p_relleno)!;
        // The arguments mirror Ejecuta's parameters: the proxy, then each middle parameter given
        // its own name as value so it can be traced, then the request.
        object?[] v_argumentos = [v_casoDeUso, .. v_parametros[1..^1].Select(as_parametro => as_parametro.Name), v_peticion];

        Assert.Same(v_casoDeUso.Resultado, v_ejecuta.Invoke(null, v_argumentos));

        ParameterInfo[] v_parametrosDelCaso = v_interfaz.GetMethod("Ejecuta")!.GetParameters();
        Assert.Equal(v_parametrosDelCaso.Length, v_casoDeUso.Argumentos!.Length);
        for (int i = 0; i < v_parametrosDelCaso.Length; i++)
        {
            string v_nombre = v_parametrosDelCaso[i].Name!;
            // Use-case parameter names carry a two-character prefix that is cut off, so a
            // parameter named p_importe would be looked up as the request property importe,
            // ignoring case.
            PropertyInfo? v_campo = v_peticion.GetType().GetProperty(v_nombre[2..], BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
            // A parameter with no matching property must come from the middle argument of the same
            // name; v_argumentos follows v_parametros index by index.
            object? v_esperado = v_campo is null ? v_argumentos[Array.FindIndex(v_parametros, as_parametro => as_parametro.Name == v_nombre)] : v_campo.GetValue(v_peticion);
            MismoValor(v_esperado, v_casoDeUso.Argumentos[i], v_nombre);
        }
    }

    [Fact]
    public void JsonEscribeFechasSinHoraYAptesdirComoTextoYLosLeeDeNuevo()
    {
        // Web defaults give camel-case names, so F_baja is written as f_baja.
        var v_opciones = new JsonSerializerOptions(JsonSerializerDefaults.Web);
        var v_cuenta = (IClientesCuentasDameFicha.Cuentas)Construye(typeof(IClientesCuentasDameFicha.Cuentas), 1, Relleno.Completo)!;

        string v_json = JsonSerializer.Serialize(ClientesCuentasDameFichaOkCuentas.AModeloDeRespuesta(v_cuenta), v_opciones);
        string v_sinFecha = JsonSerializer.Serialize(ClientesCuentasDameFichaOkCuentas.AModeloDeRespuesta(
            (IClientesCuentasDameFicha.Cuentas)Construye(typeof(IClientesCuentasDameFicha.Cuentas), 1, Relleno.SinListasNiOpcionales)!), v_opciones);

        // The built date carries 18:30, yet only its day may be written.
        Assert.Contains($"\"f_baja\":\"{v_cuenta.F_baja:yyyy-MM-dd}\"", v_json);
        // Construye picks the second value of the enum, which must be written as the text N.
        Assert.Contains("\"aptesdir_sn\":\"N\"", v_json);
        Assert.Contains("\"f_baja\":null", v_sinFecha);
        Assert.Equal(ClientesCuentasDameListaOkCuentas.Aptesdir.N, JsonSerializer.Deserialize<ClientesCuentasDameListaOkCuentas.Aptesdir>("\"N\"", v_opciones));

        var v_peticion = JsonSerializer.Deserialize<ClientesFacturasFinancieroCreaFactura>(
            """{"s_factura":"A","f_factura":"2024-05-10T18:30:00","asiento":{"f_asiento":null,"lineas":[]}}""", v_opciones)!;
        Assert.Equal(new DateTime(2024, 5, 10, 18, 30, 0), v_peticion.F_factura);
        // The -05:00 offset is dropped, not applied: the time stays 23:30 instead of being moved
        // to another zone.
        Assert.Equal(new DateTime(2024, 5, 10, 23, 30, 0), JsonSerializer.Deserialize<ClientesFacturasFinancieroCreaFactura>(
            """{"f_factura":"2024-05-10T23:30:00-05:00"}""", v_opciones)!.F_factura);
        string v_vuelta = JsonSerializer.Serialize(v_peticion, v_opciones);
        Assert.Contains("\"f_factura\":\"2024-05-10\"", v_vuelta);
        Assert.Contains("\"f_asiento\":null", v_vuelta);
        var v_leida = JsonSerializer.Deserialize<ClientesFacturasFinancieroCreaFactura>(v_vuelta, v_opciones)!;
        // Writing kept only the day, so reading back gives midnight and the 18:30 of the request
        // is gone.
        Assert.Equal(new DateTime(2024, 5, 10), v_leida.F_factura);
        Assert.Null(v_leida.Asiento.F_asiento);
    }

    [Theory]
    [InlineData(typeof(ClientesCuentasDameFichaOkCuentas.AptesdirExtensiones))]
    [InlineData(typeof(ClientesCuentasDameListaOkCuentas.AptesdirExtensiones))]
    [InlineData(typeof(ProveedoresCuentasDameFichaOkCuentas.AptesdirExtensiones))]
    [InlineData(typeof(ProveedoresCuentasDameListaOkCuentas.AptesdirExtensiones))]
    public void AptesdirNoDefinidoEsUnParametroIncorrecto(Type p_extensiones)
    {
        foreach (MethodInfo v_metodo in p_extensiones.GetMethods(BindingFlags.Public | BindingFlags.Static))
        {
            Type v_tipo = v_metodo.GetParameters()[0].ParameterType;
            // Enum.ToObject accepts any number, declared or not, so the method gets a value of the
            // right type that it has to refuse.
            object v_indefinido = Enum.ToObject(Nullable.GetUnderlyingType(v_tipo) ?? v_tipo, 99);

            // MethodInfo.Invoke wraps whatever the method throws in TargetInvocationException, so
            // the real exception is its InnerException.
            var v_error = Assert.Throws<TargetInvocationException>(() => v_metodo.Invoke(null, [v_indefinido]));

            Assert.IsType<ParametrosIncorrectosException>(v_error.InnerException);
        }
    }

    /// <summary>
    /// Builds a use-case type through its constructor, or a request type through its setters,
    /// with a distinct value in each field; arrays hold a built element and a null.
    /// </summary>
    private static object? Construye(Type p_tipo, int p_semilla, Relleno p_relleno)
    {
        Type v_tipo = Nullable.GetUnderlyingType(p_tipo) ?? p_tipo;
        // For a nullable value type SinListasNiOpcionales yields null; the other modes build the
        // underlying value, which boxes into the nullable parameter or property.
        if (v_tipo != p_tipo && p_relleno == Relleno.SinListasNiOpcionales)
        {
            return null;
        }

        switch (v_tipo)
        {
            // Scalars derive from the seed, so with seed 3 a string is valor3, an int 3 and a
            // decimal 3.25; fields with different seeds never match by chance.
            case var t when t == typeof(string): return $"valor{p_semilla}";
            case var t when t == typeof(int): return p_semilla;
            case var t when t == typeof(decimal): return p_semilla + 0.25m;
            case var t when t == typeof(DateOnly): return new DateOnly(2024, 1, 1).AddDays(p_semilla);
            case var t when t == typeof(DateTime): return new DateTime(2024, 1, 1, 18, 30, 0).AddDays(p_semilla);
            // The second value in Enum.GetValues order, so the enum needs at least two values.
            case { IsEnum: true }: return Enum.GetValues(v_tipo).GetValue(1);
            case { IsArray: true }:
                if (p_relleno == Relleno.SinListasNiOpcionales)
                {
                    return null;
                }

                // Two slots: the first holds an element built in Completo mode from seed times 100
                // (seed 2 gives 200), and the second stays null, so a mapping must also carry null
                // elements.
                Array v_lista = Array.CreateInstance(v_tipo.GetElementType()!, 2);
                v_lista.SetValue(Construye(v_tipo.GetElementType()!, p_semilla * 100, Relleno.Completo), 0);
                return v_lista;
        }

        // Each built type must have exactly one public constructor; Single throws otherwise.
        ConstructorInfo v_constructor = v_tipo.GetConstructors().Single();
        ParameterInfo[] v_parametros = v_constructor.GetParameters();
        // Constructor arguments take the seed plus their position: with seed 1 the first is built
        // from 1 and the second from 2.
        object v_valor = v_constructor.Invoke(v_parametros.Select((as_parametro, i) => Construye(as_parametro.ParameterType, p_semilla + i, p_relleno)).ToArray());
        // A type without constructor parameters is filled through its properties in the same way;
        // only here does SinBloques apply.
        if (v_parametros.Length == 0)
        {
            PropertyInfo[] v_campos = v_tipo.GetProperties();
            for (int i = 0; i < v_campos.Length; i++)
            {
                bool v_esBloque = v_campos[i].PropertyType.IsClass && v_campos[i].PropertyType != typeof(string) && !v_campos[i].PropertyType.IsArray;
                v_campos[i].SetValue(v_valor, v_esBloque && p_relleno == Relleno.SinBloques ? null : Construye(v_campos[i].PropertyType, p_semilla + i, p_relleno));
            }
        }

        return v_valor;
    }

    /// <summary>
    /// Each field of p_destino holds the value of the field of the same name in p_origen.
    /// </summary>
    private static void MismosValores(object p_origen, object p_destino)
    {
        // Destination properties drive the loop, so extra origin properties are ignored, but every
        // reply field needs an origin field with the same name, matched case-sensitively.
        foreach (PropertyInfo v_campo in p_destino.GetType().GetProperties())
        {
            PropertyInfo? v_campoOrigen = p_origen.GetType().GetProperty(v_campo.Name);
            Assert.True(v_campoOrigen is not null, $"{p_origen.GetType().Name} has no {v_campo.Name}");
            MismoValor(v_campoOrigen.GetValue(p_origen), v_campo.GetValue(p_destino), $"{p_destino.GetType().Name}.{v_campo.Name}");
        }
    }

    private static void MismoValor(object? p_origen, object? p_destino, string p_campo)
    {
        switch (p_origen)
        {
            case null:
                Assert.True(p_destino is null, $"{p_campo}: expected null, got {p_destino}");
                break;
            case DateOnly v_fecha:
                // A DateOnly from the use case must arrive as a DateTime at midnight; a DateOnly
                // destination fails this check.
                Assert.True(Equals(v_fecha.ToDateTime(TimeOnly.MinValue), p_destino), $"{p_campo}: expected {v_fecha} at 00:00, got {p_destino}");
                break;
            // This case sits before the generic DateTime case, so a date-time mapped to a DateOnly
            // is compared by its day only.
            case DateTime v_fecha when p_destino is DateOnly:
                Assert.True(Equals(DateOnly.FromDateTime(v_fecha), p_destino), $"{p_campo}: expected the day of {v_fecha}, got {p_destino}");
                break;
            case Enum:
                Assert.True(p_origen.ToString() == p_destino?.ToString(), $"{p_campo}: expected {p_origen}, got {p_destino}");
                break;
            case Array v_lista:
                var v_listaDestino = Assert.IsAssignableFrom<Array>(p_destino);
                Assert.Equal(v_lista.Length, v_listaDestino.Length);
                for (int i = 0; i < v_lista.Length; i++)
                {
                    // The comparison goes element by element, so the null slot that Construye
                    // leaves must stay null.
                    MismoValor(v_lista.GetValue(i), v_listaDestino.GetValue(i), $"{p_campo}[{i}]");
                }

                break;
            case string or int or decimal or DateTime:
                // Boxed Equals also compares types, so an int mapped to a decimal fails here.
                Assert.True(Equals(p_origen, p_destino), $"{p_campo}: expected {p_origen}, got {p_destino}");
                break;
            default:
                Assert.NotNull(p_destino);
                // Any other value is a nested block, compared field by field in turn.
                MismosValores(p_origen, p_destino);
                break;
        }
    }
}

/// <summary>
/// A use case that records the arguments it is called with and returns Resultado.
/// </summary>
public class CasoDeUsoGrabado : DispatchProxy
{
    public object? Resultado { get; set; }

    public object?[]? Argumentos { get; private set; }

    /// <summary>
    /// Each call overwrites Argumentos, so only the last call's arguments are kept, and every
    /// method of the interface returns Resultado.
    /// </summary>
    protected override object? Invoke(MethodInfo? p_metodo, object?[]? p_argumentos)
    {
        Argumentos = p_argumentos;
        return Resultado;
    }
}
