// Stand-in for the sign-in service, which is not rebuilt here: accepts only
// "Authorization: Bearer <token>" equal to the setting Autenticacion:Token; with no token set, no
// request is signed in.
using System.Security.Claims;
using System.Text.Encodings.Web;
using Microsoft.AspNetCore.Authentication;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;

namespace Dalrazo.Autenticacion;

public class AutenticacionPorToken(IOptionsMonitor<AuthenticationSchemeOptions> p_opciones, ILoggerFactory p_registro, UrlEncoder p_codificador, IConfiguration p_configuracion)
    : AuthenticationHandler<AuthenticationSchemeOptions>(p_opciones, p_registro, p_codificador)
{
    public const string Esquema = "Bearer";

    protected override Task<AuthenticateResult> HandleAuthenticateAsync()
    {
        string? v_token = p_configuracion["Autenticacion:Token"];
        if (string.IsNullOrEmpty(v_token) || Request.Headers.Authorization != $"{Esquema} {v_token}")
        {
            return Task.FromResult(AuthenticateResult.NoResult());
        }

        var v_identidad = new ClaimsIdentity([new Claim(ClaimTypes.Name, "usuario")], Esquema);
        return Task.FromResult(AuthenticateResult.Success(new AuthenticationTicket(new ClaimsPrincipal(v_identidad), Esquema)));
    }
}
