/*
 * Declares the Albaran row type of a per-client listing. It pairs Empgrupo_cod, Emp_cod,
 * Ggalbtip_cod and N_albaran with a date, the client, a state and the creating user, all as
 * init-only properties.
 */
namespace Dalrazo.GesDoc.Api.CasosDeUso.Abstracciones.Clientes;

/// <summary>
/// Caso de uso que da los albaranes de un cliente.
/// </summary>
public interface IClientesAlbaranesDameLista
{
    /// <summary>
    /// Arguments are positional and the last four are all strings, so swapping two of them still
    /// compiles and silently crosses the fields. Named arguments avoid this.
    /// </summary>
    public class Albaran(
        string p_empgrupo_cod,
        string p_emp_cod,
        string p_ggalbtip_cod,
        int p_n_albaran,
        DateOnly p_f_alb,
        int p_ggclipr_cod,
        string? p_ggclipr_nom,
        string p_ggestado_cod,
        string? p_ggestado_des,
        string p_usrnom_cre,
        string? p_usrnom_nom)
    {
        public string Empgrupo_cod { get; init; } = p_empgrupo_cod;
        public string Emp_cod { get; init; } = p_emp_cod;
        public string Ggalbtip_cod { get; init; } = p_ggalbtip_cod;
        public int N_albaran { get; init; } = p_n_albaran;
        /// <summary>
        /// DateOnly is a value type, so F_alb always holds a date. A default one is
        /// DateOnly.MinValue, never null.
        /// </summary>
        public DateOnly F_alb { get; init; } = p_f_alb;
        public int Ggclipr_cod { get; init; } = p_ggclipr_cod;
        public string? Ggclipr_nom { get; init; } = p_ggclipr_nom;
        public string Ggestado_cod { get; init; } = p_ggestado_cod;
        public string? Ggestado_des { get; init; } = p_ggestado_des;
        public string Usrnom_cre { get; init; } = p_usrnom_cre;
        public string? Usrnom_nom { get; init; } = p_usrnom_nom;
    }
}
