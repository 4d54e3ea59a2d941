/*
 * Copies one IProveedoresFacturasImpuestosDameLista.Impuesto row into the response shape.
 * AModeloDeRespuesta returns null for a null row and otherwise hands all twelve values, unchanged,
 * to the constructor in declaration order. Codes and two amounts are marked Required. The two
 * amounts ending in monext are nullable and keep null as given. No value is computed here:
 * I_ivamonemp is copied from the source, not derived from I_basmonemp and Pj_iva.
 */
#pragma warning disable 1591

using Dalrazo.GesDoc.Api.CasosDeUso.Abstracciones.Proveedores;

using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;


namespace Dalrazo.GesDoc.Api.Controladores.Proveedores {
    [DataContract(Name = "ProveedoresFacturasImpuestosDameListaOkImpuesto")] public class ProveedoresFacturasImpuestosDameListaOkImpuesto {
        /*** PROPIEDADES A NIVEL DE CONTRATO DE SALIDA ***/

        [Required] public string  Empgrupo_cod       { get; init; }
        [Required] public string  Emp_cod            { get; init; }
        [Required] public string  Cfivatimpu_cod     { get; init; }
        public            string? Cfivatimpu_des     { get; init; }
        [Required] public string  Cfivatip_cod       { get; init; }
        public            string? Cfivatip_des       { get; init; }
        /// <summary>
        /// Required on a decimal never fails validation, because the value cannot be null, so 0
        /// passes.
        /// </summary>
        [Required] public decimal I_basmonemp        { get; init; }
        [Required] public decimal Pj_iva             { get; init; }
        public            decimal I_ivamonemp        { get; init; }
        /// <summary>
        /// Nullable amounts, so null from the source stays null instead of becoming 0.
        /// </summary>
        public            decimal? I_basmonext       { get; init; }
        public            decimal? I_ivamonext       { get; init; }
        public            string? Tipo_n_exenta_sii {
            get;
            init;
        }
        /// <summary>
        /// Parameter order must match the positional call in AModeloDeRespuesta. The decimals sit
        /// side by side and would compile even if swapped.
        /// </summary>
        public ProveedoresFacturasImpuestosDameListaOkImpuesto(
            string p_empgrupo_cod, string p_emp_cod, string p_cfivatimpu_cod, string? p_cfivatimpu_des, string p_cfivatip_cod, string? p_cfivatip_des, decimal p_i_basmonemp, decimal p_pj_iva, decimal p_i_ivamonemp,
            decimal? p_i_basmonext, decimal? p_i_ivamonext, string? p_tipo_n_exenta_sii) {
            Empgrupo_cod       = p_empgrupo_cod;
            Emp_cod            = p_emp_cod;
            Cfivatimpu_cod     = p_cfivatimpu_cod;
            Cfivatimpu_des     = p_cfivatimpu_des;
            Cfivatip_cod       = p_cfivatip_cod;
            Cfivatip_des       = p_cfivatip_des;
            I_basmonemp        = p_i_basmonemp;
            Pj_iva             = p_pj_iva;
            I_ivamonemp        = p_i_ivamonemp;
            I_basmonext        = p_i_basmonext;
            I_ivamonext        = p_i_ivamonext;
            Tipo_n_exenta_sii = p_tipo_n_exenta_sii;
        }

        /*** METODOS DE CONVERSION AL MODELO DE RESPUESTA ***/

        public static ProveedoresFacturasImpuestosDameListaOkImpuesto? AModeloDeRespuesta(IProveedoresFacturasImpuestosDameLista.Impuesto? p_valor) {
            // A null row gives null. Otherwise every amount and code is passed through as-is, with
            // no rounding or recalculation.
            return p_valor is not null
                       ? new ProveedoresFacturasImpuestosDameListaOkImpuesto(
                           p_valor.Empgrupo_cod, p_valor.Emp_cod, p_valor.Cfivatimpu_cod, p_valor.Cfivatimpu_des, p_valor.Cfivatip_cod, p_valor.Cfivatip_des, p_valor.I_basmonemp,
                           p_valor.Pj_iva, p_valor.I_ivamonemp, p_valor.I_basmonext, p_valor.I_ivamonext, p_valor.Tipo_n_exenta_sii
                       )
                       : null;
        }
    }
}
