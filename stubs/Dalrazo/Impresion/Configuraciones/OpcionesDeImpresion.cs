// Stand-in for the framework's Dalrazo.Impresion.Configuraciones.OpcionesDeImpresion: the
// "Impresion" settings.
namespace Dalrazo.Impresion.Configuraciones;

public class OpcionesDeImpresion
{
    public string? Uid { get; set; }

    public string? Url { get; set; }

    public string? ServidorReports { get; set; }
}
