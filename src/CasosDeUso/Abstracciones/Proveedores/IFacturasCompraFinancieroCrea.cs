/*
 * Declares the contract for creating a financiero compra Factura. Ejecuta takes the header values,
 * an optional array of FacturaImpuesto lines and an optional FacturaAsiento with its own lines,
 * and returns a Factura that adds Mensaje_info to the listing fields. Every nested class is a
 * plain init-only data holder, with the same shape as its counterpart in
 * IClientesFacturasFinancieroCrea.
 */
namespace Dalrazo.GesDoc.Api.CasosDeUso.Abstracciones.Proveedores;

/// <summary>
/// Caso de uso que crea una factura financiera de compra.
/// </summary>
public interface IFacturasCompraFinancieroCrea
{
    /// <summary>
    /// Same fields and order as IClientesFacturasFinancieroCrea.Factura, so results of the two
    /// create contracts share one shape but remain distinct types.
    /// </summary>
    public class Factura(
        string p_factutipo_cod,
        int p_n_factura,
        DateOnly p_f_factura,
        string p_s_factura,
        string p_cfivaclase_cod,
        string p_cfivaclase_des,
        decimal p_i_monext,
        decimal p_i_pdtmonext,
        string p_monedas_cod,
        decimal p_i_monemp,
        decimal p_i_pdtmonemp,
        string p_histor_sn,
        string p_cfcta_cod,
        string p_cfcta_nom,
        string p_contabilizada,
        string p_cfejerc_cod,
        string p_cfatodiari_cod,
        int? p_cfatocab_refer,
        int? p_cfatolin_linea,
        int? p_ggclipr_cod,
        string p_ggclipr_nom,
        DateOnly p_fecha_mod,
        string p_mensaje_info)
    {
        public string Factutipo_cod { get; init; } = p_factutipo_cod;
        public int N_factura { get; init; } = p_n_factura;
        public DateOnly F_factura { get; init; } = p_f_factura;
        public string S_factura { get; init; } = p_s_factura;
        public string Cfivaclase_cod { get; init; } = p_cfivaclase_cod;
        public string Cfivaclase_des { get; init; } = p_cfivaclase_des;
        public decimal I_monext { get; init; } = p_i_monext;
        public decimal I_pdtmonext { get; init; } = p_i_pdtmonext;
        public string Monedas_cod { get; init; } = p_monedas_cod;
        public decimal I_monemp { get; init; } = p_i_monemp;
        public decimal I_pdtmonemp { get; init; } = p_i_pdtmonemp;
        public string Histor_sn { get; init; } = p_histor_sn;
        public string Cfcta_cod { get; init; } = p_cfcta_cod;
        public string Cfcta_nom { get; init; } = p_cfcta_nom;
        public string Contabilizada { get; init; } = p_contabilizada;
        public string Cfejerc_cod { get; init; } = p_cfejerc_cod;
        public string Cfatodiari_cod { get; init; } = p_cfatodiari_cod;
        public int? Cfatocab_refer { get; init; } = p_cfatocab_refer;
        public int? Cfatolin_linea { get; init; } = p_cfatolin_linea;
        public int? Ggclipr_cod { get; init; } = p_ggclipr_cod;
        public string Ggclipr_nom { get; init; } = p_ggclipr_nom;
        public DateOnly Fecha_mod { get; init; } = p_fecha_mod;
        public string Mensaje_info { get; init; } = p_mensaje_info;
    }

    /// <summary>
    /// As in the client-side twin, Pj_iva and the ...ext amounts may be null, but I_basmonemp and
    /// I_ivamonemp must be decimals. Code reading Pj_iva.Value throws InvalidOperationException
    /// when it is null.
    /// </summary>
    public class FacturaImpuesto(
        string p_cfivatimpu_cod,
        string p_cfivatip_cod,
        decimal? p_i_basmonext,
        decimal p_i_basmonemp,
        decimal? p_pj_iva,
        decimal? p_i_ivamonext,
        decimal p_i_ivamonemp)
    {
        public string Cfivatimpu_cod { get; init; } = p_cfivatimpu_cod;
        public string Cfivatip_cod { get; init; } = p_cfivatip_cod;
        public decimal? I_basmonext { get; init; } = p_i_basmonext;
        public decimal I_basmonemp { get; init; } = p_i_basmonemp;
        public decimal? Pj_iva { get; init; } = p_pj_iva;
        public decimal? I_ivamonext { get; init; } = p_i_ivamonext;
        public decimal I_ivamonemp { get; init; } = p_i_ivamonemp;
    }

    /// <summary>
    /// F_asiento and Lineas may be null, while Plantilla and Cfatodiari_cod are non-nullable
    /// strings.
    /// </summary>
    public class FacturaAsiento(
        string p_plantilla,
        string p_cfatodiari_cod,
        DateOnly? p_f_asiento,
        FacturaAsiento.FacturaAsientoAsiento[]? p_lineas)
    {
        public string Plantilla { get; init; } = p_plantilla;
        public string Cfatodiari_cod { get; init; } = p_cfatodiari_cod;
        public DateOnly? F_asiento { get; init; } = p_f_asiento;
        /// <summary>
        /// Each FacturaAsientoAsiento pairs one Cfcta_cod with a decimal Importe and a Concepto.
        /// The array keeps the caller's order and is held by reference, not copied.
        /// </summary>
        public FacturaAsiento.FacturaAsientoAsiento[]? Lineas { get; init; } = p_lineas;

        public class FacturaAsientoAsiento(
            string p_cfcta_cod,
            decimal p_importe,
            string p_concepto)
        {
            public string Cfcta_cod { get; init; } = p_cfcta_cod;
            public decimal Importe { get; init; } = p_importe;
            public string Concepto { get; init; } = p_concepto;
        }
    }

    /// <summary>
    /// The parameter list matches the client financiero Ejecuta except for p_cfcta_prov.
    /// p_impuestos and p_asiento may be null. p_i_monext and p_i_monemp are adjacent decimals, so
    /// swapping them compiles silently.
    /// </summary>
    Factura Ejecuta(string p_rsocial_emp, string p_rsocial_cod, string p_s_factura, DateOnly p_f_factura, FacturaImpuesto[]? p_impuestos, decimal p_i_monext, decimal p_i_monemp, string p_moneda_fac, string p_url_factura, string p_cfcta_prov, FacturaAsiento? p_asiento);
}
