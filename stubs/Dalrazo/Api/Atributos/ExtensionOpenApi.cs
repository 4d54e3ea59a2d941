// Stand-in for the framework's Dalrazo.Api.Atributos.ExtensionOpenApi: an OpenAPI extension
// (name and value) attached to a controller.
namespace Dalrazo.Api.Atributos;

[AttributeUsage(AttributeTargets.Class | AttributeTargets.Method, AllowMultiple = true)]
public class ExtensionOpenApiAttribute(string p_nombre, string p_valor) : Attribute
{
    public string Nombre { get; } = p_nombre;

    public string Valor { get; } = p_valor;
}
