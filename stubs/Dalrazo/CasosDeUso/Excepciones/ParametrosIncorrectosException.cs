// Stand-in for the framework's Dalrazo.CasosDeUso.Excepciones.ParametrosIncorrectosException: the
// error a use case or a model raises for input it cannot accept; the API answers it with a 400.
namespace Dalrazo.CasosDeUso.Excepciones;

public class ParametrosIncorrectosException(string? p_mensaje = null) : Exception(p_mensaje)
{
}
