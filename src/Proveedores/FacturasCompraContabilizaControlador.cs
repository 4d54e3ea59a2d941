/*
 * Turns use-case results into the objects the API returns. FacturasCompraContabilizaCreadoAsiento
 * is an immutable response shape filled through its constructor. Its static AModeloDeRespuesta
 * copies the four values of an IFacturasCompraContabiliza.Asiento and yields null for a null
 * input. Extensiones offers that conversion, and one for each other result type, as extension
 * methods. Callers can write resultado.AModeloDeRespuesta(), and the receiver's type picks the
 * overload; each overload only forwards to the static AModeloDeRespuesta of its response type.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Dalrazo.GesDoc.Api.CasosDeUso.Abstracciones.Proveedores;

namespace Dalrazo.GesDoc.Api.Controladores.Proveedores
{
    /// <summary>
    /// The DataContract Name sets the contract name apart from the CLR class name, so renaming the
    /// class alone does not change it.
    /// </summary>
    [DataContract(Name = "FacturasCompraContabilizaCreadoAsiento")]
    public class FacturasCompraContabilizaCreadoAsiento
    {
        /// <summary>
        /// Cfejer_cod, Cfatodiari_cod and Refer carry [Required]. Mensaje_info does not, so a null
        /// given to the constructor for it is kept as is.
        /// </summary>
        [Required]
        public string Cfejer_cod { get; init; }
        [Required]
        public string Cfatodiari_cod { get; init; }
        [Required]
        public int Refer { get; init; }
        public string Mensaje_info { get; init; }

        /// <summary>
        /// Assigns each argument to its property without checks, so nulls for the required strings
        /// are stored too. With init accessors, the values can be set only here or in an object
        /// initializer.
        /// </summary>
        public FacturasCompraContabilizaCreadoAsiento(string p_cfejer_cod, string p_cfatodiari_cod, int p_refer, string p_mensaje_info)
        {
            Cfejer_cod = p_cfejer_cod;
            Cfatodiari_cod = p_cfatodiari_cod;
            Refer = p_refer;
            Mensaje_info = p_mensaje_info;
        }

        /// <summary>
        /// A null Asiento gives a null response instead of an exception. Otherwise the four fields
        /// are copied in the order the constructor expects.
        /// </summary>
        public static FacturasCompraContabilizaCreadoAsiento AModeloDeRespuesta(IFacturasCompraContabiliza.Asiento p_valor)
        {
            return p_valor is not null ? new FacturasCompraContabilizaCreadoAsiento(p_valor.Cfejer_cod, p_valor.Cfatodiari_cod, p_valor.Refer, p_valor.Mensaje_info) : null;
        }
    }

    /// <summary>
    /// Every member is named AModeloDeRespuesta and differs only by receiver type. An extension
    /// method is a static call, so it still runs when the receiver is null and leaves null handling
    /// to the target converter.
    /// </summary>
    public static class Extensiones
    {
        /// <summary>
        /// The call is qualified with the class name. An unqualified AModeloDeRespuesta(p_valor)
        /// here would bind to this same method and recurse without end.
        /// </summary>
        public static FacturasCompraContabilizaCreadoAsiento AModeloDeRespuesta(this IFacturasCompraContabiliza.Asiento p_valor)
        {
            return FacturasCompraContabilizaCreadoAsiento.AModeloDeRespuesta(p_valor);
        }

        /// <summary>
        /// FacturasCompraCreaCreadoFactura.AModeloDeRespuesta returns null for a null Factura, so a
        /// null receiver yields null here as well.
        /// </summary>
        public static FacturasCompraCreaCreadoFactura AModeloDeRespuesta(this IFacturasCompraCrea.Factura p_valor)
        {
            return FacturasCompraCreaCreadoFactura.AModeloDeRespuesta(p_valor);
        }

        public static FacturasCompraFinancieroCreaCreadoFactura AModeloDeRespuesta(this IFacturasCompraFinancieroCrea.Factura p_valor)
        {
            return FacturasCompraFinancieroCreaCreadoFactura.AModeloDeRespuesta(p_valor);
        }

        public static ProveedorDameFichaOkProveedor AModeloDeRespuesta(this IProveedorDameFicha.Proveedor p_valor)
        {
            return ProveedorDameFichaOkProveedor.AModeloDeRespuesta(p_valor);
        }

        public static ProveedoresAlbaranesDameListaOkAlbaran AModeloDeRespuesta(this IProveedoresAlbaranesDameLista.Albaran p_valor)
        {
            return ProveedoresAlbaranesDameListaOkAlbaran.AModeloDeRespuesta(p_valor);
        }

        public static ProveedoresAlbaranesPedidoDameListaOkPedido AModeloDeRespuesta(this IProveedoresAlbaranesPedidoDameLista.Pedido p_valor)
        {
            return ProveedoresAlbaranesPedidoDameListaOkPedido.AModeloDeRespuesta(p_valor);
        }

        public static ProveedoresAlbaranesTodosDameListaOkAlbaran AModeloDeRespuesta(this IProveedoresAlbaranesTodosDameLista.Albaran p_valor)
        {
            return ProveedoresAlbaranesTodosDameListaOkAlbaran.AModeloDeRespuesta(p_valor);
        }

        public static ProveedoresClasificacionesDameListaOkClasificaciones AModeloDeRespuesta(this IProveedoresClasificacionesDameLista.Clasificaciones p_valor)
        {
            return ProveedoresClasificacionesDameListaOkClasificaciones.AModeloDeRespuesta(p_valor);
        }

        public static ProveedoresCuentasDameFichaOkCuentas AModeloDeRespuesta(this IProveedoresCuentasDameFicha.Cuentas p_valor)
        {
            return ProveedoresCuentasDameFichaOkCuentas.AModeloDeRespuesta(p_valor);
        }

        public static ProveedoresCuentasDameListaOkCuentas AModeloDeRespuesta(this IProveedoresCuentasDameLista.Cuentas p_valor)
        {
            return ProveedoresCuentasDameListaOkCuentas.AModeloDeRespuesta(p_valor);
        }

        public static ProveedoresCuentasImpuestosDameListaOkCuentas AModeloDeRespuesta(this IProveedoresCuentasImpuestosDameLista.Cuentas p_valor)
        {
            return ProveedoresCuentasImpuestosDameListaOkCuentas.AModeloDeRespuesta(p_valor);
        }

        public static ProveedoresDameListaOkProveedor AModeloDeRespuesta(this IProveedoresDameLista.Proveedor p_valor)
        {
            return ProveedoresDameListaOkProveedor.AModeloDeRespuesta(p_valor);
        }

        public static ProveedoresFacturasAlbaranesDameListaOkAlbaran AModeloDeRespuesta(this IProveedoresFacturasAlbaranesDameLista.Albaran p_valor)
        {
            return ProveedoresFacturasAlbaranesDameListaOkAlbaran.AModeloDeRespuesta(p_valor);
        }

        public static ProveedoresFacturasDameListaOkFactura AModeloDeRespuesta(this IProveedoresFacturasDameLista.Factura p_valor)
        {
            return ProveedoresFacturasDameListaOkFactura.AModeloDeRespuesta(p_valor);
        }

        public static ProveedoresFacturasImpuestosDameListaOkImpuesto AModeloDeRespuesta(this IProveedoresFacturasImpuestosDameLista.Impuesto p_valor)
        {
            return ProveedoresFacturasImpuestosDameListaOkImpuesto.AModeloDeRespuesta(p_valor);
        }

        public static ProveedoresFacturasTodosDameListaOkFactura AModeloDeRespuesta(this IProveedoresFacturasTodosDameLista.Factura p_valor)
        {
            return ProveedoresFacturasTodosDameListaOkFactura.AModeloDeRespuesta(p_valor);
        }

        public static ProveedoresPedidosDameListaOkPedido AModeloDeRespuesta(this IProveedoresPedidosDameLista.Pedido p_valor)
        {
            return ProveedoresPedidosDameListaOkPedido.AModeloDeRespuesta(p_valor);
        }

        /// <summary>
        /// A new result type needs its own overload with a distinct receiver type. Two overloads
        /// with the same receiver type would not compile.
        /// </summary>
        public static ProveedoresPedidosTodosDameListaOkPedido AModeloDeRespuesta(this IProveedoresPedidosTodosDameLista.Pedido p_valor)
        {
            return ProveedoresPedidosTodosDameListaOkPedido.AModeloDeRespuesta(p_valor);
        }
    }
}
