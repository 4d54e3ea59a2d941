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
[DataContract(Name = nameof(ClientesPedidosDameListaOkPedido))]
public class ClientesPedidosDameListaOkPedido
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
    /// Crea el modelo de datos de tipo `ClientesPedidosDameListaOkPedido`.
    /// </summary>
    public ClientesPedidosDameListaOkPedido(
        string p_empgrupo_cod,
        string p_emp_cod,
        string p_ggpedtip_cod,
        int p_n_pedido,
        int p_ggclipr_cod,
        string p_ggclipr_nom,
        DateTime p_f_ped,
        string p_ggestado_cod,
        string p_ggestado_des,
        string p_usrnom_cre,
        string p_usrnom_nom)
    {
        // Ggclipr_cod is a non-nullable int in this model, whereas the invoice models use int?, so
        // an order always carries a client number. The strings Ggestado_cod, Ggestado_des,
        // Usrnom_cre and Usrnom_nom are adjacent, and their order must match the parameter list.
        Empgrupo_cod = p_empgrupo_cod;
        Emp_cod = p_emp_cod;
        Ggpedtip_cod = p_ggpedtip_cod;
        N_pedido = p_n_pedido;
        Ggclipr_cod = p_ggclipr_cod;
        Ggclipr_nom = p_ggclipr_nom;
        F_ped = p_f_ped;
        Ggestado_cod = p_ggestado_cod;
        Ggestado_des = p_ggestado_des;
        Usrnom_cre = p_usrnom_cre;
        Usrnom_nom = p_usrnom_nom;
    }

    /// <summary>
    /// Crea el modelo de datos de tipo `ClientesPedidosDameListaOkPedido` a partir de sus valores.
    /// </summary>
    public static ClientesPedidosDameListaOkPedido AModeloDeRespuesta(
        IClientesPedidosDameLista.Pedido p_valor)
    {
        // A null order maps to null. F_ped is the only date-only value here, widened to midnight
        // with Kind Unspecified, for example 2024-01-05 to 2024-01-05T00:00:00. There is no
        // Fecha_mod in this model, unlike the full order list.
        return p_valor == null ? null : new(
            p_valor.Empgrupo_cod,
            p_valor.Emp_cod,
            p_valor.Ggpedtip_cod,
            p_valor.N_pedido,
            p_valor.Ggclipr_cod,
            p_valor.Ggclipr_nom,
            p_valor.F_ped.ToDateTime(TimeOnly.MinValue),
            p_valor.Ggestado_cod,
            p_valor.Ggestado_des,
            p_valor.Usrnom_cre,
            p_valor.Usrnom_nom);
    }
}
