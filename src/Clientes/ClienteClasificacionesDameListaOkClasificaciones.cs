using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Dalrazo.GesDoc.Api.CasosDeUso.Abstracciones.Clientes;

namespace Dalrazo.GesDoc.Api.Controladores.Clientes;
///<summary>
/// Respuesta Ok del EndPoint <see cref="ClienteClasificacionesDameListaControlador"/>
///</summary>
/// <param name="p_ggclatip_cod">Código del cliente/proveedor</param>
/// <param name="p_ggclatip_des">Descipción del código del cliente/proveedor</param>
/// <param name="p_ggclasif_cod">Código clasificación del cliente/proveedor</param>
/// <param name="p_ggclasif_des">Descipción clasificación del cliente/proveedor</param>
/// <param name="p_valor">Valor asociado</param>
/// <param name="p_ggclipr_cod">Código del cliente</param>
/// <param name="p_ggclipr_nom">Nombre del cliente</param>
[DataContract(Name = "ClienteClasificacionesDameListaOkClasificaciones")]
public class ClienteClasificacionesDameListaOkClasificaciones(
    string p_ggclatip_cod,
    string? p_ggclatip_des,
    string? p_ggclasif_cod,
    string? p_ggclasif_des,
    string? p_valor,
    int p_ggclipr_cod,
    string? p_ggclipr_nom)
{
    ///<summary>Código del cliente/proveedor </summary
    /// <example> V </example>
    [Required]
    public string Ggclatip_cod { get; init; } = p_ggclatip_cod;

    ///<summary>Descipción del código del cliente/proveedor</summary
    /// <example> Vehículos </example>
    public string? Ggclatip_des { get; init; } = p_ggclatip_des;

    ///<summary>Código clasificación del cliente/proveedor</summary
    /// <example> DF </example>
    public string? Ggclasif_cod { get; init; } = p_ggclasif_cod;

    ///<summary>Descipción clasificación del cliente/proveedor</summary
    /// <example> Vehículos</example>
    public string? Ggclasif_des { get; init; } = p_ggclasif_des;

    ///<summary>Valor asociado</summary
    /// <example> Fórmula Uno </example>
    public string? Valor { get; init; } = p_valor;

    ///<summary>Código del Cliente</summary
    /// <example> 123 </example>
    [Required]
    public int Ggclipr_cod { get; init; } = p_ggclipr_cod;

    ///<summary>Nombre del cliente</summary
    /// <example> Cliente 123 </example>
    public string? Ggclipr_nom { get; init; } = p_ggclipr_nom;

    /// <summary>
    /// Método que traduce un Clientes.Clasificaciones a un ClienteClasificacionesDameListaOkClasificaciones.
    /// </summary>
    /// <param name="p_valor"></param>
    /// <returns></returns>
    public static ClienteClasificacionesDameListaOkClasificaciones? AModeloDeRespuesta(IClienteClasificacionesDameLista.Clasificaciones? p_valor)
        => p_valor != null
        ? new(p_valor.Ggclatip_cod, p_valor.Ggclatip_des, p_valor.Ggclasif_cod, p_valor.Ggclasif_des, p_valor.Valor, p_valor.Ggclipr_cod, p_valor.Ggclipr_nom)
        : null;
}
