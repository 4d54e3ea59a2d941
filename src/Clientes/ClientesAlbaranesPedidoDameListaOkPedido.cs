using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using Dalrazo.GesDoc.Api.CasosDeUso.Abstracciones.Clientes;

namespace Dalrazo.GesDoc.Api.Controladores.Clientes;
///<summary>
/// Respuesta Ok del EndPoint <see cref="ClientesAlbaranesPedidoListaControlador"/>
///</summary>
/// <param name="p_empgrupo_cod">Código del grupo de empresas</param>
/// <param name="p_emp_cod">Código de la empresa</param>
/// <param name="p_ggpedtip_cod">Código del tipo de pedido</param>
/// <param name="p_n_pedido">Número del pedido</param>
/// <param name="p_f_ped">Fecha del pedido</param>
/// <param name="p_ggclipr_cod">Código del cliente</param>
/// <param name="p_ggclipr_nom">Nombre del cliente</param>
[DataContract(Name = "ClientesAlbaranesPedidoDameListaOkPedido")]
public class ClientesAlbaranesPedidoDameListaOkPedido(
    string p_empgrupo_cod,
    string p_emp_cod,
    string p_ggpedtip_cod,
    int p_n_pedido,
    DateTime p_f_ped,
    int p_ggclipr_cod,
    string? p_ggclipr_nom)
{
    ///<summary>Código del grupo de empresas</summary
    /// <example> 2.0 </example>
    [Required]
    public string Empgrupo_cod { get; init; } = p_empgrupo_cod;

    ///<summary>Código de la empresa</summary
    /// <example> 14 </example>
    [Required]
    public string Emp_cod { get; init; } = p_emp_cod;

    ///<summary>Tipo de pedido</summary
    /// <example> A </example>
    [Required]
    public string Ggpedtip_cod { get; init; } = p_ggpedtip_cod;

    ///<summary>Número del pedido</summary
    /// <example> 12 </example>
    [Required]
    public int N_pedido { get; init; } = p_n_pedido;

    ///<summary>Fecha del pedido</summary
    /// <example> 2024-04-01</example>
    [Required]
    [JsonConverter(typeof(Dalrazo.Jsons.Conversores.ConversorDate))]
    public DateTime F_ped { get; init; } = p_f_ped;

    ///<summary>Código del cliente/proveedor</summary
    /// <example> 12</example>
    [Required]
    public int Ggclipr_cod { get; init; } = p_ggclipr_cod;

    ///<summary>Nombre del cliente/proveedor</summary
    /// <example> Cliente 12</example>
    public string? Ggclipr_nom { get; init; } = p_ggclipr_nom;

    /// <summary>
    /// Método que traduce un Clientes.Pedido a un ClientesAlbaranesPedidoDameListaOkPedido.
    /// </summary>
    /// <param name="p_valor"></param>
    /// <returns></returns>
    public static ClientesAlbaranesPedidoDameListaOkPedido? AModeloDeRespuesta(IClientesAlbaranesPedidoDameLista.Pedido? p_valor)
        => p_valor != null
        ? new(p_valor.Empgrupo_cod,
              p_valor.Emp_cod,
              p_valor.Ggpedtip_cod,
              p_valor.N_pedido,
              p_valor.F_ped.ToDateTime(default),
              p_valor.Ggclipr_cod,
              p_valor.Ggclipr_nom)
        : null;
}
