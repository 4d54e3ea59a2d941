using Dalrazo.GesDoc.Api.CasosDeUso.Abstracciones.Clientes;

namespace Dalrazo.GesDoc.Api.Controladores.Clientes;

/// <summary>
/// Contiene los métodos de extensión de la capa de Controladores del módulo
/// </summary>
public static class Extensiones
{
    #region ClienteClasificacionesDameListaControlador
    #region ClienteClasificacionesDameListaOkClasificaciones
    /// <summary>
    /// Método de extensión que traduce un <see cref="IClienteClasificacionesDameLista.Clasificaciones"/> a
    /// <see cref="ClienteClasificacionesDameListaOkClasificaciones"/>.
    /// </summary>
    /// <param name="p_valor"></param>
    /// <returns></returns>
    public static ClienteClasificacionesDameListaOkClasificaciones? AModeloDeRespuesta(this IClienteClasificacionesDameLista.Clasificaciones? p_valor)
        => ClienteClasificacionesDameListaOkClasificaciones.AModeloDeRespuesta(p_valor);
    #endregion

    #endregion

    #region ClienteDameFichaControlador
    #region ClienteDameFichaOkCliente
    /// <summary>
    /// Método de extensión que traduce un <see cref="IClienteDameFicha.Cliente"/> a <see cref="ClienteDameFichaOkCliente"/>.
    /// </summary>
    /// <param name="p_valor"></param>
    /// <returns></returns>
    public static ClienteDameFichaOkCliente? AModeloDeRespuesta(this IClienteDameFicha.Cliente? p_valor)
        => ClienteDameFichaOkCliente.AModeloDeRespuesta(p_valor);
    #endregion

    #endregion

    #region ClientesAlbaranesListaControlador
    #region ClientesAlbaranesDameListaOkAlbaran
    /// <summary>
    /// Método de extensión que traduce un <see cref="IClientesAlbaranesDameLista.Albaran"/> a
    /// <see cref="ClientesAlbaranesDameListaOkAlbaran"/>.
    /// </summary>
    /// <param name="p_valor"></param>
    /// <returns></returns>
    public static ClientesAlbaranesDameListaOkAlbaran? AModeloDeRespuesta(this IClientesAlbaranesDameLista.Albaran? p_valor)
        => ClientesAlbaranesDameListaOkAlbaran.AModeloDeRespuesta(p_valor);
    #endregion

    #endregion

    #region ClientesAlbaranesPedidoListaControlador
    #region ClientesAlbaranesPedidoDameListaOkPedido
    /// <summary>
    /// Método de extensión que traduce un <see cref="IClientesAlbaranesPedidoDameLista.Pedido"/> a
    /// <see cref="ClientesAlbaranesPedidoDameListaOkPedido"/>.
    /// </summary>
    /// <param name="p_valor"></param>
    /// <returns></returns>
    public static ClientesAlbaranesPedidoDameListaOkPedido? AModeloDeRespuesta(this IClientesAlbaranesPedidoDameLista.Pedido? p_valor)
        => ClientesAlbaranesPedidoDameListaOkPedido.AModeloDeRespuesta(p_valor);
    #endregion

    #endregion

    #region ClientesAlbaranesTodosListaControlador
    #region ClientesAlbaranesTodosDameListaOkAlbaran
    /// <summary>
    /// Método de extensión que traduce un <see cref="IClientesAlbaranesTodosDameLista.Albaran"/> a
    /// <see cref="ClientesAlbaranesTodosDameListaOkAlbaran"/>.
    /// </summary>
    /// <param name="p_valor"></param>
    /// <returns></returns>
    public static ClientesAlbaranesTodosDameListaOkAlbaran? AModeloDeRespuesta(this IClientesAlbaranesTodosDameLista.Albaran? p_valor)
        => ClientesAlbaranesTodosDameListaOkAlbaran.AModeloDeRespuesta(p_valor);
    #endregion

    #endregion

    #region ClientesCuentasFichaControlador
    #region ClientesCuentasDameFichaOkCuentas
    /// <summary>
    /// Método de extensión que traduce un <see cref="IClientesCuentasDameFicha.Cuentas"/> a
    /// <see cref="ClientesCuentasDameFichaOkCuentas"/>.
    /// </summary>
    /// <param name="p_valor"></param>
    /// <returns></returns>
    public static ClientesCuentasDameFichaOkCuentas? AModeloDeRespuesta(this IClientesCuentasDameFicha.Cuentas? p_valor)
        => ClientesCuentasDameFichaOkCuentas.AModeloDeRespuesta(p_valor);
    #endregion

    #endregion

    #region ClientesCuentasListaControlador
    #region ClientesCuentasDameListaOkCuentas
    /// <summary>
    /// Método de extensión que traduce un <see cref="IClientesCuentasDameLista.Cuentas"/> a
    /// <see cref="ClientesCuentasDameListaOkCuentas"/>.
    /// </summary>
    /// <param name="p_valor"></param>
    /// <returns></returns>
    public static ClientesCuentasDameListaOkCuentas? AModeloDeRespuesta(this IClientesCuentasDameLista.Cuentas? p_valor)
        => ClientesCuentasDameListaOkCuentas.AModeloDeRespuesta(p_valor);
    #endregion

    #endregion

    #region ClientesCuentasImpuestosListaControlador
    #region ClientesCuentasImpuestosDameListaOkCuentas
    /// <summary>
    /// Método de extensión que traduce un <see cref="IClientesCuentasImpuestosDameLista.Cuentas"/> a
    /// <see cref="ClientesCuentasImpuestosDameListaOkCuentas"/>.
    /// </summary>
    /// <param name="p_valor"></param>
    /// <returns></returns>
    public static ClientesCuentasImpuestosDameListaOkCuentas? AModeloDeRespuesta(this IClientesCuentasImpuestosDameLista.Cuentas? p_valor)
        => ClientesCuentasImpuestosDameListaOkCuentas.AModeloDeRespuesta(p_valor);
    #endregion

    #endregion

    #region ClientesDameListaControlador
    #region ClientesDameListaOkCliente
    /// <summary>
    /// Método de extensión que traduce un <see cref="IClientesDameLista.Cliente"/> a
    /// <see cref="ClientesDameListaOkCliente"/>.
    /// </summary>
    /// <param name="p_valor"></param>
    /// <returns></returns>
    public static ClientesDameListaOkCliente? AModeloDeRespuesta(this IClientesDameLista.Cliente? p_valor)
        => ClientesDameListaOkCliente.AModeloDeRespuesta(p_valor);
    #endregion

    #endregion

    #region ClientesFacturasAlbaranesDameListaControlador
    #region ClientesFacturasAlbaranesDameListaOkAlbaran
    /// <summary>
    /// Método de extensión que traduce un <see cref="IClientesFacturasAlbaranesDameLista.Albaran"/> a
    /// <see cref="ClientesFacturasAlbaranesDameListaOkAlbaran"/>.
    /// </summary>
    /// <param name="p_valor"></param>
    /// <returns></returns>
    public static ClientesFacturasAlbaranesDameListaOkAlbaran? AModeloDeRespuesta(this IClientesFacturasAlbaranesDameLista.Albaran? p_valor)
        => ClientesFacturasAlbaranesDameListaOkAlbaran.AModeloDeRespuesta(p_valor);
    #endregion

    #endregion

    #region ClientesFacturasContabilizaControlador
    #region ClientesFacturasContabilizaCreadoAsiento
    /// <summary>
    /// Método de extensión que traduce un <see cref="IClientesFacturasContabiliza.Asiento"/>
    /// a <see cref="ClientesFacturasContabilizaCreadoAsiento"/>.
    /// </summary>
    /// <param name="p_valor"></param>
    /// <returns></returns>
    public static ClientesFacturasContabilizaCreadoAsiento? AModeloDeRespuesta(this IClientesFacturasContabiliza.Asiento? p_valor)
        => ClientesFacturasContabilizaCreadoAsiento.AModeloDeRespuesta(p_valor);
    #endregion

    #endregion

    #region ClientesFacturasDameListaControlador
    #region ClientesFacturasDameListaOkFactura
    /// <summary>
    /// Método de extensión que traduce un <see cref="IClientesFacturasDameLista.Factura"/> a
    /// <see cref="ClientesFacturasDameListaOkFactura"/>.
    /// </summary>
    /// <param name="p_valor"></param>
    /// <returns></returns>
    public static ClientesFacturasDameListaOkFactura? AModeloDeRespuesta(this IClientesFacturasDameLista.Factura? p_valor)
        => ClientesFacturasDameListaOkFactura.AModeloDeRespuesta(p_valor);
    #endregion

    #endregion

    #region ClientesFacturasFinancieroCreaControlador
    #region ClientesFacturasFinancieroCreaCreadoFactura
    /// <summary>
    /// Método de extensión que traduce un <see cref="IClientesFacturasFinancieroCrea.Factura"/>
    /// a <see cref="ClientesFacturasFinancieroCreaCreadoFactura"/>.
    /// </summary>
    /// <param name="p_valor"></param>
    /// <returns></returns>
    public static ClientesFacturasFinancieroCreaCreadoFactura? AModeloDeRespuesta(this IClientesFacturasFinancieroCrea.Factura? p_valor)
        => ClientesFacturasFinancieroCreaCreadoFactura.AModeloDeRespuesta(p_valor);
    #endregion

    #endregion

    #region ClientesFacturasImpuestosDameListaControlador
    #region ClientesFacturasImpuestosDameListaOkImpuesto
    /// <summary>
    /// Método de extensión que traduce un <see cref="IClientesFacturasImpuestosDameLista.Impuesto"/> a
    /// <see cref="ClientesFacturasImpuestosDameListaOkImpuesto"/>.
    /// </summary>
    /// <param name="p_valor"></param>
    /// <returns></returns>
    public static ClientesFacturasImpuestosDameListaOkImpuesto? AModeloDeRespuesta(this IClientesFacturasImpuestosDameLista.Impuesto? p_valor)
        => ClientesFacturasImpuestosDameListaOkImpuesto.AModeloDeRespuesta(p_valor);
    #endregion

    #endregion

    #region ClientesFacturasTodoDameListaControlador
    #region ClientesFacturasTodoDameListaOkFactura
    /// <summary>
    /// Método de extensión que traduce un <see cref="IClientesFacturasTodoDameLista.Factura"/> a
    /// <see cref="ClientesFacturasTodoDameListaOkFactura"/>.
    /// </summary>
    /// <param name="p_valor"></param>
    /// <returns></returns>
    public static ClientesFacturasTodoDameListaOkFactura? AModeloDeRespuesta(this IClientesFacturasTodoDameLista.Factura? p_valor)
        => ClientesFacturasTodoDameListaOkFactura.AModeloDeRespuesta(p_valor);
    #endregion

    #endregion

    #region ClientesPedidosDameListaControlador
    #region ClientesPedidosDameListaOkPedido
    /// <summary>
    /// Método de extensión que traduce un <see cref="IClientesPedidosDameLista.Pedido"/> a
    /// <see cref="ClientesPedidosDameListaOkPedido"/>.
    /// </summary>
    /// <param name="p_valor"></param>
    /// <returns></returns>
    public static ClientesPedidosDameListaOkPedido? AModeloDeRespuesta(this IClientesPedidosDameLista.Pedido? p_valor)
        => ClientesPedidosDameListaOkPedido.AModeloDeRespuesta(p_valor);
    #endregion

    #endregion

    #region ClientesPedidosTodosDameListaControlador
    #region ClientesPedidosTodosDameListaOkPedido
    /// <summary>
    /// Método de extensión que traduce un <see cref="IClientesPedidosTodosDameLista.Pedido"/> a
    /// <see cref="ClientesPedidosTodosDameListaOkPedido"/>.
    /// </summary>
    /// <param name="p_valor"></param>
    /// <returns></returns>
    public static ClientesPedidosTodosDameListaOkPedido? AModeloDeRespuesta(this IClientesPedidosTodosDameLista.Pedido? p_valor)
        => ClientesPedidosTodosDameListaOkPedido.AModeloDeRespuesta(p_valor);
    #endregion

    #endregion
}
