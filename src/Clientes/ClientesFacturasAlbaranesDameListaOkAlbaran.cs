/*
 * Builds the response item for delivery notes tied to client invoices. AModeloDeRespuesta turns a
 * use-case Albaran into this immutable shape. It copies the note type, number and reference as
 * they are and widens the date-only note date to a DateTime. A null Albaran yields null.
 */
using static Dalrazo.GesDoc.Api.CasosDeUso.Abstracciones.Clientes.IClientesFacturasAlbaranesDameLista;
using Dalrazo.Jsons.Conversores;
using System.Text.Json.Serialization;

namespace Dalrazo.GesDoc.Api.Controladores.Clientes
{
    [System.Runtime.Serialization.DataContract(Name = "ClientesFacturasAlbaranesDameListaOkAlbaran")]
    public class ClientesFacturasAlbaranesDameListaOkAlbaran
    {
        [System.ComponentModel.DataAnnotations.Required]
        public string Ggalbtip_cod { get; init; }
        [System.ComponentModel.DataAnnotations.Required]
        public int N_albaran { get; init; }
        [System.ComponentModel.DataAnnotations.Required]
        [JsonConverter(typeof(ConversorDate))]
        public System.DateTime F_albaran { get; init; }
        public string Su_ref_alb { get; init; }

        public ClientesFacturasAlbaranesDameListaOkAlbaran(string p_ggalbtip_cod, int p_n_albaran, System.DateTime p_f_albaran, string p_su_ref_alb)
        {
            Ggalbtip_cod = p_ggalbtip_cod;
            N_albaran = p_n_albaran;
            F_albaran = p_f_albaran;
            Su_ref_alb = p_su_ref_alb;
        }

        public static ClientesFacturasAlbaranesDameListaOkAlbaran AModeloDeRespuesta(Albaran p_valor)
        {
            if (p_valor == null) return null;

            // F_albaran is not nullable on either side, so the conversion always runs. The source
            // date becomes that day at 00:00:00 with DateTimeKind.Unspecified.
            return new ClientesFacturasAlbaranesDameListaOkAlbaran(
                p_ggalbtip_cod: p_valor.Ggalbtip_cod,
                p_n_albaran: p_valor.N_albaran,
                p_f_albaran: p_valor.F_albaran.ToDateTime(new System.TimeOnly()),
                p_su_ref_alb: p_valor.Su_ref_alb);
        }
    }
}
