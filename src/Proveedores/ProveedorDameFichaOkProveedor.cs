/*
 * Copies a supplier record from IProveedorDameFicha.Proveedor into a response object with
 * init-only properties. AModeloDeRespuesta passes each of the nine source fields, in order and
 * unchanged, to the constructor, and returns null when given null.
 */
using Dalrazo.GesDoc.Api.CasosDeUso.Abstracciones.Proveedores;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;

namespace Dalrazo.GesDoc.Api.Controladores.Proveedores;

[DataContract(Name = "ProveedorDameFichaOkProveedor")]
public class ProveedorDameFichaOkProveedor
{
    /// <summary>
    /// Ggclipr_cod is a plain int with no Required attribute, so the model cannot express a missing
    /// code, and an absent value would appear as zero.
    /// </summary>
    public int Ggclipr_cod { get; init; }

    public string Ggclipr_nom { get; init; }

    public string Rsocial_cod { get; init; }

    public string Rsocial_nom { get; init; }

    public string Dir { get; init; }

    public string Cod_postal { get; init; }

    public string Poblac_nom { get; init; }

    public string Provi_nom { get; init; }

    public string Pais_nom { get; init; }

    /// <summary>
    /// Nine positional parameters, eight of them strings, each assigned to the same-named property.
    /// Reordering arguments at a call site therefore moves text between fields without any compile
    /// error.
    /// </summary>
    public ProveedorDameFichaOkProveedor(
        int p_ggclipr_cod, string p_ggclipr_nom, string p_rsocial_cod, string p_rsocial_nom, string p_dir, string p_cod_postal, string p_poblac_nom, string p_provi_nom, string p_pais_nom)
    {
        Ggclipr_cod = p_ggclipr_cod;
        Ggclipr_nom = p_ggclipr_nom;
        Rsocial_cod = p_rsocial_cod;
        Rsocial_nom = p_rsocial_nom;
        Dir = p_dir;
        Cod_postal = p_cod_postal;
        Poblac_nom = p_poblac_nom;
        Provi_nom = p_provi_nom;
        Pais_nom = p_pais_nom;
    }

    public static ProveedorDameFichaOkProveedor AModeloDeRespuesta(IProveedorDameFicha.Proveedor p_valor)
    {
        if (p_valor is null)
        {
            return null;
        }
        else
        {
            return new ProveedorDameFichaOkProveedor(
                p_valor.Ggclipr_cod,
                p_valor.Ggclipr_nom,
                p_valor.Rsocial_cod,
                p_valor.Rsocial_nom,
                p_valor.Dir,
                p_valor.Cod_postal,
                p_valor.Poblac_nom,
                p_valor.Provi_nom,
                p_valor.Pais_nom);
        }
    }
}
