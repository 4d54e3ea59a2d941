/*
 * Builds the response body for a successful invoice posting. AModeloDeRespuesta copies the created
 * entry's exercise code, journal code, reference number and informational message from the
 * use-case Asiento into this immutable shape. A null Asiento produces null rather than an empty
 * object.
 */
using static Dalrazo.GesDoc.Api.CasosDeUso.Abstracciones.Clientes.IClientesFacturasContabiliza;

namespace Dalrazo.GesDoc.Api.Controladores.Clientes
{
    [System.Runtime.Serialization.DataContract(Name = "ClientesFacturasContabilizaCreadoAsiento")]
    public class ClientesFacturasContabilizaCreadoAsiento
    {
        [System.ComponentModel.DataAnnotations.Required]
        public string Cfejer_cod { get; init; }
        [System.ComponentModel.DataAnnotations.Required]
        public string Cfatodiari_cod { get; init; }
        [System.ComponentModel.DataAnnotations.Required]
        public int Refer { get; init; }
        public string Mensaje_info { get; init; }

        /// <summary>
        /// The three identifying values are copied without checks. Mensaje_info is the only field
        /// not marked Required and may be null.
        /// </summary>
        public ClientesFacturasContabilizaCreadoAsiento(string p_cfejer_cod, string p_cfatodiari_cod, int p_refer, string p_mensaje_info)
        {
            Cfejer_cod = p_cfejer_cod;
            Cfatodiari_cod = p_cfatodiari_cod;
            Refer = p_refer;
            Mensaje_info = p_mensaje_info;
        }

        public static ClientesFacturasContabilizaCreadoAsiento AModeloDeRespuesta(Asiento p_valor)
        {
            if (p_valor == null) return null;

            return new ClientesFacturasContabilizaCreadoAsiento(
                p_cfejer_cod: p_valor.Cfejer_cod,
                p_cfatodiari_cod: p_valor.Cfatodiari_cod,
                p_refer: p_valor.Refer,
                p_mensaje_info: p_valor.Mensaje_info);
        }
    }
}
