namespace Dalrazo.GesDoc.Api.CasosDeUso.Abstracciones.Proveedores;

/// <summary>
/// Caso de uso que da los impuestos de una cuenta de proveedor.
/// </summary>
public interface IProveedoresCuentasImpuestosDameLista
{
    public class Cuentas(
        string p_cfivatimpu_cod,
        string? p_cfivatimpu_des,
        string? p_cfivatip_cod,
        string? p_cfivatip_des)
    {
        public string Cfivatimpu_cod { get; init; } = p_cfivatimpu_cod;
        public string? Cfivatimpu_des { get; init; } = p_cfivatimpu_des;
        public string? Cfivatip_cod { get; init; } = p_cfivatip_cod;
        public string? Cfivatip_des { get; init; } = p_cfivatip_des;
    }
}
