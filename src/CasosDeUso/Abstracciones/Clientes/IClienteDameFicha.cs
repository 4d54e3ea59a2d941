/*
 * Declares the single-client record returned by the ficha lookup. It holds the client code and
 * name, the rsocial pair and the address fields as init-only properties filled from the primary
 * constructor.
 */
namespace Dalrazo.GesDoc.Api.CasosDeUso.Abstracciones.Clientes;

/// <summary>
/// Caso de uso que da la ficha de un cliente.
/// </summary>
public interface IClienteDameFicha
{
    /// <summary>
    /// Every string here is nullable, while IClientesDameLista.Cliente declares the same nine
    /// fields, in the same order, as non-nullable. Copying from this type into that one therefore
    /// raises nullability warnings unless each null is handled.
    /// </summary>
    public class Cliente(
        int p_ggclipr_cod,
        string? p_ggclipr_nom,
        string? p_rsocial_cod,
        string? p_rsocial_nom,
        string? p_dir,
        string? p_cod_postal,
        string? p_poblac_nom,
        string? p_provi_nom,
        string? p_pais_nom)
    {
        public int Ggclipr_cod { get; init; } = p_ggclipr_cod;
        public string? Ggclipr_nom { get; init; } = p_ggclipr_nom;
        public string? Rsocial_cod { get; init; } = p_rsocial_cod;
        public string? Rsocial_nom { get; init; } = p_rsocial_nom;
        public string? Dir { get; init; } = p_dir;
        public string? Cod_postal { get; init; } = p_cod_postal;
        public string? Poblac_nom { get; init; } = p_poblac_nom;
        public string? Provi_nom { get; init; } = p_provi_nom;
        public string? Pais_nom { get; init; } = p_pais_nom;
    }
}
