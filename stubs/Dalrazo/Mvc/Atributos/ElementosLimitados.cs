// Stand-in for the framework's Dalrazo.Mvc.Atributos.ElementosLimitados: validates the page size
// of a list request; null, or 1 to 1000, is valid.
using System.ComponentModel.DataAnnotations;

namespace Dalrazo.Mvc.Atributos;

public class ElementosLimitadosAttribute : ValidationAttribute
{
    public const int Maximo = 1000;

    public ElementosLimitadosAttribute() : base($"El número de elementos debe estar entre 1 y {Maximo}.")
    {
    }

    public override bool IsValid(object? p_valor)
        => p_valor is null || p_valor is int v_elementos && v_elementos >= 1 && v_elementos <= Maximo;
}
