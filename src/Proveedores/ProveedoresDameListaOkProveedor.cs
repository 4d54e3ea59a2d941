/*
 * Builds the response form of one IProveedoresDameLista.Proveedor row. AModeloDeRespuesta returns
 * null for a null row and otherwise copies all nine values unchanged through the constructor.
 * Ggclipr_cod and Rsocial_cod are marked Required. The name and address fields are nullable text
 * and pass through as given.
 */
#pragma warning disable 1591

using Dalrazo.GesDoc.Api.CasosDeUso.Abstracciones.Proveedores;

using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;


namespace Dalrazo.GesDoc.Api.Controladores.Proveedores {
    [DataContract(Name = "ProveedoresDameListaOkProveedor")] public class ProveedoresDameListaOkProveedor {
        /*** PROPIEDADES A NIVEL DE CONTRATO DE SALIDA ***/

        [Required] public int     Ggclipr_cod { get; init; }
        public            string? Ggclipr_nom { get; init; }
        /// <summary>
        /// For DataAnnotations validation, null or empty text fails Required. The int Ggclipr_cod
        /// above is never null, so even 0 passes its Required check.
        /// </summary>
        [Required] public string  Rsocial_cod { get; init; }
        public            string? Rsocial_nom { get; init; }
        public            string? Dir         { get; init; }
        public            string? Cod_postal  { get; init; }
        public            string? Poblac_nom  { get; init; }
        public            string? Provi_nom   { get; init; }
        public            string? Pais_nom    { get; init; }

        /// <summary>
        /// The nine parameters mirror the properties one to one. Their positional order is relied
        /// on by AModeloDeRespuesta.
        /// </summary>
        public ProveedoresDameListaOkProveedor(
            int p_ggclipr_cod, string? p_ggclipr_nom, string p_rsocial_cod, string? p_rsocial_nom, string? p_dir, string? p_cod_postal, string? p_poblac_nom, string? p_provi_nom,
            string? p_pais_nom) {
            Ggclipr_cod = p_ggclipr_cod;
            Ggclipr_nom = p_ggclipr_nom;
            Rsocial_cod = p_rsocial_cod;
            Rsocial_nom = p_rsocial_nom;
            Dir         = p_dir;
            Cod_postal  = p_cod_postal;
            Poblac_nom  = p_poblac_nom;
            Provi_nom   = p_provi_nom;
            Pais_nom    = p_pais_nom;
        }

        /*** METODOS DE CONVERSION AL MODELO DE RESPUESTA ***/

        public static ProveedoresDameListaOkProveedor? AModeloDeRespuesta(IProveedoresDameLista.Proveedor? p_valor) {
            // Null in, null out. Every other row is copied with no change to text, including empty
            // strings.
            return p_valor is not null
                       ? new ProveedoresDameListaOkProveedor(
                           p_valor.Ggclipr_cod, p_valor.Ggclipr_nom, p_valor.Rsocial_cod, p_valor.Rsocial_nom, p_valor.Dir, p_valor.Cod_postal, p_valor.Poblac_nom, p_valor.Provi_nom,
                           p_valor.Pais_nom)
                       : null;
        }
    }
}
