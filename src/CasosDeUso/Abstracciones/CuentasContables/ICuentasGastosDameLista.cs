using Dalrazo.Filtros;

namespace Dalrazo.GesDoc.Api.CasosDeUso.Abstracciones.CuentasContables;

/// <summary>
/// Caso de uso que da las cuentas de gastos de una empresa.
/// </summary>
public interface ICuentasGastosDameLista
{
    public class Cuentas(
        string p_cfcta_cod,
        string p_cfcta_nom,
        string p_tipbal_apig,
        string p_tipbal_apig_des)
    {
        public string Cfcta_cod { get; init; } = p_cfcta_cod;
        public string Cfcta_nom { get; init; } = p_cfcta_nom;
        public string Tipbal_apig { get; init; } = p_tipbal_apig;
        public string Tipbal_apig_des { get; init; } = p_tipbal_apig_des;
    }

    Cuentas[] Ejecuta(string p_rsocial_emp, Condicion? p_filtros, Ordenacion? p_orden, int? p_pagina, int? p_elementos);
}
