using Dalrazo.GesDoc.Api.CasosDeUso.Abstracciones.Clientes;
using Dalrazo.Jsons.Conversores;
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;


namespace Dalrazo.GesDoc.Api.Controladores.Clientes;


/// <summary>
/// Contiene datos de factura de cliente.
/// </summary>
[DataContract(Name = nameof(ClientesFacturasFinancieroCreaCreadoFactura))]
public class ClientesFacturasFinancieroCreaCreadoFactura
{
    /// <summary>
    /// Código.
    /// </summary>
    [Required]
    public string Factutipo_cod { get; init; }

    /// <summary>
    /// Número.
    /// </summary>
    [Required]
    public int N_factura { get; init; }

    /// <summary>
    /// Fecha.
    /// </summary>
    [Required]
    [JsonConverter(typeof(ConversorDate))]
    public DateTime F_factura { get; init; }

    /// <summary>
    /// Serie factura factura.
    /// </summary>
    public string S_factura { get; init; }

    /// <summary>
    /// Forma de I.V.A.
    /// </summary>
    [Required]
    public string Cfivaclase_cod { get; init; }

    /// <summary>
    /// Forma de I.V.A.
    /// </summary>
    public string Cfivaclase_des { get; init; }

    /// <summary>
    /// Importe moneda ext.
    /// </summary>
    public decimal I_monext { get; init; }

    /// <summary>
    /// Importe pendiente de cobro Mon.Ext.
    /// </summary>
    public decimal I_pdtmonext { get; init; }

    /// <summary>
    /// Moneda.
    /// </summary>
    [Required]
    public string Monedas_cod { get; init; }

    /// <summary>
    /// Importe moneda emp.
    /// </summary>
    public decimal I_monemp { get; init; }

    /// <summary>
    /// Importe pendiente de cobro Mon.Emp. 
    /// </summary>
    public decimal I_pdtmonemp { get; init; }

    /// <summary>
    /// Tipo histórico
    /// </summary>
    /// <remarks>
    /// Si el valor es 'S', * no * puede ser modificado/eliminado.
    /// </remarks>
    public string Histor_sn { get; init; }

    /// <summary>
    /// Código de cuenta comodín.
    /// </summary>
    public string Cfcta_cod { get; init; }

    /// <summary>
    /// Código de cuenta comodín.
    /// </summary>
    /// <remarks>
    /// Nombre que corresponde al codigo Cod. de cuenta comodín.
    /// </remarks>
    public string Cfcta_nom { get; init; }

    /// <summary>
    /// Estado generación cuota
    /// </summary>
    public string Contabilizada { get; init; }

    /// <summary>
    /// Código de ejercicio contable.
    /// </summary>
    public string Cfejerc_cod { get; init; }

    /// <summary>
    /// Código diario contable auxiliar
    /// </summary>
    public string Cfatodiari_cod { get; init; }

    /// <summary>
    /// Número referencia código operación contable
    /// </summary>
    /// <remarks>
    /// Busca codigo en tabla cfatocab
    /// </remarks>
    public int? Cfatocab_refer { get; init; }

    /// <summary>
    /// Número de línea diario operativo
    /// </summary>
    /// <remarks>
    /// Busca codigo en tabla cfatolin
    /// </remarks>
    public int? Cfatolin_linea { get; init; }

    /// <summary>
    /// Número a través de cliente.
    /// </summary>
    public int? Ggclipr_cod { get; init; }

    /// <summary>
    /// Número a través de cliente.
    /// </summary>
    /// <remarks>
    /// Nombre que corresponde al codigo Ggclipr_cod.
    /// </remarks>
    public string Ggclipr_nom { get; init; }

    /// <summary>
    /// Última modificación.
    /// </summary>
    [Required]
    [JsonConverter(typeof(ConversorDate))]
    public DateTime Fecha_mod { get; init; }

    /// <summary>
    /// Información del mensaje.
    /// </summary>
    public string Mensaje_info { get; init; }

    /// <summary>
    /// Crea el modelo de datos de tipo `ClientesFacturasFinancieroCreaCreadoFactura`.
    /// </summary>
    public ClientesFacturasFinancieroCreaCreadoFactura(
        string p_factutipo_cod,
        int p_n_factura,
        DateTime p_f_factura,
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
        DateTime p_fecha_mod,
        string p_mensaje_info)
    {
        // Positional assignment of twenty-three values with several adjacent parameters of the
        // same type, so the order here must match the parameter list exactly. I_monext,
        // I_pdtmonext, I_monemp and I_pdtmonemp are all decimal, and swapping any two compiles
        // silently and publishes the wrong amount. The same holds for the int? trio
        // Cfatocab_refer, Cfatolin_linea and Ggclipr_cod. This model carries Mensaje_info, which
        // the list model does not. Code that copies between the two must add or drop it at the end
        // of the list.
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

    /// <summary>
    /// Crea el modelo de datos de tipo `ClientesFacturasFinancieroCreaCreadoFactura` a partir de sus valores.
    /// </summary>
    public static ClientesFacturasFinancieroCreaCreadoFactura AModeloDeRespuesta(
        IClientesFacturasFinancieroCrea.Factura p_valor)
    {
        // A null use-case result yields a null model rather than an exception, so callers building
        // the response must tolerate null entries. F_factura and Fecha_mod arrive as date-only
        // values and are widened with TimeOnly.MinValue, which sets the time to 00:00:00. For
        // example, 2024-03-15 becomes 2024-03-15T00:00:00. The resulting DateTime has Kind
        // Unspecified, so no time-zone shift is applied here. ConversorDate on the property then
        // decides the JSON text. Fecha_mod loses any time of day in this step, so two
        // modifications on the same day serialize identically.
        return p_valor == null ? null : new(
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
