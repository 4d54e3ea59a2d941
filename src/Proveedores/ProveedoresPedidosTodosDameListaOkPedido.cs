/*
 * Defines the JSON response shape for one supplier order and the mapping from the use case's
 * Pedido to it. The static AModeloDeRespuesta copies each field positionally through the
 * constructor. It also turns the two day-only date fields into DateTime values at midnight. Both
 * DateTime properties are serialized with a custom JSON converter, and the Required marks flag the
 * fields the contract treats as mandatory.
 */
using Microsoft.AspNetCore.Mvc;
using Dalrazo.Api.Atributos;
using Dalrazo.GesDoc.Api.CasosDeUso.Abstracciones.Proveedores;
using Dalrazo.Mvc.Atributos;
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;

namespace Dalrazo.GesDoc.Api.Controladores.Proveedores;


[DataContract(Name = "ProveedoresPedidosTodosDameListaOkPedido")]
public class ProveedoresPedidosTodosDameListaOkPedido
{
    [Required]
    public string Empgrupo_cod { get; init; }

    [Required]
    public string Emp_cod { get; init; }

    [Required]
    public string Ggpedtip_cod { get; init; }

    [Required]
    public int N_pedido { get; init; }

    public string Rsocial_cod { get; init; }

    public string Rsocial_nom { get; init; }

    [Required]
    public int Ggclipr_cod { get; init; }

    public string Ggclipr_nom { get; init; }

    [Required]
    [JsonConverter(typeof(Dalrazo.Jsons.Conversores.ConversorDate))]
    public DateTime F_ped { get; init; }

    [Required]
    public string Ggestado_cod { get; init; }

    public string Ggestado_des { get; init; }

    [Required]
    public string Usrnom_cre { get; init; }

    public string Usrnom_nom { get; init; }

    public string Su_ref_ped { get; init; }

    [Required]
    [JsonConverter(typeof(Dalrazo.Jsons.Conversores.ConversorDate))]
    public DateTime Fecha_mod { get; init; }

    /// <summary>
    /// Arguments are matched by position at the call below, so swapping two parameters of the same
    /// type, such as the string codes, would still compile and quietly put values in the wrong
    /// properties.
    /// </summary>
    public ProveedoresPedidosTodosDameListaOkPedido(string p_empgrupo_cod, string p_emp_cod, string p_ggpedtip_cod, int p_n_pedido, string p_rsocial_cod, string p_rsocial_nom, int p_ggclipr_cod, string p_ggclipr_nom, DateTime p_f_ped, string p_ggestado_cod, string p_ggestado_des, string p_usrnom_cre, string p_usrnom_nom, string p_su_ref_ped, DateTime p_fecha_mod)
    {
        Empgrupo_cod = p_empgrupo_cod;
        Emp_cod = p_emp_cod;
        Ggpedtip_cod = p_ggpedtip_cod;
        N_pedido = p_n_pedido;
        Rsocial_cod = p_rsocial_cod;
        Rsocial_nom = p_rsocial_nom;
        Ggclipr_cod = p_ggclipr_cod;
        Ggclipr_nom = p_ggclipr_nom;
        F_ped = p_f_ped;
        Ggestado_cod = p_ggestado_cod;
        Ggestado_des = p_ggestado_des;
        Usrnom_cre = p_usrnom_cre;
        Usrnom_nom = p_usrnom_nom;
        Su_ref_ped = p_su_ref_ped;
        Fecha_mod = p_fecha_mod;
    }

    public static ProveedoresPedidosTodosDameListaOkPedido? AModeloDeRespuesta(IProveedoresPedidosTodosDameLista.Pedido p_valor)
    {
        if (p_valor is not null)
        {
            // ToDateTime with a default TimeOnly sets the time to 00:00:00, so an order dated on
            // some day becomes that day at midnight, with DateTimeKind Unspecified.
            return new ProveedoresPedidosTodosDameListaOkPedido(p_valor.Empgrupo_cod, p_valor.Emp_cod, p_valor.Ggpedtip_cod, p_valor.N_pedido, p_valor.Rsocial_cod, p_valor.Rsocial_nom, p_valor.Ggclipr_cod, p_valor.Ggclipr_nom, p_valor.F_ped.ToDateTime(default(TimeOnly)), p_valor.Ggestado_cod, p_valor.Ggestado_des, p_valor.Usrnom_cre, p_valor.Usrnom_nom, p_valor.Su_ref_ped, p_valor.Fecha_mod.ToDateTime(default(TimeOnly)));
        }

        // A null input gives null, so mapping a list with a null element yields a null entry
        // rather than an exception.
        return null;
    }
}
