/*
 * Maps one IProveedoresAlbaranesDameLista.Albaran into a response object. AModeloDeRespuesta
 * copies each field to the constructor in declared order, converting the day-only F_alb to a
 * DateTime at midnight, and returns null for a null source. The constructor only assigns, so every
 * value, including empty strings, reaches the response as given.
 */
using Dalrazo.GesDoc.Api.CasosDeUso.Abstracciones.Proveedores;
using Dalrazo.Jsons.Conversores;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;

namespace Dalrazo.GesDoc.Api.Controladores.Proveedores;

[DataContract(Name = "ProveedoresAlbaranesDameListaOkAlbaran")]
public class ProveedoresAlbaranesDameListaOkAlbaran
{
    /// <summary>
    /// Required marks the fields a consumer can rely on. On the int members it has no effect at
    /// validation time, because an int is never null, so a zero N_albaran or Ggclipr_cod still
    /// passes.
    /// </summary>
    [Required]
    public string Empgrupo_cod { get; init; }

    [Required]
    public string Emp_cod { get; init; }

    [Required]
    public string Ggalbtip_cod { get; init; }

    [Required]
    public int N_albaran { get; init; }

    [Required]
    public int Ggclipr_cod { get; init; }

    public string Ggclipr_nom { get; init; }

    /// <summary>
    /// F_alb is serialized through ConversorDate and always holds a zero time, since the mapper
    /// builds it from a day-only value.
    /// </summary>
    [Required, JsonConverter(typeof(ConversorDate))]
    public DateTime F_alb { get; init; }

    [Required]
    public string Ggestado_cod { get; init; }

    public string Ggestado_des { get; init; }

    [Required]
    public string Usrnom_cre { get; init; }

    public string Usrnom_nom { get; init; }

    public ProveedoresAlbaranesDameListaOkAlbaran(
        string p_empgrupo_cod, string p_emp_cod, string p_ggalbtip_cod, int p_n_albaran, int p_ggclipr_cod, string p_ggclipr_nom, DateTime p_f_alb, string p_ggestado_cod, string p_ggestado_des, string p_usrnom_cre, string p_usrnom_nom)
    {
        Empgrupo_cod = p_empgrupo_cod;
        Emp_cod = p_emp_cod;
        Ggalbtip_cod = p_ggalbtip_cod;
        N_albaran = p_n_albaran;
        Ggclipr_cod = p_ggclipr_cod;
        Ggclipr_nom = p_ggclipr_nom;
        F_alb = p_f_alb;
        Ggestado_cod = p_ggestado_cod;
        Ggestado_des = p_ggestado_des;
        Usrnom_cre = p_usrnom_cre;
        Usrnom_nom = p_usrnom_nom;
    }

    /// <summary>
    /// Being static, the mapper can be used directly as a selector when projecting a sequence of
    /// source items.
    /// </summary>
    public static ProveedoresAlbaranesDameListaOkAlbaran AModeloDeRespuesta(IProveedoresAlbaranesDameLista.Albaran p_valor)
    {
        if (p_valor is null)
        {
            return null;
        }
        else
        {
            return new ProveedoresAlbaranesDameListaOkAlbaran(
                p_valor.Empgrupo_cod,
                p_valor.Emp_cod,
                p_valor.Ggalbtip_cod,
                p_valor.N_albaran,
                p_valor.Ggclipr_cod,
                p_valor.Ggclipr_nom,
                p_valor.F_alb.ToDateTime(TimeOnly.MinValue),
                p_valor.Ggestado_cod,
                p_valor.Ggestado_des,
                p_valor.Usrnom_cre,
                p_valor.Usrnom_nom);
        }
    }
}
