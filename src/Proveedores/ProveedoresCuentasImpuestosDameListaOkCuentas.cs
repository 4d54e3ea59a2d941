/*
 * Turns one IProveedoresCuentasImpuestosDameLista.Cuentas row into the response shape by copying
 * its four values unchanged. AModeloDeRespuesta is the only entry point and maps null to null.
 * Only Cfivatimpu_cod is marked Required.
 */
#pragma warning disable 1591

using Dalrazo.GesDoc.Api.CasosDeUso.Abstracciones.Proveedores;
using Dalrazo.Jsons.Conversores;

using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;


namespace Dalrazo.GesDoc.Api.Controladores.Proveedores {
    [DataContract(Name = "ProveedoresCuentasImpuestosDameListaOkCuentas")] public class ProveedoresCuentasImpuestosDameListaOkCuentas {
        /*** PROPIEDADES A NIVEL DE CONTRATO DE SALIDA ***/

        [Required] public string  Cfivatimpu_cod { get; init; }
        public            string? Cfivatimpu_des { get; init; }
        public            string? Cfivatip_cod   { get; init; }
        public            string? Cfivatip_des   { get; init; }

        /// <summary>
        /// Argument order matches the positional call in AModeloDeRespuesta, so a change here must
        /// be mirrored there.
        /// </summary>
        public ProveedoresCuentasImpuestosDameListaOkCuentas(string p_cfivatimpu_cod, string? p_cfivatimpu_des, string? p_cfivatip_cod, string? p_cfivatip_des) {
            Cfivatimpu_cod = p_cfivatimpu_cod;
            Cfivatimpu_des = p_cfivatimpu_des;
            Cfivatip_cod   = p_cfivatip_cod;
            Cfivatip_des   = p_cfivatip_des;
        }

        /*** METODOS DE CONVERSION AL MODELO DE RESPUESTA ***/

        public static ProveedoresCuentasImpuestosDameListaOkCuentas? AModeloDeRespuesta(IProveedoresCuentasImpuestosDameLista.Cuentas? p_valor) {
            // A null row yields null. Otherwise the values are copied as-is, with no trimming or
            // conversion, so a null description stays null.
            return p_valor is not null ? new ProveedoresCuentasImpuestosDameListaOkCuentas(p_valor.Cfivatimpu_cod, p_valor.Cfivatimpu_des, p_valor.Cfivatip_cod, p_valor.Cfivatip_des) : null;
        }
    }
}
