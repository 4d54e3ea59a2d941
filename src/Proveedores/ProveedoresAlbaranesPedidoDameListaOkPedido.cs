/*
 * Projects one IProveedoresAlbaranesPedidoDameLista.Pedido into a seven-field response object.
 * AModeloDeRespuesta passes the fields through unchanged except F_ped, which is turned from a
 * day-only value into a DateTime at midnight, and a null source gives a null result.
 */
using Dalrazo.GesDoc.Api.CasosDeUso.Abstracciones.Proveedores;
using Dalrazo.Jsons.Conversores;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;

namespace Dalrazo.GesDoc.Api.Controladores.Proveedores;

[DataContract(Name = "ProveedoresAlbaranesPedidoDameListaOkPedido")]
public class ProveedoresAlbaranesPedidoDameListaOkPedido
{
    [Required]
    public string Empgrupo_cod { get; init; }

    [Required]
    public string Emp_cod { get; init; }

    [Required]
    public string Ggpedtip_cod { get; init; }

    [Required]
    public int N_pedido { get; init; }

    [Required, JsonConverter(typeof(ConversorDate))]
    public DateTime F_ped { get; init; }

    [Required]
    public int Ggclipr_cod { get; init; }

    public string Ggclipr_nom { get; init; }

    /// <summary>
    /// Parameter order mirrors property order, and the first three parameters are strings, so
    /// swapping them at a call site compiles but mixes up the codes.
    /// </summary>
    public ProveedoresAlbaranesPedidoDameListaOkPedido(
        string p_empgrupo_cod, string p_emp_cod, string p_ggpedtip_cod, int p_n_pedido, DateTime p_f_ped, int p_ggclipr_cod, string p_ggclipr_nom)
    {
        Empgrupo_cod = p_empgrupo_cod;
        Emp_cod = p_emp_cod;
        Ggpedtip_cod = p_ggpedtip_cod;
        N_pedido = p_n_pedido;
        F_ped = p_f_ped;
        Ggclipr_cod = p_ggclipr_cod;
        Ggclipr_nom = p_ggclipr_nom;
    }

    public static ProveedoresAlbaranesPedidoDameListaOkPedido AModeloDeRespuesta(IProveedoresAlbaranesPedidoDameLista.Pedido p_valor)
    {
        if (p_valor is null)
        {
            return null;
        }
        else
        {
            // This is where the time part of F_ped is fixed at 00:00:00 before ConversorDate
            // writes it.
            return new ProveedoresAlbaranesPedidoDameListaOkPedido(
                p_valor.Empgrupo_cod,
                p_valor.Emp_cod,
                p_valor.Ggpedtip_cod,
                p_valor.N_pedido,
                p_valor.F_ped.ToDateTime(TimeOnly.MinValue),
                p_valor.Ggclipr_cod,
                p_valor.Ggclipr_nom);
        }
    }
}
