using Dalrazo.GesDoc.Api.CasosDeUso.Abstracciones.Clientes;
using Dalrazo.Jsons.Conversores;
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;


namespace Dalrazo.GesDoc.Api.Controladores.Clientes;


/// <summary>
/// Contiene datos de pedido de cliente válido.
/// </summary>
[DataContract(Name = nameof(ClientesPedidosTodosDameListaOkPedido))]
public class ClientesPedidosTodosDameListaOkPedido
{
    /// <summary>
    /// Número de grupo de empresa.
    /// </summary>
    [Required]
    public string Empgrupo_cod { get; init; }

    /// <summary>
    /// Número de la empresa.
    /// </summary>
    [Required]
    public string Emp_cod { get; init; }

    /// <summary>
    /// Tipo de pedido.
    /// </summary>
    [Required]
    public string Ggpedtip_cod { get; init; }

    /// <summary>
    /// Número del pedido.
    /// </summary>
    [Required]
    public int N_pedido { get; init; }

    /// <summary>
    /// Código de razón social.
    /// </summary>
    [Required]
    public string Rsocial_cod { get; init; }

    /// <summary>
    /// Código de razón social.
    /// </summary>
    public string Rsocial_nom { get; init; }

    /// <summary>
    /// Número a través de cliente.
    /// </summary>
    [Required]
    public int Ggclipr_cod { get; init; }

    /// <summary>
    /// Número del cliente.
    /// </summary>
    public string Ggclipr_nom { get; init; }

    /// <summary>
    /// Fecha del pedido.
    /// </summary>
    [Required]
    [JsonConverter(typeof(ConversorDate))]
    public DateTime F_ped { get; init; }

    /// <summary>
    /// Número del Estado.
    /// </summary>
    [Required]
    public string Ggestado_cod { get; init; }

    /// <summary>
    /// Número del Estado.
    /// </summary>
    public string Ggestado_des { get; init; }

    /// <summary>
    /// Número del Creador.
    /// </summary>
    [Required]
    public string Usrnom_cre { get; init; }

    /// <summary>
    /// Número del Creador.
    /// </summary>
    public string Usrnom_nom { get; init; }

    /// <summary>
    /// Referencia del pedido de u cliente.
    /// </summary>
    public string Su_ref_ped { get; init; }

    /// <summary>
    /// Última modificación.
    /// </summary>
    [Required]
    [JsonConverter(typeof(ConversorDate))]
    public DateTime Fecha_mod { get; init; }

    /// <summary>
    /// Crea el modelo de datos de tipo `ClientesPedidosTodosDameListaOkPedido`.
    /// </summary>
    public ClientesPedidosTodosDameListaOkPedido(
        string p_empgrupo_cod,
        string p_emp_cod,
        string p_ggpedtip_cod,
        int p_n_pedido,
        string p_rsocial_cod,
        string p_rsocial_nom,
        int p_ggclipr_cod,
        string p_ggclipr_nom,
        DateTime p_f_ped,
        string p_ggestado_cod,
        string p_ggestado_des,
        string p_usrnom_cre,
        string p_usrnom_nom,
        string p_su_ref_ped,
        DateTime p_fecha_mod)
    {
        // This model extends the order list with Rsocial_cod/Rsocial_nom after N_pedido and with
        // Su_ref_ped and Fecha_mod at the end. Its constructor is therefore not
        // argument-compatible with ClientesPedidosDameListaOkPedido, even where the shared fields
        // match. Rsocial_cod is marked required here, but the constructor accepts null without
        // checking.
        Empgrupo_cod = p_empgrupo_cod;
        Emp_cod = p_emp_cod;
        Ggpedtip_cod = p_ggpedtip_cod;
        N_pedido = p_n_pedido;
        Rsocial_cod = p_rsocial_cod;
        Rsocial_nom = p_rsocial_nom;
        Ggclipr_cod = p_ggclipr_cod;
        Ggclipr_nom = p_ggclipr_nom;
        F_ped = p_f_ped;
        Ggestado_cod = p_ggestado_cod;
        Ggestado_des = p_ggestado_des;
        Usrnom_cre = p_usrnom_cre;
        Usrnom_nom = p_usrnom_nom;
        Su_ref_ped = p_su_ref_ped;
        Fecha_mod = p_fecha_mod;
    }

    /// <summary>
    /// Crea el modelo de datos de tipo `ClientesPedidosTodosDameListaOkPedido` a partir de sus valores.
    /// </summary>
    public static ClientesPedidosTodosDameListaOkPedido AModeloDeRespuesta(
        IClientesPedidosTodosDameLista.Pedido p_valor)
    {
        // A null input returns null. Both F_ped and Fecha_mod are date-only values widened with
        // TimeOnly.MinValue, for example 2024-06-30 to 2024-06-30T00:00:00. The modification time
        // of day is therefore not available to clients, and orders changed on the same day carry
        // equal Fecha_mod values.
        return p_valor == null ? null : new(
            p_valor.Empgrupo_cod,
            p_valor.Emp_cod,
            p_valor.Ggpedtip_cod,
            p_valor.N_pedido,
            p_valor.Rsocial_cod,
            p_valor.Rsocial_nom,
            p_valor.Ggclipr_cod,
            p_valor.Ggclipr_nom,
            p_valor.F_ped.ToDateTime(TimeOnly.MinValue),
            p_valor.Ggestado_cod,
            p_valor.Ggestado_des,
            p_valor.Usrnom_cre,
            p_valor.Usrnom_nom,
            p_valor.Su_ref_ped,
            p_valor.Fecha_mod.ToDateTime(TimeOnly.MinValue));
    }
}
