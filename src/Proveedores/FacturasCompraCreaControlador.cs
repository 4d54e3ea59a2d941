/*
 * Maps an incoming invoice body to a call on IFacturasCompraCrea, then maps the returned Factura
 * to a response object. FacturasCompraCreaFactura and its nested Aduana form the request.
 * FacturasCompraCreaExtensiones.Ejecuta unpacks the request into the use case's positional
 * arguments, turning each DateTime into a DateOnly.
 * FacturasCompraCreaCreadoFactura.AModeloDeRespuesta turns the result's DateOnly values back into
 * midnight DateTime values. Dates therefore travel as DateTime at the edge and as DateOnly inside.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using Dalrazo.GesDoc.Api.CasosDeUso.Abstracciones.Proveedores;
using Dalrazo.Jsons.Conversores;

namespace Dalrazo.GesDoc.Api.Controladores.Proveedores
{
    [DataContract(Name = "FacturasCompraCreaFactura")]
    public class FacturasCompraCreaFactura
    {
        /// <summary>
        /// Nullable and not required; passed to the use case as int? with no default put in its
        /// place.
        /// </summary>
        public int? Ggclipr_cod { get; set; }
        [Required]
        public string S_factura { get; set; }
        /// <summary>
        /// Only the date part reaches the use case, because Ejecuta passes DateOnly.FromDateTime of
        /// this value.
        /// </summary>
        [JsonConverter(typeof(ConversorDate))]
        [Required]
        public DateTime F_factura { get; set; }
        /// <summary>
        /// Optional. When the body leaves it out, Aduana.AModeloDeCasoDeUso hands null to the use
        /// case.
        /// </summary>
        public Aduana Dua { get; set; }
        [Required]
        public string Moneda_fac { get; set; }
        public string Url_factura { get; set; }

        [DataContract(Name = "FacturasCompraCreaFacturaAduana")]
        public class Aduana
        {
            [JsonConverter(typeof(ConversorDate))]
            [Required]
            public DateTime F_dua { get; set; }
            [Required]
            public string N_dua { get; set; }

            /// <summary>
            /// DateOnly.FromDateTime drops the time of F_dua, so 23:30 on a day becomes just that
            /// day. A null Aduana maps to null.
            /// </summary>
            public static IFacturasCompraCrea.Aduana AModeloDeCasoDeUso(Aduana p_valor)
            {
                return p_valor is not null ? new IFacturasCompraCrea.Aduana(DateOnly.FromDateTime(p_valor.F_dua), p_valor.N_dua) : null;
            }
        }
    }

    public static class FacturasCompraCreaExtensiones
    {
        /// <summary>
        /// The arguments are positional and must follow the order of IFacturasCompraCrea.Ejecuta,
        /// with the three strings first and unchanged. p_peticion must not be null: its properties
        /// are read without a check, and a null would throw NullReferenceException.
        /// </summary>
        public static IFacturasCompraCrea.Factura Ejecuta(this IFacturasCompraCrea p_casoDeUso, string p_rsocial_emp, string p_rsocial_cod, string p_su_ref_alb, FacturasCompraCreaFactura p_peticion)
        {
            return p_casoDeUso.Ejecuta(p_rsocial_emp, p_rsocial_cod, p_su_ref_alb, p_peticion.Ggclipr_cod, p_peticion.S_factura, DateOnly.FromDateTime(p_peticion.F_factura), FacturasCompraCreaFactura.Aduana.AModeloDeCasoDeUso(p_peticion.Dua), p_peticion.Moneda_fac, p_peticion.Url_factura);
        }
    }

    [DataContract(Name = "FacturasCompraCreaCreadoFactura")]
    public class FacturasCompraCreaCreadoFactura
    {
        [Required]
        public string Factutipo_cod { get; init; }
        [Required]
        public int N_factura { get; init; }
        [JsonConverter(typeof(ConversorDate))]
        [Required]
        public DateTime F_factura { get; init; }
        public string S_factura { get; init; }
        [Required]
        public string Cfivaclase_cod { get; init; }
        public string Cfivaclase_des { get; init; }
        public decimal I_monext { get; init; }
        public decimal I_pdtmonext { get; init; }
        [Required]
        public string Monedas_cod { get; init; }
        public decimal I_monemp { get; init; }
        public decimal I_pdtmonemp { get; init; }
        public string Histor_sn { get; init; }
        public string Cfcta_cod { get; init; }
        public string Cfcta_nom { get; init; }
        public string Contabilizada { get; init; }
        public string Cfejerc_cod { get; init; }
        public string Cfatodiari_cod { get; init; }
        /// <summary>
        /// Cfatocab_refer, Cfatolin_linea and Ggclipr_cod are int? and may come back null, while
        /// the decimal amounts cannot.
        /// </summary>
        public int? Cfatocab_refer { get; init; }
        public int? Cfatolin_linea { get; init; }
        public int? Ggclipr_cod { get; init; }
        public string Ggclipr_nom { get; init; }
        [JsonConverter(typeof(ConversorDate))]
        [Required]
        public DateTime Fecha_mod { get; init; }

        /// <summary>
        /// Copies all 22 arguments one-to-one. Since the parameters are positional, their order
        /// must match the call in AModeloDeRespuesta.
        /// </summary>
        public FacturasCompraCreaCreadoFactura(string p_factutipo_cod, int p_n_factura, DateTime p_f_factura, string p_s_factura, string p_cfivaclase_cod, string p_cfivaclase_des, decimal p_i_monext, decimal p_i_pdtmonext, string p_monedas_cod, decimal p_i_monemp, decimal p_i_pdtmonemp, string p_histor_sn, string p_cfcta_cod, string p_cfcta_nom, string p_contabilizada, string p_cfejerc_cod, string p_cfatodiari_cod, int? p_cfatocab_refer, int? p_cfatolin_linea, int? p_ggclipr_cod, string p_ggclipr_nom, DateTime p_fecha_mod)
        {
            Factutipo_cod = p_factutipo_cod;
            N_factura = p_n_factura;
            F_factura = p_f_factura;
            S_factura = p_s_factura;
            Cfivaclase_cod = p_cfivaclase_cod;
            Cfivaclase_des = p_cfivaclase_des;
            I_monext = p_i_monext;
            I_pdtmonext = p_i_pdtmonext;
            Monedas_cod = p_monedas_cod;
            I_monemp = p_i_monemp;
            I_pdtmonemp = p_i_pdtmonemp;
            Histor_sn = p_histor_sn;
            Cfcta_cod = p_cfcta_cod;
            Cfcta_nom = p_cfcta_nom;
            Contabilizada = p_contabilizada;
            Cfejerc_cod = p_cfejerc_cod;
            Cfatodiari_cod = p_cfatodiari_cod;
            Cfatocab_refer = p_cfatocab_refer;
            Cfatolin_linea = p_cfatolin_linea;
            Ggclipr_cod = p_ggclipr_cod;
            Ggclipr_nom = p_ggclipr_nom;
            Fecha_mod = p_fecha_mod;
        }

        public static FacturasCompraCreaCreadoFactura AModeloDeRespuesta(IFacturasCompraCrea.Factura p_valor)
        {
            // F_factura and Fecha_mod pass through ToDateTime(default(TimeOnly)), so both come out
            // at 00:00:00 with DateTimeKind.Unspecified. A null Factura yields null.
            return p_valor is not null ? new FacturasCompraCreaCreadoFactura(p_valor.Factutipo_cod, p_valor.N_factura, p_valor.F_factura.ToDateTime(default(TimeOnly)), p_valor.S_factura, p_valor.Cfivaclase_cod, p_valor.Cfivaclase_des, p_valor.I_monext, p_valor.I_pdtmonext, p_valor.Monedas_cod, p_valor.I_monemp, p_valor.I_pdtmonemp, p_valor.Histor_sn, p_valor.Cfcta_cod, p_valor.Cfcta_nom, p_valor.Contabilizada, p_valor.Cfejerc_cod, p_valor.Cfatodiari_cod, p_valor.Cfatocab_refer, p_valor.Cfatolin_linea, p_valor.Ggclipr_cod, p_valor.Ggclipr_nom, p_valor.Fecha_mod.ToDateTime(default(TimeOnly))) : null;
        }
    }
}
