#pragma warning disable 1591

using Dalrazo.CasosDeUso.Excepciones;
using Dalrazo.GesDoc.Api.CasosDeUso.Abstracciones.Proveedores;
using Dalrazo.Jsons.Conversores;

using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;


namespace Dalrazo.GesDoc.Api.Controladores.Proveedores {
    [DataContract(Name = "ProveedoresCuentasDameListaOkCuentas")] public class ProveedoresCuentasDameListaOkCuentas {
        /// <summary>
        /// The contract name carries the outer class name as a prefix, so it differs from the bare
        /// type name Aptesdir. JSON for this enum is routed through JsonStringEnumMemberConverter.
        /// </summary>
        [DataContract(Name = "ProveedoresCuentasDameListaOkCuentasAptesdir")]
        [JsonConverter(typeof(JsonStringEnumMemberConverter))]
        public enum Aptesdir {
            /// <summary>
            /// Each member's EnumMember value equals its name, so any text form taken from
            /// EnumMember matches the C# name. Reordering the members changes their numeric values
            /// (S is 0, N is 1), not their text.
            /// </summary>
            [EnumMember(Value = "S")] S, [EnumMember(Value = "N")] N
        }

        /*** PROPIEDADES A NIVEL DE CONTRATO DE SALIDA ***/

        [Required] public string  Cfcta_cod                                    { get; init; }
        public            string? Cfcta_nom                                    { get; init; }
        public            string? Rsocial_cod                                  { get; init; }
        public            string? Rsocial_nom                                  { get; init; }
        public            string? Cfivalibro_cod                               { get; init; }
        public            string? Cfivalibro_des                               { get; init; }
        public            string? Cfivaclase_cod                               { get; init; }
        public            string? Cfivaclase_des                               { get; init; }
        /// <summary>
        /// Not nullable, so every instance holds S or N. A source value outside those two throws
        /// inside AptesdirExtensiones before the constructor runs.
        /// </summary>
        public            Aptesdir Aptesdir_sn                                 { get; init; }
        public            int Nivel_cta                                        { get; init; }
        public            string? Contrapartida                                { get; init; }
        public            string? Contrapartida_nom                            { get; init; }
        /// <summary>
        /// The value goes through ConversorDate in JSON. A null from the source stays null here
        /// because the conversion uses ?. on F_baja.
        /// </summary>
        [JsonConverter(typeof(ConversorDate))]
        public            DateTime? F_baja                                     { get; init; }
        public            string? Monedas_cod                                  { get; init; }
        public            string? Rec_caja_sn                                  { get; init; }

        /// <summary>
        /// Parameters follow the property order, and AModeloDeRespuesta passes them positionally.
        /// Adding or moving a field means changing both in step, or values of the same type can
        /// silently land in the wrong property.
        /// </summary>
        public ProveedoresCuentasDameListaOkCuentas(
            string p_cfcta_cod, string? p_cfcta_nom, string? p_rsocial_cod, string? p_rsocial_nom, string? p_cfivalibro_cod, string? p_cfivalibro_des, string? p_cfivaclase_cod,
            string? p_cfivaclase_des, Aptesdir p_aptesdir_sn, int p_nivel_cta, string? p_contrapartida, string? p_contrapartida_nom, DateTime? p_f_baja, string? p_monedas_cod, string? p_rec_caja_sn) {
            Cfcta_cod         = p_cfcta_cod;
            Cfcta_nom         = p_cfcta_nom;
            Rsocial_cod       = p_rsocial_cod;
            Rsocial_nom       = p_rsocial_nom;
            Cfivalibro_cod    = p_cfivalibro_cod;
            Cfivalibro_des    = p_cfivalibro_des;
            Cfivaclase_cod    = p_cfivaclase_cod;
            Cfivaclase_des    = p_cfivaclase_des;
            Aptesdir_sn       = p_aptesdir_sn;
            Nivel_cta         = p_nivel_cta;
            Contrapartida     = p_contrapartida;
            Contrapartida_nom = p_contrapartida_nom;
            F_baja            = p_f_baja;
            Monedas_cod       = p_monedas_cod;
            Rec_caja_sn       = p_rec_caja_sn;
        }

        /*** METODOS DE CONVERSION AL MODELO DE RESPUESTA ***/

        public static ProveedoresCuentasDameListaOkCuentas? AModeloDeRespuesta(IProveedoresCuentasDameLista.Cuentas? p_valor) {
            // Null in gives null out, with no exception. F_baja?.ToDateTime(TimeOnly.MinValue)
            // turns a date into that same day at 00:00:00, and a null date stays null.
            return p_valor is not null
                       ? new ProveedoresCuentasDameListaOkCuentas(
                           p_valor.Cfcta_cod, p_valor.Cfcta_nom, p_valor.Rsocial_cod, p_valor.Rsocial_nom, p_valor.Cfivalibro_cod, p_valor.Cfivalibro_des, p_valor.Cfivaclase_cod,
                           p_valor.Cfivaclase_des, AptesdirExtensiones.AModeloDeRespuesta(p_valor.Aptesdir_sn), p_valor.Nivel_cta, p_valor.Contrapartida, p_valor.Contrapartida_nom,
                           p_valor.F_baja?.ToDateTime(TimeOnly.MinValue), p_valor.Monedas_cod, p_valor.Rec_caja_sn)
                       : null;
        }

        /// <summary>
        /// Two overloads share one name. The compiler picks by whether the argument is nullable,
        /// and the constructor call above needs the non-nullable result.
        /// </summary>
        public static class AptesdirExtensiones {
            /// <summary>
            /// S maps to S and N maps to N. Any other value, such as an integer cast to the enum
            /// outside its defined members, throws ParametrosIncorrectosException instead of
            /// returning a default.
            /// </summary>
            public static Aptesdir AModeloDeRespuesta(IProveedoresCuentasDameLista.Cuentas.Aptesdir p_valor) {
                return p_valor switch {
                           IProveedoresCuentasDameLista.Cuentas.Aptesdir.S => Aptesdir.S,
                           IProveedoresCuentasDameLista.Cuentas.Aptesdir.N => Aptesdir.N,
                           _                                               => throw new ParametrosIncorrectosException()
                       };
            }

            /// <summary>
            /// Same mapping as above but keeps absence: null returns null. Only a
            /// defined-but-unmatched value reaches the throwing arm.
            /// </summary>
            public static Aptesdir? AModeloDeRespuesta(IProveedoresCuentasDameLista.Cuentas.Aptesdir? p_valor) {
                return p_valor switch {
                           IProveedoresCuentasDameLista.Cuentas.Aptesdir.S => Aptesdir.S,
                           IProveedoresCuentasDameLista.Cuentas.Aptesdir.N => Aptesdir.N,
                           null                                            => null,
                           _                                               => throw new ParametrosIncorrectosException()
                       };
            }
        }
    }
}
