/*
 * Maps an incoming invoice body, with its Impuestos lines and an optional Asiento, to a call on
 * IFacturasCompraFinancieroCrea. The tax line class, the Asiento class and its nested line class
 * each convert themselves through a static AModeloDeCasoDeUso. The Ejecuta extension calls these,
 * turns arrays through Select and ToArray and DateTime values into DateOnly, then passes
 * everything positionally to the use case. Nested objects and arrays that are null stay null at
 * every level.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using Dalrazo.GesDoc.Api.CasosDeUso.Abstracciones.Proveedores;
using Dalrazo.Jsons.Conversores;

namespace Dalrazo.GesDoc.Api.Controladores.Proveedores
{
    [DataContract(Name = "FacturasCompraFinancieroCreaFactura")]
    public class FacturasCompraFinancieroCreaFactura
    {
        [Required]
        public string S_factura { get; set; }
        [JsonConverter(typeof(ConversorDate))]
        [Required]
        public DateTime F_factura { get; set; }
        /// <summary>
        /// Optional. A null array reaches the use case as null, and an empty one as an empty array.
        /// </summary>
        public FacturasCompraFinancieroCreaFacturaImpuesto[] Impuestos { get; set; }
        [Required]
        public decimal I_monext { get; set; }
        /// <summary>
        /// No [Required], and as a plain decimal it holds 0 when not set.
        /// </summary>
        public decimal I_monemp { get; set; }
        [Required]
        public string Moneda_fac { get; set; }
        public string Url_factura { get; set; }
        public string Cfcta_prov { get; set; }
        public FacturasCompraFinancieroCreaFacturaAsiento Asiento { get; set; }

        [DataContract(Name = "FacturasCompraFinancieroCreaFacturaFacturasCompraFinancieroCreaFacturaImpuesto")]
        public class FacturasCompraFinancieroCreaFacturaImpuesto
        {
            [Required]
            public string Cfivatimpu_cod { get; set; }
            public string Cfivatip_cod { get; set; }
            /// <summary>
            /// As decimal?, I_basmonext and I_ivamonext are null when not sent, which [Required]
            /// rejects. I_basmonemp and I_ivamonemp are plain decimals and hold 0 instead.
            /// </summary>
            [Required]
            public decimal? I_basmonext { get; set; }
            public decimal I_basmonemp { get; set; }
            public decimal? Pj_iva { get; set; }
            [Required]
            public decimal? I_ivamonext { get; set; }
            public decimal I_ivamonemp { get; set; }

            /// <summary>
            /// Copies the seven values in constructor order, and Pj_iva may stay null.
            /// </summary>
            public static IFacturasCompraFinancieroCrea.FacturaImpuesto AModeloDeCasoDeUso(FacturasCompraFinancieroCreaFacturaImpuesto p_valor)
            {
                return p_valor is not null ? new IFacturasCompraFinancieroCrea.FacturaImpuesto(p_valor.Cfivatimpu_cod, p_valor.Cfivatip_cod, p_valor.I_basmonext, p_valor.I_basmonemp, p_valor.Pj_iva, p_valor.I_ivamonext, p_valor.I_ivamonemp) : null;
            }
        }

        [DataContract(Name = "FacturasCompraFinancieroCreaFacturaFacturasCompraFinancieroCreaFacturaAsiento")]
        public class FacturasCompraFinancieroCreaFacturaAsiento
        {
            /// <summary>
            /// Plantilla, Cfatodiari_cod and F_asiento are optional; only Lineas carries
            /// [Required].
            /// </summary>
            public string Plantilla { get; set; }
            public string Cfatodiari_cod { get; set; }
            [JsonConverter(typeof(ConversorDate))]
            public DateTime? F_asiento { get; set; }
            [Required]
            public FacturasCompraFinancieroCreaFacturaAsientoAsiento[] Lineas { get; set; }

            public static IFacturasCompraFinancieroCrea.FacturaAsiento AModeloDeCasoDeUso(FacturasCompraFinancieroCreaFacturaAsiento p_valor)
            {
                // F_asiento becomes a DateOnly only when it has a value, otherwise null is passed.
                // ToArray converts the Lineas at once rather than lazily, and a null entry in the
                // array becomes a null element.
                return p_valor is not null ? new IFacturasCompraFinancieroCrea.FacturaAsiento(p_valor.Plantilla, p_valor.Cfatodiari_cod, p_valor.F_asiento.HasValue ? DateOnly.FromDateTime(p_valor.F_asiento.Value) : null, p_valor.Lineas?.Select(p_valor_Lineas_sub =>
                      {
                          return FacturasCompraFinancieroCreaFacturaAsiento.FacturasCompraFinancieroCreaFacturaAsientoAsiento.AModeloDeCasoDeUso(p_valor_Lineas_sub);
                      }).ToArray()) : null;
            }

            [DataContract(Name = "FacturasCompraFinancieroCreaFacturaFacturasCompraFinancieroCreaFacturaAsientoFacturasCompraFinancieroCreaFacturaAsientoAsiento")]
            public class FacturasCompraFinancieroCreaFacturaAsientoAsiento
            {
                [Required]
                public string Cfcta_cod { get; set; }
                [Required]
                public decimal Importe { get; set; }
                [Required]
                public string Concepto { get; set; }

                /// <summary>
                /// Passes account code, amount and concept unchanged; a null line gives null.
                /// </summary>
                public static IFacturasCompraFinancieroCrea.FacturaAsiento.FacturaAsientoAsiento AModeloDeCasoDeUso(FacturasCompraFinancieroCreaFacturaAsientoAsiento p_valor)
                {
                    return p_valor is not null ? new IFacturasCompraFinancieroCrea.FacturaAsiento.FacturaAsientoAsiento(p_valor.Cfcta_cod, p_valor.Importe, p_valor.Concepto) : null;
                }
            }
        }
    }

    public static class FacturasCompraFinancieroCreaExtensiones
    {
        public static IFacturasCompraFinancieroCrea.Factura Ejecuta(this IFacturasCompraFinancieroCrea p_casoDeUso, string p_rsocial_emp, string p_rsocial_cod, FacturasCompraFinancieroCreaFactura p_peticion)
        {
            // As in the other Ejecuta, p_peticion must not be null. ToArray converts Impuestos
            // before the use case runs. An Asiento left out of the body reaches the use case as
            // null.
            return p_casoDeUso.Ejecuta(p_rsocial_emp, p_rsocial_cod, p_peticion.S_factura, DateOnly.FromDateTime(p_peticion.F_factura), p_peticion.Impuestos?.Select(p_peticion_Impuestos_sub =>
            {
                return FacturasCompraFinancieroCreaFactura.FacturasCompraFinancieroCreaFacturaImpuesto.AModeloDeCasoDeUso(p_peticion_Impuestos_sub);
            }).ToArray(), p_peticion.I_monext, p_peticion.I_monemp, p_peticion.Moneda_fac, p_peticion.Url_factura, p_peticion.Cfcta_prov, FacturasCompraFinancieroCreaFactura.FacturasCompraFinancieroCreaFacturaAsiento.AModeloDeCasoDeUso(p_peticion.Asiento));
        }
    }
}
