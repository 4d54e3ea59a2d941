/*
 * Maps one IProveedoresCuentasDameFicha.Cuentas into a response object, copying most fields
 * unchanged. F_baja, a nullable day-only date, becomes a nullable DateTime at midnight.
 * Aptesdir_sn is translated from the use-case enum to the nested Aptesdir enum through
 * AptesdirExtensiones. That translation throws ParametrosIncorrectosException for any value other
 * than S or N, so an unknown source value fails the whole mapping instead of producing a model.
 */
using Dalrazo.CasosDeUso.Excepciones;
using Dalrazo.GesDoc.Api.CasosDeUso.Abstracciones.Proveedores;
using Dalrazo.Jsons.Conversores;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;

namespace Dalrazo.GesDoc.Api.Controladores.Proveedores;

[DataContract(Name = "ProveedoresCuentasDameFichaOkCuentas")]
public class ProveedoresCuentasDameFichaOkCuentas
{
    [Required]
    public string Cfcta_cod { get; init; }

    public string Cfcta_nom { get; init; }

    public string Rsocial_cod { get; init; }

    public string Rsocial_nom { get; init; }

    public string Cfivalibro_cod { get; init; }

    public string Cfivalibro_des { get; init; }

    public string Cfivaclase_cod { get; init; }

    public string Cfivaclase_des { get; init; }

    /// <summary>
    /// Exposed as the nested enum, which JsonStringEnumMemberConverter writes as its EnumMember
    /// text, "S" or "N", rather than as a number.
    /// </summary>
    public Aptesdir Aptesdir_sn { get; init; }

    public int Nivel_cta { get; init; }

    public string Contrapartida { get; init; }

    public string Contrapartida_nom { get; init; }

    /// <summary>
    /// A record without a value keeps null here, because the mapper converts F_baja with ?. instead
    /// of reading it directly.
    /// </summary>
    [JsonConverter(typeof(ConversorDate))]
    public DateTime? F_baja { get; init; }

    public string Monedas_cod { get; init; }

    public string Rec_caja_sn { get; init; }

    public ProveedoresCuentasDameFichaOkCuentas(
        string p_cfcta_cod, string p_cfcta_nom, string p_rsocial_cod, string p_rsocial_nom, string p_cfivalibro_cod, string p_cfivalibro_des, string p_cfivaclase_cod, string p_cfivaclase_des, Aptesdir p_aptesdir_sn, int p_nivel_cta,
        string p_contrapartida, string p_contrapartida_nom, DateTime? p_f_baja, string p_monedas_cod, string p_rec_caja_sn)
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

    public static ProveedoresCuentasDameFichaOkCuentas AModeloDeRespuesta(IProveedoresCuentasDameFicha.Cuentas p_valor)
    {
        if (p_valor is null)
        {
            return null;
        }
        else
        {
            // The non-nullable AptesdirExtensiones overload is chosen here, since its result must
            // fit the constructor's non-nullable Aptesdir parameter. For F_baja, ?. keeps a null
            // date null, and a date D becomes D at 00:00:00.
            return new ProveedoresCuentasDameFichaOkCuentas(
                p_valor.Cfcta_cod,
                p_valor.Cfcta_nom,
                p_valor.Rsocial_cod,
                p_valor.Rsocial_nom,
                p_valor.Cfivalibro_cod,
                p_valor.Cfivalibro_des,
                p_valor.Cfivaclase_cod,
                p_valor.Cfivaclase_des,
                AptesdirExtensiones.AModeloDeRespuesta(p_valor.Aptesdir_sn),
                p_valor.Nivel_cta,
                p_valor.Contrapartida,
                p_valor.Contrapartida_nom,
                p_valor.F_baja?.ToDateTime(TimeOnly.MinValue),
                p_valor.Monedas_cod,
                p_valor.Rec_caja_sn);
        }
    }

    /// <summary>
    /// This nested enum and the use-case enum are separate types. Values are translated member by
    /// member rather than by numeric value, so reordering either enum does not change the mapping.
    /// </summary>
    [DataContract(Name = "ProveedoresCuentasDameFichaOkCuentasAptesdir"), JsonConverter(typeof(JsonStringEnumMemberConverter))]
    public enum Aptesdir
    {
        [EnumMember(Value = "S")]
        S,

        [EnumMember(Value = "N")]
        N
    }

    public static class AptesdirExtensiones
    {
        /// <summary>
        /// Maps S to S and N to N. The default branch throws ParametrosIncorrectosException, and
        /// that is also where a numeric value outside the declared members, such as a cast of 7,
        /// ends up.
        /// </summary>
        public static Aptesdir AModeloDeRespuesta(IProveedoresCuentasDameFicha.Cuentas.Aptesdir p_valor)
        {
            switch (p_valor)
            {
                case IProveedoresCuentasDameFicha.Cuentas.Aptesdir.S:
                    return Aptesdir.S;
                case IProveedoresCuentasDameFicha.Cuentas.Aptesdir.N:
                    return Aptesdir.N;
                default:
                    throw new ParametrosIncorrectosException();
            }
        }

        /// <summary>
        /// Variant for an optional value: null returns null before the switch, and any present
        /// value follows the same S/N rule and exception as the non-nullable overload.
        /// </summary>
        public static Aptesdir? AModeloDeRespuesta(IProveedoresCuentasDameFicha.Cuentas.Aptesdir? p_valor)
        {
            if (p_valor.HasValue == false)
            {
                return null;
            }

            switch (p_valor.Value)
            {
                case IProveedoresCuentasDameFicha.Cuentas.Aptesdir.S:
                    return Aptesdir.S;
                case IProveedoresCuentasDameFicha.Cuentas.Aptesdir.N:
                    return Aptesdir.N;
                default:
                    throw new ParametrosIncorrectosException();
            }
        }
    }
}
