/*
 * Exposes the static mapper as an extension method, so the controller's query syntax can call it
 * on each use case item.
 */
using Dalrazo.GesDoc.Api.CasosDeUso.Abstracciones.CuentasContables;

namespace Dalrazo.GesDoc.Api.Controladores.CuentasContables;

public static class Extensiones
{
    public static CuentasGastosDameListaOkCuentas? AModeloDeRespuesta(this ICuentasGastosDameLista.Cuentas p_valor)
    {
        return CuentasGastosDameListaOkCuentas.AModeloDeRespuesta(p_valor);
    }
}
