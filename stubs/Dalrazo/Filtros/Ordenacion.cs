// Stand-in for the framework's Dalrazo.Filtros.Ordenacion: the "orden" text of a list request.
// Field names separated by ',', each with an optional leading '-' for descending, the first field
// first.
using System.Collections;

namespace Dalrazo.Filtros;

public class Ordenacion
{
    private static readonly IComparer<object?> s_comparador = Comparer<object?>.Create((a, b) =>
        a is string x && b is string y ? string.CompareOrdinal(x, y) : Comparer.Default.Compare(a, b));

    private readonly (string Campo, bool Descendente)[] v_campos;

    private Ordenacion((string Campo, bool Descendente)[] p_campos)
    {
        v_campos = p_campos;
    }

    /// <summary>
    /// Null or blank text gives null, that is, the rows keep their order.
    /// </summary>
    public static Ordenacion? Crea(string? p_texto)
    {
        if (string.IsNullOrWhiteSpace(p_texto))
        {
            return null;
        }

        return new Ordenacion(p_texto.Split(',')
            .Select(v_texto => v_texto.Trim())
            .Select(v_texto => v_texto.StartsWith('-') ? (v_texto[1..], true) : (v_texto, false))
            .ToArray());
    }

    /// <summary>
    /// The rows in this order; a field that is not a property of T throws.
    /// </summary>
    public IEnumerable<T> Aplica<T>(IEnumerable<T> p_filas)
    {
        IOrderedEnumerable<T>? v_ordenadas = null;
        foreach (var (v_campo, v_descendente) in v_campos)
        {
            var v_propiedad = Campos.Propiedad<T>(v_campo);
            Func<T, object?> v_clave = v_fila => v_propiedad.GetValue(v_fila);
            v_ordenadas = (v_ordenadas, v_descendente) switch
            {
                (null, false) => p_filas.OrderBy(v_clave, s_comparador),
                (null, true) => p_filas.OrderByDescending(v_clave, s_comparador),
                (_, false) => v_ordenadas.ThenBy(v_clave, s_comparador),
                (_, true) => v_ordenadas.ThenByDescending(v_clave, s_comparador),
            };
        }

        return v_ordenadas ?? p_filas;
    }
}
