/*
 * Maps one IProveedoresFacturasAlbaranesDameLista.Albaran row to its response form.
 * AModeloDeRespuesta returns null for a null row. Otherwise it copies the values and turns
 * F_albaran from a date into a DateTime at midnight.
 */
#pragma warning disable 1591

using Dalrazo.GesDoc.Api.CasosDeUso.Abstracciones.Proveedores;
using Dalrazo.Jsons.Conversores;

using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;


namespace Dalrazo.GesDoc.Api.Controladores.Proveedores {
    [DataContract(Name = "ProveedoresFacturasAlbaranesDameListaOkAlbaran")] public class ProveedoresFacturasAlbaranesDameListaOkAlbaran {
        /*** PROPIEDADES A NIVEL DE CONTRATO DE SALIDA ***/

        [Required]          public string Ggalbtip_cod { get; init; }
        [Required]          public int    N_albaran    { get; init; }
        /// <summary>
        /// Required and non-nullable. Its JSON goes through ConversorDate, and the time part comes
        /// from the conversion below, so it is always 00:00:00.
        /// </summary>
        [Required][JsonConverter(typeof(ConversorDate))]          
        public DateTime F_albaran {
            get;
            init;
        }
        public string? Su_ref_alb {
            get;
            init;
        }

        public ProveedoresFacturasAlbaranesDameListaOkAlbaran(string p_ggalbtip_cod, int p_n_albaran, DateTime p_f_albaran, string? p_su_ref_alb) {
            Ggalbtip_cod = p_ggalbtip_cod;
            N_albaran    = p_n_albaran;
            F_albaran    = p_f_albaran;
            Su_ref_alb   = p_su_ref_alb;
        }

        /*** METODOS DE CONVERSION AL MODELO DE RESPUESTA ***/

        public static ProveedoresFacturasAlbaranesDameListaOkAlbaran? AModeloDeRespuesta(IProveedoresFacturasAlbaranesDameLista.Albaran? p_valor) {
            // F_albaran.ToDateTime(TimeOnly.MinValue) gives that date at 00:00:00. Because the
            // call has no ?., a null Albaran is the only null path.
            return p_valor is not null ? new ProveedoresFacturasAlbaranesDameListaOkAlbaran(p_valor.Ggalbtip_cod, p_valor.N_albaran, p_valor.F_albaran.ToDateTime(TimeOnly.MinValue), p_valor.Su_ref_alb) : null;
        }
    }
}
