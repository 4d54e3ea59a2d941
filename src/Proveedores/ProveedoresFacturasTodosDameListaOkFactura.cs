/*
 * Maps one IProveedoresFacturasTodosDameLista.Factura row to the response shape. It has the same
 * fields as ProveedoresFacturasDameListaOkFactura plus the required Rsocial_cod and its nullable
 * Rsocial_nom. AModeloDeRespuesta returns null for a null row and otherwise passes all 24 values
 * positionally to the constructor. F_factura and Fecha_mod become DateTime values at midnight, and
 * JSON output for both goes through ConversorDate. Everything else is copied unchanged.
 */
#pragma warning disable 1591

using Dalrazo.GesDoc.Api.CasosDeUso.Abstracciones.Proveedores;
using Dalrazo.Jsons.Conversores;

using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;


namespace Dalrazo.GesDoc.Api.Controladores.Proveedores {
    [DataContract(Name = "ProveedoresFacturasTodosDameListaOkFactura")] public class ProveedoresFacturasTodosDameListaOkFactura {
        /*** PROPIEDADES A NIVEL DE CONTRATO DE SALIDA ***/

        [Required]          public string Factutipo_cod { get; init; }
        [Required]          public int    N_factura    { get; init; }
        [Required][JsonConverter(typeof(ConversorDate))]public DateTime F_factura {
            get;
            init;
        }
        public            string? S_factura     { get; init; }
        /// <summary>
        /// Required text: null or empty fails DataAnnotations validation, while Rsocial_nom next to
        /// it may be null.
        /// </summary>
        [Required]          public string Rsocial_cod    { get; init; }
        public            string? Rsocial_nom    { get; init; }
        [Required]          public string Cfivaclase_cod { get; init; }
        public            string? Cfivaclase_des { get; init; }
        /// <summary>
        /// Non-nullable decimals: a missing source amount cannot be shown as null here, and values
        /// are copied without rounding.
        /// </summary>
        public            decimal I_monext       { get; init; }
        public            decimal I_pdtmonext    { get; init; }
        [Required]          public string Monedas_cod { get; init; }
        public            decimal I_monemp          { get; init; }
        public            decimal I_pdtmonemp       { get; init; }
        public            string? Histor_sn         { get; init; }
        public            string? Cfcta_cod         { get; init; }
        public            string? Cfcta_nom         { get; init; }
        public            string? Contabilizada     { get; init; }
        public            string? Cfejerc_cod       { get; init; }
        public            string? Cfatodiari_cod    { get; init; }
        /// <summary>
        /// Nullable integers, together with Ggclipr_cod, pass null through as null.
        /// </summary>
        public            int?   Cfatocab_refer     { get; init; }
        public            int?   Cfatolin_linea     { get; init; }
        public            int?   Ggclipr_cod        { get; init; }
        public            string? Ggclipr_nom       { get; init; }
        /// <summary>
        /// Holds the source date at 00:00:00, and is required and serialized through ConversorDate,
        /// the same as F_factura.
        /// </summary>
        [Required][JsonConverter(typeof(ConversorDate))]public DateTime Fecha_mod {
            get;
            init;
        }

        /// <summary>
        /// The 24 parameters follow property order, with Rsocial_cod and Rsocial_nom in fifth and
        /// sixth place. AModeloDeRespuesta relies on that order, and neighbouring values of the
        /// same type would still compile if swapped.
        /// </summary>
        public ProveedoresFacturasTodosDameListaOkFactura(
            string p_factutipo_cod, int p_n_factura, DateTime p_f_factura, string? p_s_factura, string p_rsocial_cod, string? p_rsocial_nom, string p_cfivaclase_cod, string? p_cfivaclase_des,
            decimal p_i_monext, decimal p_i_pdtmonext, string p_monedas_cod, decimal p_i_monemp, decimal p_i_pdtmonemp, string? p_histor_sn, string? p_cfcta_cod, string? p_cfcta_nom,
            string? p_contabilizada, string? p_cfejerc_cod, string? p_cfatodiari_cod, int? p_cfatocab_refer, int? p_cfatolin_linea, int? p_ggclipr_cod, string? p_ggclipr_nom, DateTime p_fecha_mod) {
            Factutipo_cod    = p_factutipo_cod;
            N_factura        = p_n_factura;
            F_factura        = p_f_factura;
            S_factura        = p_s_factura;
            Rsocial_cod      = p_rsocial_cod;
            Rsocial_nom      = p_rsocial_nom;
            Cfivaclase_cod   = p_cfivaclase_cod;
            Cfivaclase_des   = p_cfivaclase_des;
            I_monext         = p_i_monext;
            I_pdtmonext      = p_i_pdtmonext;
            Monedas_cod      = p_monedas_cod;
            I_monemp         = p_i_monemp;
            I_pdtmonemp      = p_i_pdtmonemp;
            Histor_sn        = p_histor_sn;
            Cfcta_cod        = p_cfcta_cod;
            Cfcta_nom        = p_cfcta_nom;
            Contabilizada    = p_contabilizada;
            Cfejerc_cod      = p_cfejerc_cod;
            Cfatodiari_cod   = p_cfatodiari_cod;
            Cfatocab_refer   = p_cfatocab_refer;
            Cfatolin_linea   = p_cfatolin_linea;
            Ggclipr_cod      = p_ggclipr_cod;
            Ggclipr_nom      = p_ggclipr_nom;
            Fecha_mod        = p_fecha_mod;
        }

        /*** METODOS DE CONVERSION AL MODELO DE RESPUESTA ***/

        public static ProveedoresFacturasTodosDameListaOkFactura? AModeloDeRespuesta(IProveedoresFacturasTodosDameLista.Factura? p_valor) {
            // Null in gives null out. Both dates go through ToDateTime(TimeOnly.MinValue), so any
            // date becomes that day at 00:00:00, and all other values are copied as given.
            return p_valor is not null
                       ? new ProveedoresFacturasTodosDameListaOkFactura(
                           p_valor.Factutipo_cod, p_valor.N_factura, p_valor.F_factura.ToDateTime(TimeOnly.MinValue), p_valor.S_factura, p_valor.Rsocial_cod, p_valor.Rsocial_nom, p_valor.Cfivaclase_cod,
                           p_valor.Cfivaclase_des, p_valor.I_monext, p_valor.I_pdtmonext, p_valor.Monedas_cod, p_valor.I_monemp, p_valor.I_pdtmonemp, p_valor.Histor_sn, p_valor.Cfcta_cod,
                           p_valor.Cfcta_nom, p_valor.Contabilizada, p_valor.Cfejerc_cod, p_valor.Cfatodiari_cod, p_valor.Cfatocab_refer, p_valor.Cfatolin_linea, p_valor.Ggclipr_cod,
                           p_valor.Ggclipr_nom, p_valor.Fecha_mod.ToDateTime(TimeOnly.MinValue)
                       )
                       : null;
        }
    }
}
