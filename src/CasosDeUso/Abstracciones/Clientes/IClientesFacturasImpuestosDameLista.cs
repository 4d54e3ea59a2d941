/*
 * Declares the Impuesto row type returned for the taxes of a client Factura. It holds
 * code/description pairs, decimal amounts and two plain-string sii fields as init-only properties.
 */
namespace Dalrazo.GesDoc.Api.CasosDeUso.Abstracciones.Clientes;

/// <summary>
/// Caso de uso que da los impuestos de una factura de cliente.
/// </summary>
public interface IClientesFacturasImpuestosDameLista
{
    /// <summary>
    /// Unlike FacturaImpuesto in the create contracts, Pj_iva here is a non-nullable decimal, and
    /// the row also carries the descriptions, Empgrupo_cod, Emp_cod and the two sii strings. The
    /// two types are therefore not interchangeable.
    /// </summary>
    public class Impuesto(
        string p_empgrupo_cod,
        string p_emp_cod,
        string p_cfivatimpu_cod,
        string p_cfivatimpu_des,
        string p_cfivatip_cod,
        string p_cfivatip_des,
        decimal p_i_basmonemp,
        decimal p_pj_iva,
        decimal p_i_ivamonemp,
        decimal? p_i_basmonext,
        decimal? p_i_ivamonext,
        string p_causa_e_sii,
        string p_tipo_n_exenta_sii)
    {
        public string Empgrupo_cod { get; init; } = p_empgrupo_cod;
        public string Emp_cod { get; init; } = p_emp_cod;
        public string Cfivatimpu_cod { get; init; } = p_cfivatimpu_cod;
        public string Cfivatimpu_des { get; init; } = p_cfivatimpu_des;
        public string Cfivatip_cod { get; init; } = p_cfivatip_cod;
        public string Cfivatip_des { get; init; } = p_cfivatip_des;
        public decimal I_basmonemp { get; init; } = p_i_basmonemp;
        public decimal Pj_iva { get; init; } = p_pj_iva;
        public decimal I_ivamonemp { get; init; } = p_i_ivamonemp;
        /// <summary>
        /// Only the two ...ext amounts may be null, as in FacturaImpuesto. The ...emp amounts and
        /// Pj_iva always hold a number.
        /// </summary>
        public decimal? I_basmonext { get; init; } = p_i_basmonext;
        public decimal? I_ivamonext { get; init; } = p_i_ivamonext;
        public string Causa_e_sii { get; init; } = p_causa_e_sii;
        public string Tipo_n_exenta_sii { get; init; } = p_tipo_n_exenta_sii;
    }
}
