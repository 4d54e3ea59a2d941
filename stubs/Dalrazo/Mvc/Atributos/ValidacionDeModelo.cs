// Stand-in for the framework's Dalrazo.Mvc.Atributos.ValidacionDeModelo: an action filter that
// answers 400 with the model state when the model is not valid.
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Filters;

namespace Dalrazo.Mvc.Atributos;

public class ValidacionDeModeloAttribute : ActionFilterAttribute
{
    public override void OnActionExecuting(ActionExecutingContext p_contexto)
    {
        if (!p_contexto.ModelState.IsValid)
        {
            p_contexto.Result = new BadRequestObjectResult(p_contexto.ModelState);
        }
    }
}
