namespace Dalrazo.GesDoc.Api.CasosDeUso.Abstracciones.Clientes;

/// <summary>
/// Caso de uso que da los albaranes de una factura de cliente.
/// </summary>
public interface IClientesFacturasAlbaranesDameLista
{
    public class Albaran(
        string p_ggalbtip_cod,
        int p_n_albaran,
        DateOnly p_f_albaran,
        string p_su_ref_alb)
    {
        public string Ggalbtip_cod { get; init; } = p_ggalbtip_cod;
        public int N_albaran { get; init; } = p_n_albaran;
        public DateOnly F_albaran { get; init; } = p_f_albaran;
        public string Su_ref_alb { get; init; } = p_su_ref_alb;
    }
}
