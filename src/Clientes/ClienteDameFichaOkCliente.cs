using System.Runtime.Serialization;
using Dalrazo.GesDoc.Api.CasosDeUso.Abstracciones.Clientes;

namespace Dalrazo.GesDoc.Api.Controladores.Clientes;
///<summary>
/// Respuesta Ok del EndPoint <see cref="ClienteDameFichaControlador"/>
///</summary>
/// <param name="p_ggclipr_cod">Código</param>
/// <param name="p_ggclipr_nom">Nombre</param>
/// <param name="p_rsocial_cod">Entidad a la que pertenece</param>
/// <param name="p_rsocial_nom">Denominación de la Entidad</param>
/// <param name="p_dir">Dirección</param>
/// <param name="p_cod_postal">Código Postal</param>
/// <param name="p_poblac_nom">Población</param>
/// <param name="p_provi_nom">Provincia</param>
/// <param name="p_pais_nom">País</param>
[DataContract(Name = "ClienteDameFichaOkCliente")]
public class ClienteDameFichaOkCliente(
    int p_ggclipr_cod,
    string? p_ggclipr_nom,
    string? p_rsocial_cod,
    string? p_rsocial_nom,
    string? p_dir,
    string? p_cod_postal,
    string? p_poblac_nom,
    string? p_provi_nom,
    string? p_pais_nom)
{
    ///<summary>Código Cliente</summary
    /// <example> 001 </example>
    public int Ggclipr_cod { get; init; } = p_ggclipr_cod;

    ///<summary>Denominación del cliente</summary
    /// <example> CLIENTE PRUEBA S.A. </example>
    public string? Ggclipr_nom { get; init; } = p_ggclipr_nom;

    ///<summary>Código Entidad a la que pertenece</summary
    /// <example> E14 </example>
    public string? Rsocial_cod { get; init; } = p_rsocial_cod;

    ///<summary>Denominación de la entidad</summary
    /// <example> Empresa 14 </example>
    public string? Rsocial_nom { get; init; } = p_rsocial_nom;

    ///<summary>Dirección</summary
    /// <example> Calle Mayor 1 </example>
    public string? Dir { get; init; } = p_dir;

    ///<summary>Código Postal</summary
    /// <example> 00.000 </example>
    public string? Cod_postal { get; init; } = p_cod_postal;

    ///<summary>Población</summary
    /// <example> Población Ejemplo </example>
    public string? Poblac_nom { get; init; } = p_poblac_nom;

    ///<summary>Provincia</summary
    /// <example> Provincia Ejemplo </example>
    public string? Provi_nom { get; init; } = p_provi_nom;

    ///<summary>País</summary
    /// <example> España </example>
    public string? Pais_nom { get; init; } = p_pais_nom;

    /// <summary>
    /// Método que traduce un <see cref="IClienteDameFicha.Cliente"/> a un
    /// <see cref="ClienteDameFichaOkCliente"/>.
    /// </summary>
    /// <param name="p_valor"></param>
    /// <returns></returns>
    public static ClienteDameFichaOkCliente? AModeloDeRespuesta(IClienteDameFicha.Cliente? p_valor)
        => p_valor != null
        ? new(p_valor.Ggclipr_cod,
              p_valor.Ggclipr_nom,
              p_valor.Rsocial_cod,
              p_valor.Rsocial_nom,
              p_valor.Dir,
              p_valor.Cod_postal,
              p_valor.Poblac_nom,
              p_valor.Provi_nom,
              p_valor.Pais_nom)
        : null;
}
