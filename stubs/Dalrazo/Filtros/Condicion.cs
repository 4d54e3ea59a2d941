// Stand-in for the framework's Dalrazo.Filtros.Condicion: the "filtros" text of a list request.
// Conditions are separated by ';', each "campo operador valor" with single spaces, valor being the
// rest of the text; campo names a property of the row (case-insensitive); operador is eq, ne, gt,
// ge, lt or le (ordinal comparison of the text) or ct (contains, ignoring case). All must hold.
using System.Globalization;
using System.Reflection;
using Dalrazo.CasosDeUso.Excepciones;

namespace Dalrazo.Filtros;

public class Condicion
{
    private static readonly string[] s_operadores = ["eq", "ne", "gt", "ge", "lt", "le", "ct"];

    private readonly (string Campo, string Operador, string Valor)[] v_condiciones;

    private Condicion((string Campo, string Operador, string Valor)[] p_condiciones)
    {
        v_condiciones = p_condiciones;
    }

    /// <summary>
    /// Null or blank text gives null, that is, no filter.
    /// </summary>
    public static Condicion? Crea(string? p_texto)
    {
        if (string.IsNullOrWhiteSpace(p_texto))
        {
            return null;
        }

        return new Condicion(p_texto.Split(';').Select(v_texto =>
        {
            string[] v_partes = v_texto.Trim().Split(' ', 3);
            if (v_partes.Length != 3 || !s_operadores.Contains(v_partes[1]))
            {
                throw new ParametrosIncorrectosException($"Condición incorrecta: '{v_texto}'");
            }

            return (v_partes[0], v_partes[1], v_partes[2]);
        }).ToArray());
    }

    /// <summary>
    /// The rows for which every condition holds; a field that is not a property of T throws.
    /// </summary>
    public IEnumerable<T> Aplica<T>(IEnumerable<T> p_filas)
    {
        var v_comprobaciones = v_condiciones.Select(v_condicion =>
        {
            PropertyInfo v_propiedad = Campos.Propiedad<T>(v_condicion.Campo);
            return (Func<T, bool>)(v_fila => Cumple(Convert.ToString(v_propiedad.GetValue(v_fila), CultureInfo.InvariantCulture) ?? "", v_condicion.Operador, v_condicion.Valor));
        }).ToArray();

        return p_filas.Where(v_fila => v_comprobaciones.All(v_cumple => v_cumple(v_fila)));
    }

    private static bool Cumple(string p_dato, string p_operador, string p_valor)
    {
        int v_orden = string.CompareOrdinal(p_dato, p_valor);
        return p_operador switch
        {
            "eq" => v_orden == 0,
            "ne" => v_orden != 0,
            "gt" => v_orden > 0,
            "ge" => v_orden >= 0,
            "lt" => v_orden < 0,
            "le" => v_orden <= 0,
            _ => p_dato.Contains(p_valor, StringComparison.OrdinalIgnoreCase),
        };
    }
}

/// <summary>
/// Looks up the property of a row that a filter or order text names.
/// </summary>
internal static class Campos
{
    public static PropertyInfo Propiedad<T>(string p_campo)
        => typeof(T).GetProperty(p_campo, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase)
           ?? throw new ParametrosIncorrectosException($"Campo desconocido: '{p_campo}'");
}
