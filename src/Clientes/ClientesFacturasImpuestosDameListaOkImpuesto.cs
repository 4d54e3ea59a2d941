using Dalrazo.GesDoc.Api.CasosDeUso.Abstracciones.Clientes;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;


namespace Dalrazo.GesDoc.Api.Controladores.Clientes;


/// <summary>
/// Modelo de datos de respuesta para el listado de impuestos de facturas de clientes,
/// si el proceso se completo satisfactoriamente.
/// </summary>
[DataContract(Name = nameof(ClientesFacturasImpuestosDameListaOkImpuesto))]
public class ClientesFacturasImpuestosDameListaOkImpuesto
{
    /// <summary>
    /// Código de grupo de empresa.
    /// </summary>
    [Required]
    public string Empgrupo_cod { get; init; }

    /// <summary>
    /// Código de empresa.
    /// </summary>
    [Required]
    public string Emp_cod { get; init; }

    /// <summary>
    /// Código de impuestos de recargo.
    /// </summary>
    [Required]
    public string Cfivatimpu_cod { get; init; }

    /// <summary>
    /// Código de impuestos de recargo.
    /// </summary>
    /// <remarks>
    /// Nombre que corresponde al codigo Cfivatimpu_cod.
    /// </remarks>
    public string Cfivatimpu_des { get; init; }

    /// <summary>
    /// Código de tipo detalle factura.
    /// </summary>
    [Required]
    public string Cfivatip_cod { get; init; }

    /// <summary>
    /// Código de tipo detalle factura.
    /// </summary>
    /// <remarks>
    /// Nombre que corresponde al codigo Cfivatip_cod.
    /// </remarks>
    public string Cfivatip_des { get; init; }

    /// <summary>
    /// Base imponible en moneda empresa.
    /// </summary>
    [Required]
    public decimal I_basmonemp { get; init; }

    /// <summary>
    /// Porcentaje IVA.
    /// </summary>
    [Required]
    public decimal Pj_iva { get; init; }

    /// <summary>
    /// Importe IVA.
    /// </summary>
    public decimal I_ivamonemp { get; init; }

    /// <summary>
    /// Base imponible en moneda extranjera.
    /// </summary>
    public decimal? I_basmonext { get; init; }

    /// <summary>
    /// Importe IVA Moneda extranjera.
    /// </summary>
    public decimal? I_ivamonext { get; init; }

    /// <summary>
    /// Causa de exención en facturas electronicas.
    /// </summary>
    public string Causa_e_sii { get; init; }

    /// <summary>
    /// Tipo de exención no sujeta en facturas electronicas.
    /// </summary>
    public string Tipo_n_exenta_sii { get; init; }

    /// <summary>
    /// Crea el modelo de datos de tipo `ClientesFacturasImpuestosDameListaOkImpuesto`.
    /// </summary>
    public ClientesFacturasImpuestosDameListaOkImpuesto(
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
        // All thirteen values are copied as given, with no range checks, so Pj_iva is whatever the
        // use case supplied. The result is not recalculated from I_basmonemp and I_ivamonemp.
        // I_basmonext and I_ivamonext stay nullable here, so absent foreign-currency amounts
        // remain null instead of becoming zero. Changing them to plain decimal would make an
        // absent amount indistinguishable from a real zero. I_basmonemp, Pj_iva and I_ivamonemp
        // are adjacent decimals, and their order must match the parameter list.
        Empgrupo_cod = p_empgrupo_cod;
        Emp_cod = p_emp_cod;
        Cfivatimpu_cod = p_cfivatimpu_cod;
        Cfivatimpu_des = p_cfivatimpu_des;
        Cfivatip_cod = p_cfivatip_cod;
        Cfivatip_des = p_cfivatip_des;
        I_basmonemp = p_i_basmonemp;
        Pj_iva = p_pj_iva;
        I_ivamonemp = p_i_ivamonemp;
        I_basmonext = p_i_basmonext;
        I_ivamonext = p_i_ivamonext;
        Causa_e_sii = p_causa_e_sii;
        Tipo_n_exenta_sii = p_tipo_n_exenta_sii;
    }

    /// <summary>
    /// Crea el modelo de datos de tipo `ClientesFacturasImpuestosDameListaOkImpuesto` a partir de sus valores.
    /// </summary>
    public static ClientesFacturasImpuestosDameListaOkImpuesto AModeloDeRespuesta(
        IClientesFacturasImpuestosDameLista.Impuesto p_valor)
    {
        // A null tax line maps to null. This model has no DateOnly members, so unlike the invoice
        // and order models no date widening is needed, and every value passes straight through.
        // Any field added to the use-case type must be appended in the same position both here and
        // in the constructor, since arguments are matched by position.
        return p_valor == null ? null : new(
            p_valor.Empgrupo_cod,
            p_valor.Emp_cod,
            p_valor.Cfivatimpu_cod,
            p_valor.Cfivatimpu_des,
            p_valor.Cfivatip_cod,
            p_valor.Cfivatip_des,
            p_valor.I_basmonemp,
            p_valor.Pj_iva,
            p_valor.I_ivamonemp,
            p_valor.I_basmonext,
            p_valor.I_ivamonext,
            p_valor.Causa_e_sii,
            p_valor.Tipo_n_exenta_sii);
    }
}
