/*
 * Defines one classification row for a supplier: a nested class whose seven constructor values are
 * copied into init-only properties.
 */
namespace Dalrazo.GesDoc.Api.CasosDeUso.Abstracciones.Proveedores;

/// <summary>
/// Caso de uso que da las clasificaciones de un proveedor.
/// </summary>
public interface IProveedoresClasificacionesDameLista
{
    /// <summary>
    /// Despite the plural name, each instance holds a single row. A list result is a sequence of
    /// these.
    /// </summary>
    public class Clasificaciones(
        string p_ggclatip_cod,
        string p_ggclatip_des,
        string p_ggclasif_cod,
        string p_ggclasif_des,
        string p_valor,
        int p_ggclipr_cod,
        string p_ggclipr_nom)
    {
        public string Ggclatip_cod { get; init; } = p_ggclatip_cod;
        public string Ggclatip_des { get; init; } = p_ggclatip_des;
        public string Ggclasif_cod { get; init; } = p_ggclasif_cod;
        public string Ggclasif_des { get; init; } = p_ggclasif_des;
        /// <summary>
        /// Valor is typed as string whatever the classification, so any numeric or date value stays
        /// as text here.
        /// </summary>
        public string Valor { get; init; } = p_valor;
        public int Ggclipr_cod { get; init; } = p_ggclipr_cod;
        public string Ggclipr_nom { get; init; } = p_ggclipr_nom;
    }
}
