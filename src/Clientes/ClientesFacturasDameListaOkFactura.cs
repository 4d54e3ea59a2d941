/*
 * Builds the response item for the client invoice list. AModeloDeRespuesta copies a use-case
 * Factura into this immutable shape, field for field, with two exceptions: the invoice date and
 * the modification date, which come in as date-only values and go out as DateTime at midnight.
 * Amounts stay decimal with no rounding, and the nullable posting and client references keep their
 * nulls. A null Factura maps to null.
 */
using static Dalrazo.GesDoc.Api.CasosDeUso.Abstracciones.Clientes.IClientesFacturasDameLista;
using Dalrazo.Jsons.Conversores;
using System.Text.Json.Serialization;

namespace Dalrazo.GesDoc.Api.Controladores.Clientes
{
    [System.Runtime.Serialization.DataContract(Name = "ClientesFacturasDameListaOkFactura")]
    public class ClientesFacturasDameListaOkFactura
    {
        [System.ComponentModel.DataAnnotations.Required]
        public string Factutipo_cod { get; init; }
        [System.ComponentModel.DataAnnotations.Required]
        public int N_factura { get; init; }
        [System.ComponentModel.DataAnnotations.Required]
        [JsonConverter(typeof(ConversorDate))]
        public System.DateTime F_factura { get; init; }
        public string S_factura { get; init; }
        [System.ComponentModel.DataAnnotations.Required]
        public string Cfivaclase_cod { get; init; }
        public string Cfivaclase_des { get; init; }
        /// <summary>
        /// I_monext, I_pdtmonext, I_monemp and I_pdtmonemp are copied as decimals with no rounding
        /// and no cross-check between them. A value such as 1234.565 reaches the response with all
        /// its digits.
        /// </summary>
        public decimal I_monext { get; init; }
        public decimal I_pdtmonext { get; init; }
        [System.ComponentModel.DataAnnotations.Required]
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
        /// Cfatocab_refer, Cfatolin_linea and Ggclipr_cod are int?, so a null from the source stays
        /// null here instead of becoming 0.
        /// </summary>
        public int? Cfatocab_refer { get; init; }
        public int? Cfatolin_linea { get; init; }
        public int? Ggclipr_cod { get; init; }
        public string Ggclipr_nom { get; init; }
        /// <summary>
        /// Fecha_mod is built with ToDateTime(new TimeOnly()), so its time part is always 00:00:00.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Required]
        [JsonConverter(typeof(ConversorDate))]
        public System.DateTime Fecha_mod { get; init; }

        /// <summary>
        /// Takes twenty-two parameters, one per property, and assigns each to its property with no
        /// checks.
        /// </summary>
        public ClientesFacturasDameListaOkFactura(string p_factutipo_cod, int p_n_factura, System.DateTime p_f_factura, string p_s_factura, string p_cfivaclase_cod, string p_cfivaclase_des, decimal p_i_monext, decimal p_i_pdtmonext, string p_monedas_cod, decimal p_i_monemp, decimal p_i_pdtmonemp, string p_histor_sn, string p_cfcta_cod, string p_cfcta_nom, string p_contabilizada, string p_cfejerc_cod, string p_cfatodiari_cod, int? p_cfatocab_refer, int? p_cfatolin_linea, int? p_ggclipr_cod, string p_ggclipr_nom, System.DateTime p_fecha_mod)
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

        public static ClientesFacturasDameListaOkFactura AModeloDeRespuesta(Factura p_valor)
        {
            if (p_valor == null) return null;

            // Named arguments tie each source field to its parameter. The two dates are converted
            // with ToDateTime(new TimeOnly()), giving that day at 00:00:00 with
            // DateTimeKind.Unspecified. Everything else is passed through untouched.
            return new ClientesFacturasDameListaOkFactura(
                p_factutipo_cod: p_valor.Factutipo_cod,
                p_n_factura: p_valor.N_factura,
                p_f_factura: p_valor.F_factura.ToDateTime(new System.TimeOnly()),
                p_s_factura: p_valor.S_factura,
                p_cfivaclase_cod: p_valor.Cfivaclase_cod,
                p_cfivaclase_des: p_valor.Cfivaclase_des,
                p_i_monext: p_valor.I_monext,
                p_i_pdtmonext: p_valor.I_pdtmonext,
                p_monedas_cod: p_valor.Monedas_cod,
                p_i_monemp: p_valor.I_monemp,
                p_i_pdtmonemp: p_valor.I_pdtmonemp,
                p_histor_sn: p_valor.Histor_sn,
                p_cfcta_cod: p_valor.Cfcta_cod,
                p_cfcta_nom: p_valor.Cfcta_nom,
                p_contabilizada: p_valor.Contabilizada,
                p_cfejerc_cod: p_valor.Cfejerc_cod,
                p_cfatodiari_cod: p_valor.Cfatodiari_cod,
                p_cfatocab_refer: p_valor.Cfatocab_refer,
                p_cfatolin_linea: p_valor.Cfatolin_linea,
                p_ggclipr_cod: p_valor.Ggclipr_cod,
                p_ggclipr_nom: p_valor.Ggclipr_nom,
                p_fecha_mod: p_valor.Fecha_mod.ToDateTime(new System.TimeOnly()));
        }
    }
}
