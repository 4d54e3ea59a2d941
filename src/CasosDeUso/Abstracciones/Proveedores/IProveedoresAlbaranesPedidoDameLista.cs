/*
 * Defines the pedido row returned for one supplier delivery note: a nested class with seven
 * constructor values copied into like-named init-only properties.
 */
namespace Dalrazo.GesDoc.Api.CasosDeUso.Abstracciones.Proveedores;

/// <summary>
/// Caso de uso que da los pedidos de un albarán de proveedor.
/// </summary>
public interface IProveedoresAlbaranesPedidoDameLista
{
    /// <summary>
    /// Holds a subset of the fields of IProveedoresPedidosDameLista.Pedido and has no state,
    /// description or user fields. All strings are declared non-nullable, and that is not checked.
    /// </summary>
    public class Pedido(
        string p_empgrupo_cod,
        string p_emp_cod,
        string p_ggpedtip_cod,
        int p_n_pedido,
        DateOnly p_f_ped,
        int p_ggclipr_cod,
        string p_ggclipr_nom)
    {
        public string Empgrupo_cod { get; init; } = p_empgrupo_cod;
        public string Emp_cod { get; init; } = p_emp_cod;
        public string Ggpedtip_cod { get; init; } = p_ggpedtip_cod;
        public int N_pedido { get; init; } = p_n_pedido;
        public DateOnly F_ped { get; init; } = p_f_ped;
        public int Ggclipr_cod { get; init; } = p_ggclipr_cod;
        public string Ggclipr_nom { get; init; } = p_ggclipr_nom;
    }
}
