// Stand-in for the framework's Dalrazo.Impresion.IControladorImpresion: the client of the print
// and report server.
namespace Dalrazo.Impresion;

public interface IControladorImpresion
{
}
