/*
 * Builds the response item for the client tax account list. AModeloDeRespuesta copies the four
 * code and description strings from a use-case Cuentas record into this immutable shape and
 * returns null for a null source. Nothing is checked or reformatted, so empty or null descriptions
 * reach the response as they are.
 */
using static Dalrazo.GesDoc.Api.CasosDeUso.Abstracciones.Clientes.IClientesCuentasImpuestosDameLista;

namespace Dalrazo.GesDoc.Api.Controladores.Clientes
{
    [System.Runtime.Serialization.DataContract(Name = "ClientesCuentasImpuestosDameListaOkCuentas")]
    public class ClientesCuentasImpuestosDameListaOkCuentas
    {
        /// <summary>
        /// Marked Required in the contract, but neither the constructor nor the mapping checks it,
        /// so a null code is copied as null.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Required]
        public string Cfivatimpu_cod { get; init; }
        public string Cfivatimpu_des { get; init; }
        public string Cfivatip_cod { get; init; }
        public string Cfivatip_des { get; init; }

        public ClientesCuentasImpuestosDameListaOkCuentas(string p_cfivatimpu_cod, string p_cfivatimpu_des, string p_cfivatip_cod, string p_cfivatip_des)
        {
            Cfivatimpu_cod = p_cfivatimpu_cod;
            Cfivatimpu_des = p_cfivatimpu_des;
            Cfivatip_cod = p_cfivatip_cod;
            Cfivatip_des = p_cfivatip_des;
        }

        public static ClientesCuentasImpuestosDameListaOkCuentas AModeloDeRespuesta(Cuentas p_valor)
        {
            if (p_valor == null) return null;

            return new ClientesCuentasImpuestosDameListaOkCuentas(
                p_cfivatimpu_cod: p_valor.Cfivatimpu_cod,
                p_cfivatimpu_des: p_valor.Cfivatimpu_des,
                p_cfivatip_cod: p_valor.Cfivatip_cod,
                p_cfivatip_des: p_valor.Cfivatip_des);
        }
    }
}
