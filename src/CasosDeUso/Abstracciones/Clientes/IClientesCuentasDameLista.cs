/*
 * Declares the row type of the client cuentas listing. It has the same fifteen fields, in the same
 * order, as IClientesCuentasDameFicha.Cuentas, but every string is declared non-nullable.
 */
namespace Dalrazo.GesDoc.Api.CasosDeUso.Abstracciones.Clientes;

/// <summary>
/// Caso de uso que da las cuentas de clientes.
/// </summary>
public interface IClientesCuentasDameLista
{
    /// <summary>
    /// This Cuentas and its nested Aptesdir are separate types from the ficha versions. Moving data
    /// between them needs an explicit per-field copy and an enum conversion by name or value.
    /// </summary>
    public class Cuentas(
        string p_cfcta_cod,
        string p_cfcta_nom,
        string p_rsocial_cod,
        string p_rsocial_nom,
        string p_cfivalibro_cod,
        string p_cfivalibro_des,
        string p_cfivaclase_cod,
        string p_cfivaclase_des,
        Cuentas.Aptesdir p_aptesdir_sn,
        int p_nivel_cta,
        string p_contrapartida,
        string p_contrapartida_nom,
        DateOnly? p_f_baja,
        string p_monedas_cod,
        string p_rec_caja_sn)
    {
        public enum Aptesdir
        {
            S,
            N
        }

        public string Cfcta_cod { get; init; } = p_cfcta_cod;
        public string Cfcta_nom { get; init; } = p_cfcta_nom;
        public string Rsocial_cod { get; init; } = p_rsocial_cod;
        public string Rsocial_nom { get; init; } = p_rsocial_nom;
        public string Cfivalibro_cod { get; init; } = p_cfivalibro_cod;
        public string Cfivalibro_des { get; init; } = p_cfivalibro_des;
        public string Cfivaclase_cod { get; init; } = p_cfivaclase_cod;
        public string Cfivaclase_des { get; init; } = p_cfivaclase_des;
        public Aptesdir Aptesdir_sn { get; init; } = p_aptesdir_sn;
        public int Nivel_cta { get; init; } = p_nivel_cta;
        public string Contrapartida { get; init; } = p_contrapartida;
        public string Contrapartida_nom { get; init; } = p_contrapartida_nom;
        /// <summary>
        /// F_baja is the only member declared nullable, so it is the one field this type allows to
        /// be absent.
        /// </summary>
        public DateOnly? F_baja { get; init; } = p_f_baja;
        public string Monedas_cod { get; init; } = p_monedas_cod;
        public string Rec_caja_sn { get; init; } = p_rec_caja_sn;
    }
}
