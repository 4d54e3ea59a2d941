/*
 * Copies one IProveedoresClasificacionesDameLista.Clasificaciones into a seven-field response
 * object. AModeloDeRespuesta passes each field unchanged and in order to the constructor, which
 * only assigns, and returns null for a null source. No dates or enums are converted here.
 */
using Dalrazo.GesDoc.Api.CasosDeUso.Abstracciones.Proveedores;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;

namespace Dalrazo.GesDoc.Api.Controladores.Proveedores;

[DataContract(Name = "ProveedoresClasificacionesDameListaOkClasificaciones")]
public class ProveedoresClasificacionesDameListaOkClasificaciones
{
    /// <summary>
    /// Only Ggclatip_cod and Ggclipr_cod are Required, so the other strings, including Valor, may
    /// be null.
    /// </summary>
    [Required]
    public string Ggclatip_cod { get; init; }

    public string Ggclatip_des { get; init; }

    public string Ggclasif_cod { get; init; }

    public string Ggclasif_des { get; init; }

    public string Valor { get; init; }

    [Required]
    public int Ggclipr_cod { get; init; }

    public string Ggclipr_nom { get; init; }

    /// <summary>
    /// Five of the seven parameters are strings in a row, so argument order at the call site is the
    /// only thing keeping each value in its own field.
    /// </summary>
    public ProveedoresClasificacionesDameListaOkClasificaciones(
        string p_ggclatip_cod, string p_ggclatip_des, string p_ggclasif_cod, string p_ggclasif_des, string p_valor, int p_ggclipr_cod, string p_ggclipr_nom)
    {
        Ggclatip_cod = p_ggclatip_cod;
        Ggclatip_des = p_ggclatip_des;
        Ggclasif_cod = p_ggclasif_cod;
        Ggclasif_des = p_ggclasif_des;
        Valor = p_valor;
        Ggclipr_cod = p_ggclipr_cod;
        Ggclipr_nom = p_ggclipr_nom;
    }

    public static ProveedoresClasificacionesDameListaOkClasificaciones AModeloDeRespuesta(IProveedoresClasificacionesDameLista.Clasificaciones p_valor)
    {
        if (p_valor is null)
        {
            return null;
        }
        else
        {
            return new ProveedoresClasificacionesDameListaOkClasificaciones(
                p_valor.Ggclatip_cod,
                p_valor.Ggclatip_des,
                p_valor.Ggclasif_cod,
                p_valor.Ggclasif_des,
                p_valor.Valor,
                p_valor.Ggclipr_cod,
                p_valor.Ggclipr_nom);
        }
    }
}
