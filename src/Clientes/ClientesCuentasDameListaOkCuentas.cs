/*
 * Builds the response item for the client account list. The static AModeloDeRespuesta copies a
 * use-case Cuentas record field by field into this init-only shape. Along the way it turns the
 * optional date-only drop date into a DateTime and translates the S/N flag through
 * AptesdirExtensiones into this class's own Aptesdir enum. Values are set once, by the constructor
 * or an object initializer, and cannot change afterwards.
 */
using System.Text.Json.Serialization;
using Dalrazo.CasosDeUso.Excepciones;
using static Dalrazo.GesDoc.Api.CasosDeUso.Abstracciones.Clientes.IClientesCuentasDameLista;
using Dalrazo.Jsons.Conversores;

namespace Dalrazo.GesDoc.Api.Controladores.Clientes
{
    [System.Runtime.Serialization.DataContract(Name = "ClientesCuentasDameListaOkCuentas")]
    public class ClientesCuentasDameListaOkCuentas
    {
        [System.ComponentModel.DataAnnotations.Required]
        public string Cfcta_cod { get; init; }
        public string Cfcta_nom { get; init; }
        public string Rsocial_cod { get; init; }
        public string Rsocial_nom { get; init; }
        public string Cfivalibro_cod { get; init; }
        public string Cfivalibro_des { get; init; }
        public string Cfivaclase_cod { get; init; }
        public string Cfivaclase_des { get; init; }
        /// <summary>
        /// Aptesdir is a separate enum from Cuentas.Aptesdir. The two are matched by member name in
        /// AptesdirExtensiones, not by numeric value, so reordering either enum does not change the
        /// mapping.
        /// </summary>
        public Aptesdir Aptesdir_sn { get; init; }
        public int Nivel_cta { get; init; }
        public string Contrapartida { get; init; }
        public string Contrapartida_nom { get; init; }
        /// <summary>
        /// F_baja is nullable. A source record with no drop date leaves it null, and a present date
        /// arrives with its time set to 00:00:00.
        /// </summary>
        [JsonConverter(typeof(ConversorDate))]
        public System.DateTime? F_baja { get; init; }
        public string Monedas_cod { get; init; }
        public string Rec_caja_sn { get; init; }

        /// <summary>
        /// Assigns each parameter to the property of the same name with no checks, so null or empty
        /// strings pass through unchanged.
        /// </summary>
        public ClientesCuentasDameListaOkCuentas(string p_cfcta_cod, string p_cfcta_nom, string p_rsocial_cod, string p_rsocial_nom, string p_cfivalibro_cod, string p_cfivalibro_des, string p_cfivaclase_cod, string p_cfivaclase_des, Aptesdir p_aptesdir_sn, int p_nivel_cta, string p_contrapartida, string p_contrapartida_nom, System.DateTime? p_f_baja, string p_monedas_cod, string p_rec_caja_sn)
        {
            Cfcta_cod = p_cfcta_cod;
            Cfcta_nom = p_cfcta_nom;
            Rsocial_cod = p_rsocial_cod;
            Rsocial_nom = p_rsocial_nom;
            Cfivalibro_cod = p_cfivalibro_cod;
            Cfivalibro_des = p_cfivalibro_des;
            Cfivaclase_cod = p_cfivaclase_cod;
            Cfivaclase_des = p_cfivaclase_des;
            Aptesdir_sn = p_aptesdir_sn;
            Nivel_cta = p_nivel_cta;
            Contrapartida = p_contrapartida;
            Contrapartida_nom = p_contrapartida_nom;
            F_baja = p_f_baja;
            Monedas_cod = p_monedas_cod;
            Rec_caja_sn = p_rec_caja_sn;
        }

        /// <summary>
        /// A null source gives a null item, not an exception. Otherwise no field is validated.
        /// </summary>
        public static ClientesCuentasDameListaOkCuentas AModeloDeRespuesta(Cuentas p_valor)
        {
            if (p_valor == null) return null;

            // p_aptesdir_sn takes a plain Aptesdir, so the non-nullable overload of
            // AptesdirExtensiones.AModeloDeRespuesta is the one that compiles here. F_baja, when
            // present, becomes that date at midnight (new TimeOnly() is 00:00:00) with
            // DateTimeKind.Unspecified; when absent it stays null.
            return new ClientesCuentasDameListaOkCuentas
            (
                p_cfcta_cod: p_valor.Cfcta_cod,
                p_cfcta_nom: p_valor.Cfcta_nom,
                p_rsocial_cod: p_valor.Rsocial_cod,
                p_rsocial_nom: p_valor.Rsocial_nom,
                p_cfivalibro_cod: p_valor.Cfivalibro_cod,
                p_cfivalibro_des: p_valor.Cfivalibro_des,
                p_cfivaclase_cod: p_valor.Cfivaclase_cod,
                p_cfivaclase_des: p_valor.Cfivaclase_des,
                p_aptesdir_sn: AptesdirExtensiones.AModeloDeRespuesta(p_valor.Aptesdir_sn),
                p_nivel_cta: p_valor.Nivel_cta,
                p_contrapartida: p_valor.Contrapartida,
                p_contrapartida_nom: p_valor.Contrapartida_nom,
                p_f_baja: p_valor.F_baja.HasValue ? p_valor.F_baja.Value.ToDateTime(new System.TimeOnly()) : null,
                p_monedas_cod: p_valor.Monedas_cod,
                p_rec_caja_sn: p_valor.Rec_caja_sn
            );
        }

        /// <summary>
        /// S and N keep the numeric values 0 and 1. The EnumMember values give the text S or N to
        /// serializers that read EnumMember, such as DataContract serialization.
        /// </summary>
        [JsonConverter(typeof(JsonStringEnumMemberConverter))]
        [System.Runtime.Serialization.DataContract(Name = "ClientesCuentasDameListaOkCuentasAptesdir")]
        public enum Aptesdir
        {
            [System.Runtime.Serialization.EnumMember(Value = "S")]
            S = 0,
            [System.Runtime.Serialization.EnumMember(Value = "N")]
            N = 1
        }

        public static class AptesdirExtensiones
        {
            /// <summary>
            /// Maps by member name, so Cuentas.Aptesdir.N yields Aptesdir.N. Any other value, for
            /// example an integer cast to Cuentas.Aptesdir, throws ParametrosIncorrectosException
            /// instead of yielding an undefined response value.
            /// </summary>
            public static Aptesdir AModeloDeRespuesta(Cuentas.Aptesdir p_valor)
            {
                switch (p_valor)
                {
                    case Cuentas.Aptesdir.S: return Aptesdir.S;
                    case Cuentas.Aptesdir.N: return Aptesdir.N;
                    default: throw new ParametrosIncorrectosException();
                }
            }

            /// <summary>
            /// Same mapping for an optional flag. Null returns null before the switch, so only a
            /// non-null value that is neither S nor N reaches the throwing default.
            /// </summary>
            public static Aptesdir? AModeloDeRespuesta(Cuentas.Aptesdir? p_valor)
            {
                if (p_valor == null) return null;

                switch (p_valor.Value)
                {
                    case Cuentas.Aptesdir.S: return Aptesdir.S;
                    case Cuentas.Aptesdir.N: return Aptesdir.N;
                    default: throw new ParametrosIncorrectosException();
                }
            }
        }
    }
}
