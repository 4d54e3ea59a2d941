/*
 * Copies one IProveedoresPedidosDameLista.Pedido row into the response shape. AModeloDeRespuesta
 * returns null for a null row. Otherwise it passes the eleven values in declaration order, turning
 * F_ped from a date into a DateTime at midnight.
 */
#pragma warning disable 1591

using Dalrazo.GesDoc.Api.CasosDeUso.Abstracciones.Proveedores;
using Dalrazo.Jsons.Conversores;

using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;


namespace Dalrazo.GesDoc.Api.Controladores.Proveedores {
    [DataContract(Name = "ProveedoresPedidosDameListaOkPedido")] public class ProveedoresPedidosDameListaOkPedido {
        /*** PROPIEDADES A NIVEL DE CONTRATO DE SALIDA ***/

        [Required] public string Empgrupo_cod { get; init; }
        [Required] public string Emp_cod      { get; init; }
        [Required] public string Ggpedtip_cod { get; init; }
        [Required] public int    N_pedido     { get; init; }
        /// <summary>
        /// A non-nullable required int: a row always carries a value, and 0 still passes Required.
        /// </summary>
        [Required] public int    Ggclipr_cod {
            get;
            init;
        }
        public string? Ggclipr_nom {
            get;
            init;
        }
        /// <summary>
        /// Required date set from the source day at 00:00:00, with JSON handled by ConversorDate.
        /// </summary>
        [Required][JsonConverter(typeof(ConversorDate))]public DateTime F_ped {
            get;
            init;
        }
        [Required] public string  Ggestado_cod { get; init; }
        public            string? Ggestado_des { get; init; }
        [Required] public string  Usrnom_cre { get; init; }
        public            string? Usrnom_nom { get; init; }

        /// <summary>
        /// Parameter order mirrors the properties and the positional call in AModeloDeRespuesta.
        /// Several adjacent strings would still compile if swapped.
        /// </summary>
        public ProveedoresPedidosDameListaOkPedido(
            string p_empgrupo_cod, string p_emp_cod, string p_ggpedtip_cod, int p_n_pedido, int p_ggclipr_cod, string? p_ggclipr_nom, DateTime p_f_ped, string p_ggestado_cod,
            string? p_ggestado_des, string p_usrnom_cre, string? p_usrnom_nom) {
            Empgrupo_cod = p_empgrupo_cod;
            Emp_cod      = p_emp_cod;
            Ggpedtip_cod = p_ggpedtip_cod;
            N_pedido     = p_n_pedido;
            Ggclipr_cod  = p_ggclipr_cod;
            Ggclipr_nom  = p_ggclipr_nom;
            F_ped        = p_f_ped;
            Ggestado_cod = p_ggestado_cod;
            Ggestado_des = p_ggestado_des;
            Usrnom_cre   = p_usrnom_cre;
            Usrnom_nom   = p_usrnom_nom;
        }

        /*** METODOS DE CONVERSION AL MODELO DE RESPUESTA ***/

        public static ProveedoresPedidosDameListaOkPedido? AModeloDeRespuesta(IProveedoresPedidosDameLista.Pedido? p_valor) {
            // A null row yields null. F_ped.ToDateTime(TimeOnly.MinValue) gives that day at
            // 00:00:00, and the other values, such as the codes and user names, are copied
            // unchanged.
            return p_valor is not null
                       ? new ProveedoresPedidosDameListaOkPedido(
                           p_valor.Empgrupo_cod, p_valor.Emp_cod, p_valor.Ggpedtip_cod, p_valor.N_pedido, p_valor.Ggclipr_cod, p_valor.Ggclipr_nom, p_valor.F_ped.ToDateTime(TimeOnly.MinValue),
                           p_valor.Ggestado_cod, p_valor.Ggestado_des, p_valor.Usrnom_cre, p_valor.Usrnom_nom
                       )
                       : null;
        }
    }
}
