using Dalrazo.Filtros;
using Dalrazo.GesDoc.Api.CasosDeUso.Abstracciones.CuentasContables;
using Microsoft.Data.Sqlite;

namespace Dalrazo.GesDoc.Api.CasosDeUso.CuentasContables;

/// <summary>
/// Da las cuentas de gastos de una empresa: sus cuentas del grupo 6 (compras y gastos) del plan
/// general contable, leídas de la base de datos GesDoc, filtradas, ordenadas y paginadas.
/// </summary>
public class CuentasGastosDameLista(IConfiguration p_configuracion) : ICuentasGastosDameLista
{
    private const string c_consulta = """
        SELECT c.cfcta_cod, c.cfcta_nom, c.tipbal_apig, t.tipbal_des
        FROM cfcta c LEFT JOIN tipbal t ON t.tipbal_cod = c.tipbal_apig
        WHERE c.rsocial_cod = $rsocial_emp AND c.cfcta_cod LIKE '6%'
        ORDER BY c.cfcta_cod
        """;

    /// <summary>
    /// p_pagina empieza en 1; sin p_elementos se dan todas las cuentas desde la primera.
    /// </summary>
    public ICuentasGastosDameLista.Cuentas[] Ejecuta(string p_rsocial_emp, Condicion? p_filtros, Ordenacion? p_orden, int? p_pagina, int? p_elementos)
    {
        IEnumerable<ICuentasGastosDameLista.Cuentas> v_cuentas = Lee(p_rsocial_emp);
        if (p_filtros is not null)
        {
            v_cuentas = p_filtros.Aplica(v_cuentas);
        }

        if (p_orden is not null)
        {
            v_cuentas = p_orden.Aplica(v_cuentas);
        }

        if (p_elementos is not null)
        {
            v_cuentas = v_cuentas.Skip(((p_pagina ?? 1) - 1) * p_elementos.Value).Take(p_elementos.Value);
        }

        return v_cuentas.ToArray();
    }

    private List<ICuentasGastosDameLista.Cuentas> Lee(string p_rsocial_emp)
    {
        using var v_conexion = new SqliteConnection(p_configuracion.GetConnectionString("GesDoc"));
        v_conexion.Open();
        using var v_comando = v_conexion.CreateCommand();
        v_comando.CommandText = c_consulta;
        v_comando.Parameters.AddWithValue("$rsocial_emp", p_rsocial_emp);
        using var v_lector = v_comando.ExecuteReader();
        var v_cuentas = new List<ICuentasGastosDameLista.Cuentas>();
        while (v_lector.Read())
        {
            v_cuentas.Add(new(v_lector.GetString(0), v_lector.GetValue(1) as string, v_lector.GetValue(2) as string, v_lector.GetValue(3) as string));
        }

        return v_cuentas;
    }
}
