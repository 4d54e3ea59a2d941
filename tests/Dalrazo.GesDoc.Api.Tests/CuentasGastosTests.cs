/*
 * Each test builds a fresh SQLite file from gesdoc.sql plus the rows in c_datos, starts the real
 * application through WebApplicationFactory pointed at that file with a chosen bearer token, and
 * deletes the file on dispose. xUnit makes a new instance per test and per theory row, so no test
 * sees another's data. The list test traces filters, ordering and paging over the four group-6
 * accounts of E14; the theory checks the 400 and 401 answers.
 */
using System.Net;
using System.Net.Http.Headers;
using System.Text.Json;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.Data.Sqlite;

namespace Dalrazo.GesDoc.Api.Tests;

/// <summary>
/// GET /cuentas-contables/{rsocial_emp}/gastos through the real start, on a temporary SQLite
/// database made from the shipped schema.
/// </summary>
public class CuentasGastosTests : IDisposable
{
    private const string c_token = "token-de-prueba";

    /// <summary>
    /// Only 600000, 621000, 628000 and 629000 belong to E14 and start with 6; 430000 and 700000 lie
    /// in other groups and 640000 in company E15, so all three must be left out. 629000 has no
    /// balance type, which gives its null description.
    /// </summary>
    private const string c_datos = """
        INSERT INTO tipbal VALUES ('PG', 'Pérdidas y ganancias'), ('BA', 'Balance');
        INSERT INTO cfcta VALUES
            ('E14', '628000', 'Suministros luz', 'PG'),
            ('E14', '600000', 'Compras de mercaderías', 'PG'),
            ('E14', '430000', 'Clientes', 'BA'),
            ('E14', '629000', 'Otros servicios', NULL),
            ('E14', '700000', 'Ventas', 'PG'),
            ('E14', '621000', 'Arrendamientos', 'PG'),
            ('E15', '640000', 'Sueldos y salarios', 'PG');
        """;

    private readonly string v_baseDeDatos = Path.Combine(Path.GetTempPath(), $"gesdoc-{Guid.NewGuid():N}.db");

    private WebApplicationFactory<Program>? v_fabrica;

    public CuentasGastosTests()
    {
        // Pooling=False lets the connection really close the file when disposed, so File.Delete in
        // Dispose is not blocked by a pooled handle.
        using var v_conexion = new SqliteConnection($"Data Source={v_baseDeDatos};Pooling=False");
        v_conexion.Open();
        using var v_comando = v_conexion.CreateCommand();
        v_comando.CommandText = File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "gesdoc.sql")) + c_datos;
        v_comando.ExecuteNonQuery();
    }

    public void Dispose()
    {
        v_fabrica?.Dispose();
        File.Delete(v_baseDeDatos);
    }

    private HttpClient Cliente(string p_tokenConfigurado, string? p_tokenEnviado)
    {
        // The factory is kept in the field so Dispose can stop the host; both settings override
        // the application's own configuration.
        v_fabrica = new WebApplicationFactory<Program>().WithWebHostBuilder(as_web => as_web
            .UseSetting("ConnectionStrings:GesDoc", $"Data Source={v_baseDeDatos};Pooling=False")
            .UseSetting("Autenticacion:Token", p_tokenConfigurado));
        var v_cliente = v_fabrica.CreateClient();
        // A null token sends no Authorization header at all, which is the first 401 case.
        if (p_tokenEnviado is not null)
        {
            v_cliente.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", p_tokenEnviado);
        }

        return v_cliente;
    }

    private static async Task<JsonElement[]> Cuentas(HttpClient p_cliente, string p_consulta)
    {
        var v_respuesta = await p_cliente.GetAsync("/cuentas-contables/E14/gastos" + p_consulta);
        Assert.Equal(HttpStatusCode.OK, v_respuesta.StatusCode);
        return JsonDocument.Parse(await v_respuesta.Content.ReadAsStringAsync()).RootElement.EnumerateArray().ToArray();
    }

    private static async Task<string[]> Codigos(HttpClient p_cliente, string p_consulta)
        => (await Cuentas(p_cliente, p_consulta)).Select(v_cuenta => v_cuenta.GetProperty("cfcta_cod").GetString()!).ToArray();

    [Fact]
    public async Task DaLasCuentasDelGrupo6DeLaEmpresaFiltradasOrdenadasYPaginadas()
    {
        var v_cliente = Cliente(c_token, c_token);

        var v_cuentas = await Cuentas(v_cliente, "");
        Assert.Equal(["600000", "621000", "628000", "629000"], v_cuentas.Select(v_cuenta => v_cuenta.GetProperty("cfcta_cod").GetString()));
        Assert.Equal("Compras de mercaderías", v_cuentas[0].GetProperty("cfcta_nom").GetString());
        Assert.Equal("PG", v_cuentas[0].GetProperty("tipbal_apig").GetString());
        Assert.Equal("Pérdidas y ganancias", v_cuentas[0].GetProperty("tipbal_apig_des").GetString());
        Assert.Equal(JsonValueKind.Null, v_cuentas[3].GetProperty("tipbal_apig_des").ValueKind);

        // Matching ignores case here: LUZ finds Suministros luz.
        Assert.Equal(["628000"], await Codigos(v_cliente, "?filtros=" + Uri.EscapeDataString("cfcta_nom ct LUZ")));
        // Filters split by ';' all apply: gt 600000 keeps 621000, 628000 and 629000, eq PG drops
        // 629000 whose type is null, and ne drops 628000.
        Assert.Equal(["621000"], await Codigos(v_cliente, "?filtros=" + Uri.EscapeDataString("cfcta_cod gt 600000;tipbal_apig eq PG;cfcta_nom ne Suministros luz")));
        Assert.Equal(["629000", "628000", "621000", "600000"], await Codigos(v_cliente, "?orden=-cfcta_cod"));
        // The null balance type sorts first; the PG rows then go by name descending: Suministros
        // luz, Compras de mercaderías, Arrendamientos.
        Assert.Equal(["629000", "628000", "600000", "621000"], await Codigos(v_cliente, "?orden=tipbal_apig,-cfcta_nom"));
        // Pages start at 1: page 2 of size 2 holds the third and fourth codes.
        Assert.Equal(["628000", "629000"], await Codigos(v_cliente, "?pagina=2&elementos=2"));
        // Without pagina the first page is given.
        Assert.Equal(["600000", "621000"], await Codigos(v_cliente, "?elementos=2"));
    }

    /// <summary>
    /// A page size under 1, a filter field or operator that doesn't exist, a filter without a value
    /// and ordering by an unknown field give 400; a missing or different token gives 401.
    /// </summary>
    [Theory]
    [InlineData("?elementos=0", c_token, c_token, HttpStatusCode.BadRequest)]
    [InlineData("?filtros=nombre%20eq%20x", c_token, c_token, HttpStatusCode.BadRequest)]
    [InlineData("?filtros=cfcta_nom%20es%20x", c_token, c_token, HttpStatusCode.BadRequest)]
    [InlineData("?filtros=cfcta_nom%20eq", c_token, c_token, HttpStatusCode.BadRequest)]
    [InlineData("?orden=-nombre", c_token, c_token, HttpStatusCode.BadRequest)]
    [InlineData("", c_token, null, HttpStatusCode.Unauthorized)]
    [InlineData("", c_token, "otro", HttpStatusCode.Unauthorized)]
    public async Task RechazaLoIncorrectoYLoQueNoSeIdentifica(string p_consulta, string p_tokenConfigurado, string? p_tokenEnviado, HttpStatusCode p_estado)
    {
        var v_respuesta = await Cliente(p_tokenConfigurado, p_tokenEnviado).GetAsync("/cuentas-contables/E14/gastos" + p_consulta);

        Assert.Equal(p_estado, v_respuesta.StatusCode);
    }
}
