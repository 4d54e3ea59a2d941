// Stand-in for the framework's Dalrazo.Impresion.ControladorImpresion. The print and report server
// can't be had here: this keeps the settings it was obtained with and calls no server.
namespace Dalrazo.Impresion;

public class ControladorImpresion : IControladorImpresion
{
    public string? Uid { get; }

    public string? Url { get; }

    public string? ServidorReports { get; }

    private ControladorImpresion(string? p_uid, string? p_url, string? p_servidorReports)
    {
        Uid = p_uid;
        Url = p_url;
        ServidorReports = p_servidorReports;
    }

    public static IControladorImpresion Obtener(string? p_uid, string? p_url, string? p_servidorReports)
        => new ControladorImpresion(p_uid, p_url, p_servidorReports);
}
