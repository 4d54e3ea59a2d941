// Stand-in for the part of the framework's host that turns a ParametrosIncorrectosException into
// a 400 answer with a problem body.
using Dalrazo.CasosDeUso.Excepciones;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Filters;

namespace Dalrazo.Mvc.Filtros;

public class FiltroDeExcepciones : IExceptionFilter
{
    public void OnException(ExceptionContext p_contexto)
    {
        if (p_contexto.Exception is ParametrosIncorrectosException v_excepcion)
        {
            p_contexto.Result = new ObjectResult(new ProblemDetails { Status = 400, Title = "Parámetros incorrectos", Detail = v_excepcion.Message })
            {
                StatusCode = 400,
                ContentTypes = { "application/problem+json" },
            };
            p_contexto.ExceptionHandled = true;
        }
    }
}
