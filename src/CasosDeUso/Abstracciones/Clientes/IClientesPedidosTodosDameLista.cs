/*
 * Declares the Pedido row type of the all-clients listing: the per-client Pedido fields plus
 * Rsocial_cod, Rsocial_nom, Su_ref_ped and Fecha_mod, all as init-only properties.
 */
namespace Dalrazo.GesDoc.Api.CasosDeUso.Abstracciones.Clientes;

/// <summary>
/// Caso de uso que da los pedidos de todos los clientes.
/// </summary>
public interface IClientesPedidosTodosDameLista
{
    /// <summary>
    /// Rsocial_cod and Rsocial_nom come right after N_pedido. Every later argument therefore sits
    /// two positions further on than in IClientesPedidosDameLista.Pedido, though the shared fields
    /// keep their relative order.
    /// </summary>
    public class Pedido(
        string p_empgrupo_cod,
        string p_emp_cod,
        string p_ggpedtip_cod,
        int p_n_pedido,
        string p_rsocial_cod,
        string p_rsocial_nom,
        int p_ggclipr_cod,
        string p_ggclipr_nom,
        DateOnly p_f_ped,
        string p_ggestado_cod,
        string p_ggestado_des,
        string p_usrnom_cre,
        string p_usrnom_nom,
        string p_su_ref_ped,
        DateOnly p_fecha_mod)
    {
        public string Empgrupo_cod { get; init; } = p_empgrupo_cod;
        public string Emp_cod { get; init; } = p_emp_cod;
        public string Ggpedtip_cod { get; init; } = p_ggpedtip_cod;
        public int N_pedido { get; init; } = p_n_pedido;
        public string Rsocial_cod { get; init; } = p_rsocial_cod;
        public string Rsocial_nom { get; init; } = p_rsocial_nom;
        public int Ggclipr_cod { get; init; } = p_ggclipr_cod;
        public string Ggclipr_nom { get; init; } = p_ggclipr_nom;
        public DateOnly F_ped { get; init; } = p_f_ped;
        public string Ggestado_cod { get; init; } = p_ggestado_cod;
        public string Ggestado_des { get; init; } = p_ggestado_des;
        public string Usrnom_cre { get; init; } = p_usrnom_cre;
        public string Usrnom_nom { get; init; } = p_usrnom_nom;
        /// <summary>
        /// Su_ref_ped is non-nullable, unlike Su_ref_alb in the albaranes listing of the same
        /// shape, which is string?.
        /// </summary>
        public string Su_ref_ped { get; init; } = p_su_ref_ped;
        public DateOnly Fecha_mod { get; init; } = p_fecha_mod;
    }
}
