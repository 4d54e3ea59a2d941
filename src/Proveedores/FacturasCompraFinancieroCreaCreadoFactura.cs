/*
 * Carries one invoice record from the use-case layer out to the API response. AModeloDeRespuesta
 * reads every field of an IFacturasCompraFinancieroCrea.Factura, turns its two day-only dates into
 * DateTime values at midnight, and hands them all to the constructor. The constructor copies them
 * one to one into init-only properties. Nothing is shared between instances and no call order is
 * needed, and a built instance cannot be changed afterwards.
 */
using Dalrazo.GesDoc.Api.CasosDeUso.Abstracciones.Proveedores;
using Dalrazo.Jsons.Conversores;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;

namespace Dalrazo.GesDoc.Api.Controladores.Proveedores;

[DataContract(Name = "FacturasCompraFinancieroCreaCreadoFactura")]
public class FacturasCompraFinancieroCreaCreadoFactura
{
    [Required]
    public string Factutipo_cod { get; init; }

    [Required]
    public int N_factura { get; init; }

    /// <summary>
    /// The date is serialized through ConversorDate rather than the default DateTime handling, and
    /// the value always arrives from AModeloDeRespuesta with a zero time of day.
    /// </summary>
    [Required, JsonConverter(typeof(ConversorDate))]
    public DateTime F_factura { get; init; }

    public string S_factura { get; init; }

    [Required]
    public string Cfivaclase_cod { get; init; }

    public string Cfivaclase_des { get; init; }

    public decimal I_monext { get; init; }

    public decimal I_pdtmonext { get; init; }

    [Required]
    public string Monedas_cod { get; init; }

    public decimal I_monemp { get; init; }

    public decimal I_pdtmonemp { get; init; }

    public string Histor_sn { get; init; }

    public string Cfcta_cod { get; init; }

    public string Cfcta_nom { get; init; }

    public string Contabilizada { get; init; }

    public string Cfejerc_cod { get; init; }

    public string Cfatodiari_cod { get; init; }

    /// <summary>
    /// These three codes are nullable, so a missing value stays null rather than becoming zero.
    /// </summary>
    public int? Cfatocab_refer { get; init; }

    public int? Cfatolin_linea { get; init; }

    public int? Ggclipr_cod { get; init; }

    public string Ggclipr_nom { get; init; }

    [Required, JsonConverter(typeof(ConversorDate))]
    public DateTime Fecha_mod { get; init; }

    public string Mensaje_info { get; init; }

    /// <summary>
    /// Parameters follow the exact order of the properties. Several neighbours share a type, such
    /// as the four decimals and the runs of strings, so swapping two arguments compiles without
    /// error and silently moves a value into the wrong property.
    /// </summary>
    public FacturasCompraFinancieroCreaCreadoFactura(
        string p_factutipo_cod, int p_n_factura, DateTime p_f_factura, string p_s_factura, string p_cfivaclase_cod, string p_cfivaclase_des, decimal p_i_monext, decimal p_i_pdtmonext, string p_monedas_cod, decimal p_i_monemp, decimal p_i_pdtmonemp,
        string p_histor_sn, string p_cfcta_cod, string p_cfcta_nom, string p_contabilizada, string p_cfejerc_cod, string p_cfatodiari_cod, int? p_cfatocab_refer, int? p_cfatolin_linea, int? p_ggclipr_cod, string p_ggclipr_nom, DateTime p_fecha_mod, string p_mensaje_info)
    {
        Factutipo_cod = p_factutipo_cod;
        N_factura = p_n_factura;
        F_factura = p_f_factura;
        S_factura = p_s_factura;
        Cfivaclase_cod = p_cfivaclase_cod;
        Cfivaclase_des = p_cfivaclase_des;
        I_monext = p_i_monext;
        I_pdtmonext = p_i_pdtmonext;
        Monedas_cod = p_monedas_cod;
        I_monemp = p_i_monemp;
        I_pdtmonemp = p_i_pdtmonemp;
        Histor_sn = p_histor_sn;
        Cfcta_cod = p_cfcta_cod;
        Cfcta_nom = p_cfcta_nom;
        Contabilizada = p_contabilizada;
        Cfejerc_cod = p_cfejerc_cod;
        Cfatodiari_cod = p_cfatodiari_cod;
        Cfatocab_refer = p_cfatocab_refer;
        Cfatolin_linea = p_cfatolin_linea;
        Ggclipr_cod = p_ggclipr_cod;
        Ggclipr_nom = p_ggclipr_nom;
        Fecha_mod = p_fecha_mod;
        Mensaje_info = p_mensaje_info;
    }

    public static FacturasCompraFinancieroCreaCreadoFactura AModeloDeRespuesta(IFacturasCompraFinancieroCrea.Factura p_valor)
    {
        // A null source yields a null model rather than an exception, so a caller mapping a single
        // optional result must allow for null.
        if (p_valor is null)
        {
            return null;
        }
        else
        {
            // ToDateTime(TimeOnly.MinValue) adds a time of 00:00:00, so a day value D becomes D at
            // midnight. Both F_factura and Fecha_mod go through this step before ConversorDate
            // writes them.
            return new FacturasCompraFinancieroCreaCreadoFactura(
                p_valor.Factutipo_cod,
                p_valor.N_factura,
                p_valor.F_factura.ToDateTime(TimeOnly.MinValue),
                p_valor.S_factura,
                p_valor.Cfivaclase_cod,
                p_valor.Cfivaclase_des,
                p_valor.I_monext,
                p_valor.I_pdtmonext,
                p_valor.Monedas_cod,
                p_valor.I_monemp,
                p_valor.I_pdtmonemp,
                p_valor.Histor_sn,
                p_valor.Cfcta_cod,
                p_valor.Cfcta_nom,
                p_valor.Contabilizada,
                p_valor.Cfejerc_cod,
                p_valor.Cfatodiari_cod,
                p_valor.Cfatocab_refer,
                p_valor.Cfatolin_linea,
                p_valor.Ggclipr_cod,
                p_valor.Ggclipr_nom,
                p_valor.Fecha_mod.ToDateTime(TimeOnly.MinValue),
                p_valor.Mensaje_info);
        }
    }
}
