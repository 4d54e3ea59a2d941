using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using Dalrazo.CasosDeUso.Excepciones;
using Dalrazo.GesDoc.Api.CasosDeUso.Abstracciones.Clientes;

namespace Dalrazo.GesDoc.Api.Controladores.Clientes;
///<summary>
/// Respuesta Ok del EndPoint <see cref="ClientesCuentasFichaControlador"/>
///</summary>
/// <param name="p_cfcta_cod">Código de la cuenta</param>
/// <param name="p_cfcta_nom">Descripción de la cuenta</param>
/// <param name="p_rsocial_cod">Código de la entidad</param>
/// <param name="p_rsocial_nom">Denominación de la entidad</param>
/// <param name="p_cfivalibro_cod"> Código del libro de IVA</param>
/// <param name="p_cfivalibro_des"> Descripción del código de IVA</param>
/// <param name="p_cfivaclase_cod"> Código de la clase del libro de IVA</param>
/// <param name="p_cfivaclase_des"> Descripción de la clase del libro de IVA</param>
/// <param name="p_aptesdir_sn"> Directa</param>
/// <param name="p_nivel_cta"> Nivel cuenta</param>
/// <param name="p_contrapartida"> Cuenta regla de contrapartida</param>
/// <param name="p_contrapartida_nom"> Descripción de la cuenta regla de contrapartida</param>
/// <param name="p_f_baja"> Fecha de baja de la cuenta</param>
/// <param name="p_monedas_cod"> Moneda de la cuenta regla</param>
/// <param name="p_rec_caja_sn"> Recurso de caja</param>
[DataContract(Name = "ClientesCuentasDameFichaOkCuentas")]
public class ClientesCuentasDameFichaOkCuentas(
    string p_cfcta_cod,
    string? p_cfcta_nom,
    string? p_rsocial_cod,
    string? p_rsocial_nom,
    string? p_cfivalibro_cod,
    string? p_cfivalibro_des,
    string? p_cfivaclase_cod,
    string? p_cfivaclase_des,
    ClientesCuentasDameFichaOkCuentas.Aptesdir p_aptesdir_sn,
    int p_nivel_cta,
    string? p_contrapartida,
    string? p_contrapartida_nom,
    DateTime? p_f_baja,
    string? p_monedas_cod,
    string? p_rec_caja_sn)
{
    /// <summary>
    /// Este tipo enum permite conocer si la cuenta permite directa.
    /// </summary>
    [DataContract(Name = "ClientesCuentasDameFichaOkCuentasAptesdir")]
    [JsonConverter(typeof(JsonStringEnumMemberConverter))]
    public enum Aptesdir
    {
        ///<summary> Sí</summary
        /// <example> S </example>
        [EnumMember(Value = "S")]
        S,
        ///<summary> No</summary
        /// <example> N</example>
        [EnumMember(Value = "N")]
        N
    }

    ///<summary>Código de la cuenta</summary
    /// <example> C100000 </example>
    [Required]
    public string Cfcta_cod { get; init; } = p_cfcta_cod;

    ///<summary>Descripción de la cuenta</summary
    /// <example> Clientes </example>
    public string? Cfcta_nom { get; init; } = p_cfcta_nom;

    ///<summary>Código de la entidad</summary
    /// <example> E14 </example>
    public string? Rsocial_cod { get; init; } = p_rsocial_cod;

    ///<summary>Denominación de la entidad</summary
    /// <example> Empresa 14</example>
    public string? Rsocial_nom { get; init; } = p_rsocial_nom;

    ///<summary> Código del libro de IVA</summary
    /// <example> I2 </example>
    public string? Cfivalibro_cod { get; init; } = p_cfivalibro_cod;

    ///<summary> Descripción del código de IVA</summary
    /// <example> Iva Soportado</example>
    public string? Cfivalibro_des { get; init; } = p_cfivalibro_des;

    ///<summary> Código de la clase del libro de IVA</summary
    /// <example> E </example>
    public string? Cfivaclase_cod { get; init; } = p_cfivaclase_cod;

    ///<summary> Descripción de la clase del libro de IVA</summary
    /// <example> EJERCICIO AC</example>
    public string? Cfivaclase_des { get; init; } = p_cfivaclase_des;

    ///<summary> Directa</summary
    /// <example> S </example>
    public Aptesdir Aptesdir_sn { get; init; } = p_aptesdir_sn;

    ///<summary> Nivel cuenta</summary
    /// <example> 2 </example>
    public int Nivel_cta { get; init; } = p_nivel_cta;

    ///<summary> Cuenta regla de contrapartida</summary
    /// <example> C1 </example>
    public string? Contrapartida { get; init; } = p_contrapartida;

    ///<summary> Descripción de la cuenta regla de contrapartida</summary
    /// <example> Clientes Derecho Admón</example>
    public string? Contrapartida_nom { get; init; } = p_contrapartida_nom;

    ///<summary> Fecha de baja de la cuenta</summary
    /// <example> 2024-04-01 </example>
    [JsonConverter(typeof(Dalrazo.Jsons.Conversores.ConversorDate))]
    public DateTime? F_baja { get; init; } = p_f_baja;

    ///<summary> Moneda de la cuenta regla</summary
    /// <example> E</example>
    public string? Monedas_cod { get; init; } = p_monedas_cod;

    ///<summary> Recurso de caja</summary
    /// <example> N</example>
    public string? Rec_caja_sn { get; init; } = p_rec_caja_sn;

    /// <summary>
    /// Método que traduce un Clientes.Cuentas a un ClientesCuentasDameFichaOkCuentas.
    /// </summary>
    /// <param name="p_valor"></param>
    /// <returns></returns>
    public static ClientesCuentasDameFichaOkCuentas? AModeloDeRespuesta(IClientesCuentasDameFicha.Cuentas? p_valor)
        => p_valor != null
        ? new ClientesCuentasDameFichaOkCuentas(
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
              p_valor.F_baja.HasValue ? p_valor.F_baja.Value.ToDateTime(default) : null,
              p_valor.Monedas_cod,
              p_valor.Rec_caja_sn)
        : null;

    /// <summary>
    /// Contiene los métodos que traducen las enumeraciones de esta clase.
    /// </summary>
    public static class AptesdirExtensiones
    {
        #region ClientesCuentasDameFichaOkCuentasDirectaTipo
        ///<summary>
        /// Método que traduce un <see cref="IClientesCuentasDameFicha.Cuentas.Aptesdir"/> en un
        /// <see cref="Aptesdir"/>.
        ///</summary>  
        /// <param name="p_valor"></param>
        /// <returns></returns>
        public static Aptesdir AModeloDeRespuesta(IClientesCuentasDameFicha.Cuentas.Aptesdir p_valor)
            => p_valor switch
            {
                IClientesCuentasDameFicha.Cuentas.Aptesdir.S => Aptesdir.S,
                IClientesCuentasDameFicha.Cuentas.Aptesdir.N => Aptesdir.N,
                _ => throw new ParametrosIncorrectosException(),
            };

        ///<summary>
        /// Método que traduce un <see cref="IClientesCuentasDameFicha.Cuentas.Aptesdir"/> opcional en un
        /// <see cref="Aptesdir"/> opcional.
        ///</summary>  
        /// <param name="p_valor"></param>
        /// <returns></returns>
        public static Aptesdir? AModeloDeRespuesta(IClientesCuentasDameFicha.Cuentas.Aptesdir? p_valor)
            => p_valor == null ? null : p_valor switch
            {
                IClientesCuentasDameFicha.Cuentas.Aptesdir.S => Aptesdir.S,
                IClientesCuentasDameFicha.Cuentas.Aptesdir.N => Aptesdir.N,
                _ => throw new ParametrosIncorrectosException(),
            };
        #endregion
    }
}
