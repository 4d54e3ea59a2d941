namespace Dalrazo.GesDoc.Api.CasosDeUso.Abstracciones.Clientes;

/// <summary>
/// Caso de uso que contabiliza una factura de cliente.
/// </summary>
public interface IClientesFacturasContabiliza
{
    public class Asiento(
        string p_cfejer_cod,
        string p_cfatodiari_cod,
        int p_refer,
        string p_mensaje_info)
    {
        public string Cfejer_cod { get; init; } = p_cfejer_cod;
        public string Cfatodiari_cod { get; init; } = p_cfatodiari_cod;
        public int Refer { get; init; } = p_refer;
        public string Mensaje_info { get; init; } = p_mensaje_info;
    }
}
