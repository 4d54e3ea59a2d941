/*
 * Defines one delivery-note row for the all-suppliers list use case. A nested class takes fifteen
 * constructor values and copies each into the init-only property of the same name.
 */
namespace Dalrazo.GesDoc.Api.CasosDeUso.Abstracciones.Proveedores;

/// <summary>
/// Caso de uso que da los albaranes de todos los proveedores.
/// </summary>
public interface IProveedoresAlbaranesTodosDameLista
{
    /// <summary>
    /// This is the per-supplier IProveedoresAlbaranesDameLista.Albaran plus Rsocial_cod,
    /// Rsocial_nom, Su_ref_alb and Fecha_mod. The two types are unrelated, so a row of one cannot
    /// stand in for the other without copying its fields. Strings are non-nullable only by
    /// annotation.
    /// </summary>
    public class Albaran(
        string p_empgrupo_cod,
        string p_emp_cod,
        string p_ggalbtip_cod,
        int p_n_albaran,
        string p_rsocial_cod,
        string p_rsocial_nom,
        int p_ggclipr_cod,
        string p_ggclipr_nom,
        DateOnly p_f_alb,
        string p_ggestado_cod,
        string p_ggestado_des,
        string p_usrnom_cre,
        string p_usrnom_nom,
        string p_su_ref_alb,
        DateOnly p_fecha_mod)
    {
        public string Empgrupo_cod { get; init; } = p_empgrupo_cod;
        public string Emp_cod { get; init; } = p_emp_cod;
        public string Ggalbtip_cod { get; init; } = p_ggalbtip_cod;
        public int N_albaran { get; init; } = p_n_albaran;
        public string Rsocial_cod { get; init; } = p_rsocial_cod;
        public string Rsocial_nom { get; init; } = p_rsocial_nom;
        public int Ggclipr_cod { get; init; } = p_ggclipr_cod;
        public string Ggclipr_nom { get; init; } = p_ggclipr_nom;
        /// <summary>
        /// Both dates are non-nullable DateOnly, so a missing value would read as 0001-01-01, not
        /// as null.
        /// </summary>
        public DateOnly F_alb { get; init; } = p_f_alb;
        public string Ggestado_cod { get; init; } = p_ggestado_cod;
        public string Ggestado_des { get; init; } = p_ggestado_des;
        public string Usrnom_cre { get; init; } = p_usrnom_cre;
        public string Usrnom_nom { get; init; } = p_usrnom_nom;
        public string Su_ref_alb { get; init; } = p_su_ref_alb;
        /// <summary>
        /// Fecha_mod is the last constructor parameter, so positional callers must pass it after
        /// Su_ref_alb.
        /// </summary>
        public DateOnly Fecha_mod { get; init; } = p_fecha_mod;
    }
}
