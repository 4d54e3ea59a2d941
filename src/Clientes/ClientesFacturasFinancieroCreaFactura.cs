/*
 * Carries the request to create a client financial invoice and turns it into the arguments of
 * IClientesFacturasFinancieroCrea.Ejecuta. Its properties have setters. Each nested type has an
 * AModeloDeCasoDeUso that maps one level down into the use-case types FacturaImpuesto,
 * FacturaAsiento and FacturaAsiento.FacturaAsientoAsiento. The extension Ejecuta walks the tree
 * from the top: it maps the tax lines and the optional entry with its lines, cuts the invoice date
 * to a DateOnly, and returns the use case's result unchanged.
 */
using Dalrazo.GesDoc.Api.CasosDeUso.Abstracciones.Clientes;
using static Dalrazo.GesDoc.Api.CasosDeUso.Abstracciones.Clientes.IClientesFacturasFinancieroCrea;
using Dalrazo.Jsons.Conversores;
using System.Linq;
using System.Text.Json.Serialization;

namespace Dalrazo.GesDoc.Api.Controladores.Clientes
{
    [System.Runtime.Serialization.DataContract(Name = "ClientesFacturasFinancieroCreaFactura")]
    public class ClientesFacturasFinancieroCreaFactura
    {
        [System.ComponentModel.DataAnnotations.Required]
        public string S_factura { get; set; }
        [System.ComponentModel.DataAnnotations.Required]
        [JsonConverter(typeof(ConversorDate))]
        public System.DateTime F_factura { get; set; }
        /// <summary>
        /// Optional. A null array is passed on as null, not as an empty array, and a null element
        /// inside it becomes a null FacturaImpuesto.
        /// </summary>
        public ClientesFacturasFinancieroCreaFacturaImpuesto[] Impuestos { get; set; }
        [System.ComponentModel.DataAnnotations.Required]
        public decimal I_monext { get; set; }
        public decimal I_monemp { get; set; }
        [System.ComponentModel.DataAnnotations.Required]
        public string Moneda_fac { get; set; }
        public string Url_factura { get; set; }
        public string Cfcta_cli { get; set; }
        /// <summary>
        /// Optional entry. When it is null, FacturaAsiento.AModeloDeCasoDeUso returns null and the
        /// use case receives no entry.
        /// </summary>
        public ClientesFacturasFinancieroCreaFacturaAsiento Asiento { get; set; }

        [System.Runtime.Serialization.DataContract(Name = "ClientesFacturasFinancieroCreaFacturaClientesFacturasFinancieroCreaFacturaImpuesto")]
        public class ClientesFacturasFinancieroCreaFacturaImpuesto
        {
            [System.ComponentModel.DataAnnotations.Required]
            public string Cfivatimpu_cod { get; set; }
            public string Cfivatip_cod { get; set; }
            /// <summary>
            /// Nullable, so a missing amount stays null, which [Required] validation reports. The
            /// non-nullable I_basmonemp and I_ivamonemp instead default to 0 when absent. The value
            /// is forwarded as it is, null included.
            /// </summary>
            [System.ComponentModel.DataAnnotations.Required]
            public decimal? I_basmonext { get; set; }
            public decimal I_basmonemp { get; set; }
            /// <summary>
            /// Nullable and not Required, so a tax line may omit it and null is forwarded.
            /// </summary>
            public decimal? Pj_iva { get; set; }
            [System.ComponentModel.DataAnnotations.Required]
            public decimal? I_ivamonext { get; set; }
            public decimal I_ivamonemp { get; set; }

            /// <summary>
            /// Copies one tax line without deriving or checking amounts. For example, a Pj_iva of
            /// 21 and an I_basmonext of 100 are forwarded as sent, whatever I_ivamonext holds. A
            /// null line maps to null.
            /// </summary>
            public static FacturaImpuesto AModeloDeCasoDeUso(ClientesFacturasFinancieroCreaFacturaImpuesto p_valor)
            {
                if (p_valor == null) return null;

                return new FacturaImpuesto(
                    p_cfivatimpu_cod: p_valor.Cfivatimpu_cod,
                    p_cfivatip_cod: p_valor.Cfivatip_cod,
                    p_i_basmonext: p_valor.I_basmonext,
                    p_i_basmonemp: p_valor.I_basmonemp,
                    p_pj_iva: p_valor.Pj_iva,
                    p_i_ivamonext: p_valor.I_ivamonext,
                    p_i_ivamonemp: p_valor.I_ivamonemp);
            }
        }

        [System.Runtime.Serialization.DataContract(Name = "ClientesFacturasFinancieroCreaFacturaClientesFacturasFinancieroCreaFacturaAsiento")]
        public class ClientesFacturasFinancieroCreaFacturaAsiento
        {
            public string Plantilla { get; set; }
            public string Cfatodiari_cod { get; set; }
            /// <summary>
            /// An absent entry date stays null. A present one keeps only its calendar day after
            /// mapping.
            /// </summary>
            [JsonConverter(typeof(ConversorDate))]
            public System.DateTime? F_asiento { get; set; }
            [System.ComponentModel.DataAnnotations.Required]
            public ClientesFacturasFinancieroCreaFacturaAsientoAsiento[] Lineas { get; set; }

            /// <summary>
            /// Maps the entry. F_asiento is cut to its date by DateOnly.FromDateTime, so 23:59 and
            /// 00:00 on the same day give the same DateOnly. Lineas is projected line by line with
            /// Select and ToArray, keeping its order, and a null Lineas is forwarded as null.
            /// </summary>
            public static FacturaAsiento AModeloDeCasoDeUso(ClientesFacturasFinancieroCreaFacturaAsiento p_valor)
            {
                if (p_valor == null) return null;

                return new FacturaAsiento(
                    p_plantilla: p_valor.Plantilla,
                    p_cfatodiari_cod: p_valor.Cfatodiari_cod,
                    p_f_asiento: !p_valor.F_asiento.HasValue ? null : System.DateOnly.FromDateTime(p_valor.F_asiento.Value),
                    p_lineas: p_valor.Lineas == null ? null : p_valor.Lineas.Select(p_valor_Lineas_sub => ClientesFacturasFinancieroCreaFacturaAsientoAsiento.AModeloDeCasoDeUso(p_valor_Lineas_sub)).ToArray());
            }

            [System.Runtime.Serialization.DataContract(Name = "ClientesFacturasFinancieroCreaFacturaClientesFacturasFinancieroCreaFacturaAsientoClientesFacturasFinancieroCreaFacturaAsientoAsiento")]
            public class ClientesFacturasFinancieroCreaFacturaAsientoAsiento
            {
                [System.ComponentModel.DataAnnotations.Required]
                public string Cfcta_cod { get; set; }
                [System.ComponentModel.DataAnnotations.Required]
                public decimal Importe { get; set; }
                [System.ComponentModel.DataAnnotations.Required]
                public string Concepto { get; set; }

                /// <summary>
                /// Copies the account, amount and concept of one entry line. A null line maps to
                /// null, and the amount keeps its sign as sent, with no balancing against other
                /// lines.
                /// </summary>
                public static FacturaAsiento.FacturaAsientoAsiento AModeloDeCasoDeUso(ClientesFacturasFinancieroCreaFacturaAsientoAsiento p_valor)
                {
                    if (p_valor == null) return null;

                    return new FacturaAsiento.FacturaAsientoAsiento(
                        p_cfcta_cod: p_valor.Cfcta_cod,
                        p_importe: p_valor.Importe,
                        p_concepto: p_valor.Concepto);
                }
            }
        }
    }

    /// <summary>
    /// Lets the use case be called with the bound request object in place of the eleven separate
    /// arguments of its own Ejecuta.
    /// </summary>
    public static class ClientesFacturasFinancieroCreaExtensiones
    {
        /// <summary>
        /// p_peticion must not be null, because reading S_factura on a null request throws
        /// NullReferenceException before the use case runs. The two company codes come from the
        /// caller, not from the request body.
        /// </summary>
        public static IClientesFacturasFinancieroCrea.Factura Ejecuta(this IClientesFacturasFinancieroCrea p_casoDeUso, string p_rsocial_emp, string p_rsocial_cod, ClientesFacturasFinancieroCreaFactura p_peticion)
        {
            // Impuestos is mapped with Select and ToArray, so the use case gets a new array in the
            // same order. F_factura loses its time of day through DateOnly.FromDateTime. Whatever
            // the use case returns or throws passes straight back to the caller.
            return p_casoDeUso.Ejecuta(
                p_rsocial_emp: p_rsocial_emp,
                p_rsocial_cod: p_rsocial_cod,
                p_s_factura: p_peticion.S_factura,
                p_f_factura: System.DateOnly.FromDateTime(p_peticion.F_factura),
                p_impuestos: p_peticion.Impuestos == null ? null : p_peticion.Impuestos.Select(p_peticion_Impuestos_sub => ClientesFacturasFinancieroCreaFactura.ClientesFacturasFinancieroCreaFacturaImpuesto.AModeloDeCasoDeUso(p_peticion_Impuestos_sub)).ToArray(),
                p_i_monext: p_peticion.I_monext,
                p_i_monemp: p_peticion.I_monemp,
                p_moneda_fac: p_peticion.Moneda_fac,
                p_url_factura: p_peticion.Url_factura,
                p_cfcta_cli: p_peticion.Cfcta_cli,
                p_asiento: ClientesFacturasFinancieroCreaFactura.ClientesFacturasFinancieroCreaFacturaAsiento.AModeloDeCasoDeUso(p_peticion.Asiento)
            );
        }
    }
}
