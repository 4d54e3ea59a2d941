/*
 * Serves a GET endpoint that returns the expense accounts for the company named in the route. The
 * public action stops on invalid model state, turns the raw filter and order query strings into
 * Condicion and Ordenacion objects, and passes everything to a private helper. The helper runs the
 * injected use case and maps each returned item to a CuentasGastosDameListaOkCuentas through the
 * Extensiones forwarder. The mapped array is sent back with status 200.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Dalrazo.Api.Atributos;
using Dalrazo.Filtros;
using Dalrazo.GesDoc.Api.CasosDeUso.Abstracciones.CuentasContables;
using Dalrazo.Mvc.Atributos;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;

namespace Dalrazo.GesDoc.Api.Controladores.CuentasContables;

[ApiController]
[ExtensionOpenApi("x-apigen-titulo", "Cuentas Contables")]
public class CuentasContablesController : ControllerBase
{
    [Authorize]
    [Route("/cuentas-contables/{rsocial_emp}/gastos", Name = "cuentasGastosDameLista")]
    [HttpGet]
    [Produces("application/json", "application/problem+json")]
    [ProducesResponseType(200, Type = typeof(CuentasGastosDameListaOkCuentas[]))]
    [ProducesResponseType(400)]
    [ProducesResponseType(404)]
    [ValidacionDeModelo]
    public IActionResult AccionCuentasGastosDameLista([FromServices] ICuentasGastosDameLista p_casoDeUso, [FromRoute(Name = "rsocial_emp"), Required] string p_rsocial_emp, [FromQuery(Name = "filtros")] string? p_filtros, [FromQuery(Name = "orden")] string? p_orden, [FromQuery(Name = "pagina")] int? p_pagina = 1, [FromQuery(Name = "elementos"), ElementosLimitados] int? p_elementos = null)
    {
        // Binding and validation failures land here, including a missing rsocial_emp or a failed
        // check on elementos, and are answered with 400 and the model state as body.
        if (!ModelState.IsValid)
        {
            return BadRequest(ModelState);
        }

        // When pagina is absent from the query it arrives as 1, while elementos stays null; both
        // reach the use case unchanged.
        return CuentasGastosDameLista(p_rsocial_emp, Condicion.Crea(p_filtros), Ordenacion.Crea(p_orden), p_pagina, p_elementos, p_casoDeUso);
    }

    private IActionResult CuentasGastosDameLista(string p_rsocial_emp, Condicion? p_filtros, Ordenacion? p_orden, int? p_pagina, int? p_elementos, ICuentasGastosDameLista p_casoDeUso)
    {
        ICuentasGastosDameLista.Cuentas[] v_resultado = p_casoDeUso.Ejecuta(p_rsocial_emp, p_filtros, p_orden, p_pagina, p_elementos);

        // The use case's order is kept, and a null item is not dropped: AModeloDeRespuesta returns
        // null for it, so it becomes a null entry in the array.
        return Ok((from v_resultado_sub in v_resultado
            select v_resultado_sub.AModeloDeRespuesta()).ToArray());
    }
}

[DataContract(Name = "CuentasGastosDameListaOkCuentas")]
public class CuentasGastosDameListaOkCuentas
{
    [Required]
    public string Cfcta_cod { get; init; }

    public string Cfcta_nom { get; init; }

    public string Tipbal_apig { get; init; }

    public string Tipbal_apig_des { get; init; }

    public CuentasGastosDameListaOkCuentas(string p_cfcta_cod, string p_cfcta_nom, string p_tipbal_apig, string p_tipbal_apig_des)
    {
        Cfcta_cod = p_cfcta_cod;
        Cfcta_nom = p_cfcta_nom;
        Tipbal_apig = p_tipbal_apig;
        Tipbal_apig_des = p_tipbal_apig_des;
    }

    /// <summary>
    /// Copies the four fields one to one, and returns null instead of throwing on a null input.
    /// </summary>
    public static CuentasGastosDameListaOkCuentas? AModeloDeRespuesta(ICuentasGastosDameLista.Cuentas p_valor)
    {
        if (p_valor is not null)
        {
            return new CuentasGastosDameListaOkCuentas(p_valor.Cfcta_cod, p_valor.Cfcta_nom, p_valor.Tipbal_apig, p_valor.Tipbal_apig_des);
        }

        return null;
    }
}
