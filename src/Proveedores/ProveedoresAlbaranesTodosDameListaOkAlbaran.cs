/*
 * Turns one IProveedoresAlbaranesTodosDameLista.Albaran into a fifteen-field response object.
 * AModeloDeRespuesta copies the fields in declared order and converts both day-only dates, F_alb
 * and Fecha_mod, to DateTime values at midnight, and a null source gives null. Compared with
 * ProveedoresAlbaranesDameListaOkAlbaran, it also carries Rsocial_cod, Rsocial_nom, Su_ref_alb and
 * Fecha_mod.
 */
using Dalrazo.GesDoc.Api.CasosDeUso.Abstracciones.Proveedores;
using Dalrazo.Jsons.Conversores;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;

namespace Dalrazo.GesDoc.Api.Controladores.Proveedores;

[DataContract(Name = "ProveedoresAlbaranesTodosDameListaOkAlbaran")]
public class ProveedoresAlbaranesTodosDameListaOkAlbaran
{
    [Required]
    public string Empgrupo_cod { get; init; }

    [Required]
    public string Emp_cod { get; init; }

    [Required]
    public string Ggalbtip_cod { get; init; }

    [Required]
    public int N_albaran { get; init; }

    /// <summary>
    /// Rsocial_cod and Rsocial_nom have no Required attribute, so a missing value passes through as
    /// null.
    /// </summary>
    public string Rsocial_cod { get; init; }

    public string Rsocial_nom { get; init; }

    [Required]
    public int Ggclipr_cod { get; init; }

    public string Ggclipr_nom { get; init; }

    [Required, JsonConverter(typeof(ConversorDate))]
    public DateTime F_alb { get; init; }

    [Required]
    public string Ggestado_cod { get; init; }

    public string Ggestado_des { get; init; }

    [Required]
    public string Usrnom_cre { get; init; }

    public string Usrnom_nom { get; init; }

    public string Su_ref_alb { get; init; }

    /// <summary>
    /// Unlike F_alb, Fecha_mod is not marked Required. It is a non-nullable DateTime, though, so it
    /// always holds a value, and the mapper always supplies one.
    /// </summary>
    [JsonConverter(typeof(ConversorDate))]
    public DateTime Fecha_mod { get; init; }

    /// <summary>
    /// Fifteen positional parameters, including two DateTimes and many adjacent strings, assigned
    /// one to one below. Any change to the property list must be made in the parameter list, the
    /// assignments and the mapper call together.
    /// </summary>
    public ProveedoresAlbaranesTodosDameListaOkAlbaran(
        string p_empgrupo_cod, string p_emp_cod, string p_ggalbtip_cod, int p_n_albaran, string p_rsocial_cod, string p_rsocial_nom, int p_ggclipr_cod, string p_ggclipr_nom, DateTime p_f_alb, string p_ggestado_cod, string p_ggestado_des, string p_usrnom_cre, string p_usrnom_nom, string p_su_ref_alb, DateTime p_fecha_mod)
    {
        Empgrupo_cod = p_empgrupo_cod;
        Emp_cod = p_emp_cod;
        Ggalbtip_cod = p_ggalbtip_cod;
        N_albaran = p_n_albaran;
        Rsocial_cod = p_rsocial_cod;
        Rsocial_nom = p_rsocial_nom;
        Ggclipr_cod = p_ggclipr_cod;
        Ggclipr_nom = p_ggclipr_nom;
        F_alb = p_f_alb;
        Ggestado_cod = p_ggestado_cod;
        Ggestado_des = p_ggestado_des;
        Usrnom_cre = p_usrnom_cre;
        Usrnom_nom = p_usrnom_nom;
        Su_ref_alb = p_su_ref_alb;
        Fecha_mod = p_fecha_mod;
    }

    public static ProveedoresAlbaranesTodosDameListaOkAlbaran AModeloDeRespuesta(IProveedoresAlbaranesTodosDameLista.Albaran p_valor)
    {
        if (p_valor is null)
        {
            return null;
        }
        else
        {
            return new ProveedoresAlbaranesTodosDameListaOkAlbaran(
                p_valor.Empgrupo_cod,
                p_valor.Emp_cod,
                p_valor.Ggalbtip_cod,
                p_valor.N_albaran,
                p_valor.Rsocial_cod,
                p_valor.Rsocial_nom,
                p_valor.Ggclipr_cod,
                p_valor.Ggclipr_nom,
                p_valor.F_alb.ToDateTime(TimeOnly.MinValue),
                p_valor.Ggestado_cod,
                p_valor.Ggestado_des,
                p_valor.Usrnom_cre,
                p_valor.Usrnom_nom,
                p_valor.Su_ref_alb,
                p_valor.Fecha_mod.ToDateTime(TimeOnly.MinValue));
        }
    }
}
