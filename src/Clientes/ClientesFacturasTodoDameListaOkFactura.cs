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
[DataContract(Name = nameof(ClientesFacturasTodoDameListaOkFactura))]
public class ClientesFacturasTodoDameListaOkFactura
{
    /// <summary>
    /// Código de factura de cliente.
    /// </summary>
    [Required]
    public string Factutipo_cod { get; init; }

    /// <summary>
    /// Número de factura de cliente.
    /// </summary>
    [Required]
    public int N_factura { get; init; }

    /// <summary>
    /// Fecha de factura.
    /// </summary>
    [Required]
    [JsonConverter(typeof(ConversorDate))]
    public DateTime F_factura { get; init; }

    /// <summary>
    /// Serie factura factura.
    /// </summary>
    public string S_factura { get; init; }

    /// <summary>
    /// Código de razón social.
    /// </summary>
    public string Rsocial_cod { get; init; }

    /// <summary>
    /// Código de razón social.
    /// </summary>
    /// <remarks>
    /// Nombre que corresponde al codigo Rsocial_cod.
    /// </remarks>
    public string Rsocial_nom { get; init; }

    /// <summary>
    /// Código de forma de I.V.A..
    /// </summary>
    [Required]
    public string Cfivaclase_cod { get; init; }

    /// <summary>
    /// Código de forma de I.V.A..
    /// </summary>
    /// <remarks>
    /// Nombre que corresponde al codigo Cfivaclase_cod.
    /// </remarks>
    public string Cfivaclase_des { get; init; }

    /// <summary>
    /// Importe moneda extranjera.
    /// </summary>
    public decimal I_monext { get; init; }

    /// <summary>
    /// Importe pendiente de cobro en moneda extranjera.
    /// </summary>
    public decimal I_pdtmonext { get; init; }

    /// <summary>
    /// Código de moneda.
    /// </summary>
    [Required]
    public string Monedas_cod { get; init; }

    /// <summary>
    /// Importe moneda empresa.
    /// </summary>
    public decimal I_monemp { get; init; }

    /// <summary>
    /// Importe pendiente de cobro moneda emp.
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
    /// Nombre que corresponde al codigo Cfcta_cod.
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
    /// Fecha Última modificación.
    /// </summary>
    [Required]
    [JsonConverter(typeof(ConversorDate))]
    public DateTime Fecha_mod { get; init; }

    /// <summary>
    /// Crea el modelo de datos de tipo `ClientesFacturasTodoDameListaOkFactura`.
    /// </summary>
    public ClientesFacturasTodoDameListaOkFactura(
        string p_factutipo_cod,
        int p_n_factura,
        DateTime p_f_factura,
        string p_s_factura,
        string p_rsocial_cod,
        string p_rsocial_nom,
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
        DateTime p_fecha_mod)
    {
        // This list model adds Rsocial_cod and Rsocial_nom after S_factura and omits Mensaje_info,
        // so its parameter order differs from the model for newly posted invoices. Values cannot
        // be forwarded positionally from one model to the other without realigning them. The four
        // decimal amounts are adjacent and of one type, so a transposition compiles without
        // warning. Nullable accounting references such as Cfatocab_refer and Cfatolin_linea keep
        // null when the invoice has not been posted.
        Factutipo_cod = p_factutipo_cod;
        N_factura = p_n_factura;
        F_factura = p_f_factura;
        S_factura = p_s_factura;
        Rsocial_cod = p_rsocial_cod;
        Rsocial_nom = p_rsocial_nom;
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
    }


    /// <summary>
    /// Crea el modelo de datos de tipo `ClientesFacturasTodoDameListaOkFactura` a partir de sus valores.
    /// </summary>
    public static ClientesFacturasTodoDameListaOkFactura AModeloDeRespuesta(
        IClientesFacturasTodoDameLista.Factura p_valor)
    {
        // A null input returns null. The two date-only values are turned into midnight DateTime
        // values with Kind Unspecified, for example 2023-12-31 to 2023-12-31T00:00:00.
        // Serialization through ConversorDate then governs how the date is written. Fecha_mod
        // keeps only its day. Passing a non-midnight time into the constructor directly would
        // bypass this normalization, so the two construction paths can differ.
        return p_valor == null ? null : new(
            p_valor.Factutipo_cod,
            p_valor.N_factura,
            p_valor.F_factura.ToDateTime(TimeOnly.MinValue),
            p_valor.S_factura,
            p_valor.Rsocial_cod,
            p_valor.Rsocial_nom,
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
            p_valor.Fecha_mod.ToDateTime(TimeOnly.MinValue));
    }
}
