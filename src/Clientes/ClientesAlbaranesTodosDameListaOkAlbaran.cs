using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using Dalrazo.GesDoc.Api.CasosDeUso.Abstracciones.Clientes;

namespace Dalrazo.GesDoc.Api.Controladores.Clientes;
///<summary>
/// Respuesta Ok del EndPoint <see cref="ClientesAlbaranesTodosListaControlador"/>
///</summary>
/// <param name="p_empgrupo_cod">Código del grupo de empresas</param>
/// <param name="p_emp_cod">Código de la empresa</param>
/// <param name="p_ggalbtip_cod">Tipo de albarán</param>
/// <param name="p_n_albaran">Número de albarán</param>
/// <param name="p_f_alb">Fecha del albarán</param>
/// <param name="p_rsocial_cod">Código de la entidad a la que pertenece el albarán</param>
/// <param name="p_rsocial_nom">Denominación de la entidad a la que pertenece el albarán</param>
/// <param name="p_ggclipr_cod">Código del cliente/proveedor</param>
/// <param name="p_ggclipr_nom">Nombre del cliente/proveedor</param>
/// <param name="p_ggestado_cod">Código del estado del albarán</param>
/// <param name="p_ggestado_des">Descripción del estado del albarán</param>
/// <param name="p_usrnom_cre">Code del usuario que creó el albarán</param>
/// <param name="p_usrnom_nom">Descripción del usuario que creó el albarán</param>
/// <param name="p_su_ref_alb">Referencia del cliente del albarán</param>
/// <param name="p_fecha_mod">Fecha de la última modificación</param>
[DataContract(Name = "ClientesAlbaranesTodosDameListaOkAlbaran")]
public class ClientesAlbaranesTodosDameListaOkAlbaran(
    string p_empgrupo_cod,
    string p_emp_cod,
    string p_ggalbtip_cod,
    int p_n_albaran,
    DateTime p_f_alb,
    string p_rsocial_cod,
    string? p_rsocial_nom,
    int p_ggclipr_cod,
    string? p_ggclipr_nom,
    string p_ggestado_cod,
    string? p_ggestado_des,
    string p_usrnom_cre,
    string? p_usrnom_nom,
    string? p_su_ref_alb,
    DateTime p_fecha_mod)
{
    ///<summary>Código del grupo de empresas</summary
    /// <example> 2.0 </example>
    [Required]
    public string Empgrupo_cod { get; init; } = p_empgrupo_cod;

    ///<summary>Código de la empresa</summary
    /// <example> 14 </example>
    [Required]
    public string Emp_cod { get; init; } = p_emp_cod;

    ///<summary>Tipo de albarán</summary
    /// <example> A </example>
    [Required]
    public string Ggalbtip_cod { get; init; } = p_ggalbtip_cod;

    ///<summary>Número de albarán</summary
    /// <example> 12 </example>
    [Required]
    public int N_albaran { get; init; } = p_n_albaran;

    ///<summary>Fecha del albarán</summary
    /// <example> 2024-04-01</example>
    [Required]
    [JsonConverter(typeof(Dalrazo.Jsons.Conversores.ConversorDate))]
    public DateTime F_alb { get; init; } = p_f_alb;

    ///<summary>Código de la entidad a la que pertenece el albarán</summary
    /// <example> 14 </example>
    [Required]
    public string Rsocial_cod { get; init; } = p_rsocial_cod;

    ///<summary>Denominación de la entidad a la que pertenece el albarán</summary
    /// <example> Empresa 14</example>
    public string? Rsocial_nom { get; init; } = p_rsocial_nom;

    ///<summary>Código del cliente/proveedor</summary
    /// <example> 12</example>
    [Required]
    public int Ggclipr_cod { get; init; } = p_ggclipr_cod;

    ///<summary>Nombre del cliente/proveedor</summary
    /// <example> Cliente 12</example>
    public string? Ggclipr_nom { get; init; } = p_ggclipr_nom;

    ///<summary>Código del estado del albarán</summary
    /// <example> C </example>
    [Required]
    public string Ggestado_cod { get; init; } = p_ggestado_cod;

    ///<summary>Descripción del estado del albarán</summary
    /// <example> En curso </example>
    public string? Ggestado_des { get; init; } = p_ggestado_des;

    ///<summary>Code del usuario que creó el albarán</summary
    /// <example> USEJ </example>
    [Required]
    public string Usrnom_cre { get; init; } = p_usrnom_cre;

    ///<summary>Descripción del usuario que creó el albarán</summary
    /// <example> Usuario Ejemplo</example>
    public string? Usrnom_nom { get; init; } = p_usrnom_nom;

    ///<summary>Referencia del cliente del albarán</summary
    /// <example> AS.1245-128-hja</example>
    public string? Su_ref_alb { get; init; } = p_su_ref_alb;

    ///<summary>Fecha de la última modificación</summary
    /// <example> 2024-04-01</example>
    [Required]
    [JsonConverter(typeof(Dalrazo.Jsons.Conversores.ConversorDate))]
    public DateTime Fecha_mod { get; init; } = p_fecha_mod;

    /// <summary>
    /// Método que traduce un Clientes.Albaran a un ClientesAlbaranesTodosDameListaOkAlbaran.
    /// </summary>
    /// <param name="p_valor"></param>
    /// <returns></returns>
    public static ClientesAlbaranesTodosDameListaOkAlbaran? AModeloDeRespuesta(IClientesAlbaranesTodosDameLista.Albaran? p_valor)
        => p_valor != null
        ? new(p_valor.Empgrupo_cod,
              p_valor.Emp_cod,
              p_valor.Ggalbtip_cod,
              p_valor.N_albaran,
              p_valor.F_alb.ToDateTime(default),
              p_valor.Rsocial_cod,
              p_valor.Rsocial_nom,
              p_valor.Ggclipr_cod,
              p_valor.Ggclipr_nom,
              p_valor.Ggestado_cod,
              p_valor.Ggestado_des,
              p_valor.Usrnom_cre,
              p_valor.Usrnom_nom,
              p_valor.Su_ref_alb,
              p_valor.Fecha_mod.ToDateTime(default))
        : null;
}
