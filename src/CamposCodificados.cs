/*
 * Holds fixed codes, display texts, integer identifiers and file paths as compile-time constants,
 * grouped by subject into nested classes, with no methods and no state. Many groups come in pairs:
 * a class of short codes, mostly zero-padded two-digit strings such as "01", and a class ending in
 * Descripcion that usually repeats the member names and holds the matching readable text. For
 * example, CodigoImpuesto.Otros "99" pairs with CodigoImpuestoDescripcion.Otros "Otros". Because
 * every member is const, its value is copied into each assembly that uses it at build time, so
 * changing a value means rebuilding those assemblies. Because most codes are strings, "1" and "01"
 * never compare equal.
 */
namespace Comun
{
    /// <summary>
    /// A value is reached through its full path, such as CamposCodificados.Moneda.USD, or through a
    /// using static directive on this class, which brings the nested classes into scope. The nested
    /// classes are not static, but none has an instance member, so creating one gains nothing.
    /// </summary>
    public static class CamposCodificados
    {
        public class ComprobanteElectronicoVersion
        {
            /// <summary>
            /// Each value's text equals its member name, so nameof(V4_4) and V4_4 both give "V4_4".
            /// </summary>
            public const string V4_3 = "V4_3";
            public const string V4_4 = "V4_4";
        }

        /// <summary>
        /// The numbering jumps from "08" to "12" and ends at the catch-all "99", so a code is not a
        /// position in a list of taxes. Impuestos, further down, repeats these ten values under
        /// upper-case names. CodigoImpuesto.ImpuestoValorAgregado and
        /// Impuestos.IMPUESTO_AL_VALOR_AGREGADO are both "01" and compare equal.
        /// </summary>
        public class CodigoImpuesto
        {
            public const string ImpuestoValorAgregado = "01";
            public const string ImpuestoSelectivoConsumo = "02";
            public const string ImpuestoUnicoCombustibles = "03";
            public const string ImpuestoBebidasAlcoholicas = "04";
            public const string ImpuestoEspecíficoBebidasSinContenidoAlcoholicoJabonesTocador = "05";
            public const string ImpuestoProductosTabaco = "06";
            public const string IVA_calculoEspecial = "07";
            public const string IVARegimenBienesUsados = "08";
            public const string ImpuestoEspecíficoCemento = "12";
            public const string Otros = "99";
        }

        /// <summary>
        /// Holds the text for each CodigoImpuesto code under the same member name, so the text for
        /// "07" is found through the shared name IVA_calculoEspecial. Only the name ties a code to
        /// its text, so a new tax needs a member in both classes.
        /// </summary>
        public class CodigoImpuestoDescripcion
        {
            public const string ImpuestoValorAgregado = "Impuesto al Valor Agregado";
            public const string ImpuestoSelectivoConsumo = "Impuesto Selectivo de Consumo";
            public const string ImpuestoUnicoCombustibles = "Impuesto Único a los Combustibles";
            public const string ImpuestoBebidasAlcoholicas = "Impuesto específico de Bebidas Alcohólicas";
            public const string ImpuestoEspecíficoBebidasSinContenidoAlcoholicoJabonesTocador = "Impuesto Específico sobre las bebidas envasadas sin contenido alcohólico y jabones de tocador";
            public const string ImpuestoProductosTabaco = "Impuesto a los Productos de Tabaco";
            public const string IVA_calculoEspecial = "IVA (cálculo especial)";
            public const string IVARegimenBienesUsados = "VA Régimen de Bienes Usados (Factor)";
            public const string ImpuestoEspecíficoCemento = "mpuesto Específico al Cemento";
            public const string Otros = "Otros";
        }

        /// <summary>
        /// Discount codes run from "01" to "09", plus "99" for any other kind, and each value is
        /// unique within the class.
        /// </summary>
        public class CodigoDescuento
        {
            public const string DescuentoRegalia = "01";
            public const string DescuentoRegaliaIVACobradoCliente = "02";
            public const string DescuentoBonificacion = "03";
            public const string DescuentoVolumen = "04";
            public const string DescuentoTemporada_Estacional = "05";
            public const string DescuentoPromocional = "06";
            public const string DescuentoComercial = "07";
            public const string DescuentoFrecuencia = "08";
            public const string DescuentoSostenido = "09";
            public const string OtrosDescuentos = "99";
        }

        /// <summary>
        /// Holds the text for each CodigoDescuento member under the identical name. For example,
        /// DescuentoVolumen, which is "04", maps by name to "Descuento por volumen". A new discount
        /// kind needs a member in both classes.
        /// </summary>
        public class CodigoDescuentoDescripcion
        {
            public const string DescuentoRegalia = "Descuento por Regalía";
            public const string DescuentoRegaliaIVACobradoCliente = "Descuento por Regalía IVA Cobrado al Cliente";
            public const string DescuentoBonificacion = "Descuento por Bonificación";
            public const string DescuentoVolumen = "Descuento por volumen";
            public const string DescuentoTemporada_Estacional = "Descuento por Temporada(estacional)";
            public const string DescuentoPromocional = "Descuento promocional";
            public const string DescuentoComercial = "Descuento Comercial";
            public const string DescuentoFrecuencia = "Descuento por frecuencia";
            public const string DescuentoSostenido = "Descuento sostenido";
            public const string OtrosDescuentos = "Otros descuentos";
        }

        /// <summary>
        /// Holds two codes, PorPorcentaje "01" and PorRangosSubtotal "02", in the same zero-padded
        /// format as the state classes.
        /// </summary>
        public class TipoDetalleDescuentoCliente
        {
            public const string PorPorcentaje = "01";
            public const string PorRangosSubtotal = "02";
            
        }

        /// <summary>
        /// Unlike most codes here, these are single characters, "1" and "2". A value must match
        /// them exactly, so "01" matches neither. Parametros.ValorCodigoRomana is a separate
        /// integer identifier, not one of these values.
        /// </summary>
        public class TipoValorCodigoRomana
        {
            public const string Peso = "1";
            public const string Precio = "2";
        }

        /// <summary>
        /// Holds five fixed key strings, one per named member, with no code or description class
        /// attached. As constants they are built into every assembly that references them, so
        /// replacing a key means rebuilding those assemblies.
        /// </summary>
        public class KeyUsuarioNube
        {
            public const string BraraFen = "YOUR_CLOUD_USER_KEY_1";
            public const string MivaVik = "YOUR_CLOUD_USER_KEY_2";
            public const string MiniSuperSyleBex = "YOUR_CLOUD_USER_KEY_3";
            public const string PanaderiaQuaroLin = "YOUR_CLOUD_USER_KEY_4";
            public const string MotoRepuestosCytator = "YOUR_CLOUD_USER_KEY_5";
        }

        /// <summary>
        /// Receta is "01" and Extra is "02". Unrelated classes such as TipoFacturaItem and
        /// TipoFacturacion reuse the same two-digit values, so a code means something only together
        /// with the class it came from.
        /// </summary>
        public class TipoFacturaItemReceta
        {
            public const string Receta = "01";
            public const string Extra = "02";
        }

        /// <summary>
        /// Order states are coded "01" to "05" in declaration order. Anulada is "04" and Entregada
        /// is "05", so sorting by code puts cancelled orders before delivered ones rather than
        /// following any workflow.
        /// </summary>
        public class EstadoOrden
        {
            public const string Pendiente = "01";
            public const string EnProceso = "02";
            public const string Finalizada = "03";
            public const string Anulada = "04";
            public const string Entregada = "05";

        }

        /// <summary>
        /// Membership states run from "01" to "03". Parametros has a member with the same name,
        /// EstadoMembresiaCliente, but it is the integer 48, so the qualifying class name decides
        /// which one a reference means.
        /// </summary>
        public class EstadoMembresiaCliente
        {
            public const string Activo = "01";
            public const string Moroso = "02";
            public const string Inactivo = "03";
        }


        /// <summary>
        /// Thirteen action codes run from "01" to "13", one per member, in a single flat list. The
        /// planillero and encargado variants have their own codes, "04" to "06", instead of reusing
        /// Insertar or Eliminar, so a check for Eliminar "03" does not match EliminarPlanillero
        /// "04".
        /// </summary>
        public class Acciones
        {
            public const string Insertar = "01";
            public const string Modificar = "02";
            public const string Eliminar = "03";
            public const string EliminarPlanillero = "04";
            public const string InsertarPlanillero = "05";
            public const string InsertarEncargado = "06";
            public const string Anular = "07";
            public const string Copiar = "08";
            public const string Aplicar = "09";
            public const string Ver = "10";
            public const string AnularLocal = "11";
            public const string AnularFacturaCompraHacienda = "12";
            public const string PagoInteres = "13";
        }

        /// <summary>
        /// Five filter choices are coded "01" to "05". Here "03" means Impuesto, a choice of
        /// filter. It is unrelated to CodigoImpuesto's "03" even though the strings are equal.
        /// </summary>
        public class OpcionesFiltrarPor
        {
            public const string Categoria = "01";
            public const string Ubicacion = "02";
            public const string Impuesto = "03";
            public const string Tipo = "04";
            public const string UnidadMedida = "05";
        }

        ////Seccion para el manejo del menu en el restaurante 
        public class CategoriaMenu
        {
            /// <summary>
            /// Seven menu categories are coded "01" to "07". Otro is "05", not a trailing "99" as
            /// in the tax and discount groups, and Boca and Opcion07 come after it, so "05" is not
            /// the last code.
            /// </summary>
            public const string Plato = "01";
            public const string Bebida = "02";
            public const string Postre = "03";
            public const string Infantil = "04";
            public const string Otro = "05";
            public const string Boca = "06";
            public const string Opcion07 = "07";
        }

        /// <summary>
        /// These are single-digit codes "1" to "3". Ambas, "2", sits between POS "1" and Grande "3"
        /// as a value of its own, not as a combination of the other two, so it has to be matched
        /// explicitly.
        /// </summary>
        public class TiposImpresora
        {
            public const string POS = "1";
            public const string Ambas = "2";
            public const string Grande = "3";
        }

        /// <summary>
        /// These are single-digit codes, in the same format as TiposImpresora.
        /// Parametros.UsoRecetaItem shares this name but is the separate integer identifier 127.
        /// </summary>
        public class UsoRecetaItem
        {
            public const string PorDefecto = "1";
            public const string PorCategoria = "2";
            public const string PorItem = "3";
        }

        /// <summary>
        /// The single code "01" is the same string as TipoFacturacion.ServicioProfesional below, so
        /// the two compare equal even though they belong to different groups.
        /// </summary>
        public class TipoFacturaItem
        {
            public const string ServicioMesero = "01";
        }

        #region Clases de Comun

        public class TipoFacturacion
        {
            public const string ServicioProfesional = "01";
        }

        /// <summary>
        /// Absolute Windows paths are written as verbatim strings, so each backslash is literal.
        /// Every file path repeats the RutaRaiz folder as text instead of being built from it.
        /// Changing RutaRaiz alone therefore leaves all the other entries pointing at the old
        /// folder, and moving the root means editing every constant.
        /// </summary>
        public class RutaArchivos
        {
            public const string RutaRaiz = @"C:\MIRILIX_System";
            public const string ArchivoConfig = @"C:\MIRILIX_System\MIRILIX_Soft.exe.config";
            public const string ArchivoKey = @"C:\MIRILIX_System\KEY.mirilix";
            public const string ArchivoConexion = @"C:\MIRILIX_System\Conexion.mirilix";
            public const string Bitacora = @"C:\MIRILIX_System\Bitacora.txt";
            public const string Backup = @"C:\MIRILIX_System\BACKUP_BD";
            public const string ImpresoraFacturar = @"C:\MIRILIX_System\ImpresoraFacturar.txt";
            public const string ImpresoraCocina = @"C:\MIRILIX_System\ImpresoraCocina.txt";
            public const string ImpresoraLocal = @"C:\MIRILIX_System\ImpresoraLocal.txt";
            public const string Instancias = @"C:\MIRILIX_System\Instancias.txt";
            public const string UsuarioNube = @"C:\MIRILIX_System\UsuarioNube.txt";
            public const string PlantillaFactura = @"C:\MIRILIX_System\PlantillaFactura.mirilix";
            public const string PlantillaFactura58 = @"C:\MIRILIX_System\PlantillaFactura58.mirilix";
            public const string PlantillaEtiquetaItem = @"C:\MIRILIX_System\PlantillaEtiquetaItem.mirilix";
            public const string ArchivoNombreServicioSQL = @"C:\MIRILIX_System\ServicioSQL.txt";
            public const string ConfigJson = @"C:\MIRILIX_System\ConfigJson.mirilix";
            public const string ActividadJson = @"C:\MIRILIX_System\ActividadesJSON.json";



        }

        /// <summary>
        /// Abierta is "01" and Cerrada is "02". Their texts are in EstadoCajaDescripcion, further
        /// down, under the same member names.
        /// </summary>
        public class EstadoCaja
        {
            public const string Abierta = "01";
            public const string Cerrada = "02";
        }

        /// <summary>
        /// Four reasons are coded "01" to "04". Their texts are in
        /// MotivoMovimientoInventarioDescripcion, matched by member name, so Devolucion "04" gives
        /// "Devolución" with its accent.
        /// </summary>
        public class MotivoMovimientoInventario
        {
            public const string Ajuste = "01";
            public const string Compra = "02";
            public const string Traslado = "03";
            public const string Devolucion = "04";
        }



        /// <summary>
        /// Entrada is "01" and Salida is "02", the same values as TipoMovimientoInventario. A value
        /// alone cannot tell a money movement from an inventory movement; only the class it is
        /// compared against can.
        /// </summary>
        public class TipoMovimientoDinero
        {
            public const string Entrada = "01";
            public const string Salida = "02";
        }

        /// <summary>
        /// Each text equals its member name, and TipoMovimientoInventarioDescripcion holds the same
        /// two strings.
        /// </summary>
        public class TipoMovimientoDineroDescripcion
        {
            public const string Entrada = "Entrada";
            public const string Salida = "Salida";
        }

        /// <summary>
        /// Holds the display text for SubTipoMovimientoDinero.RecargarYTarjeta, declared next under
        /// the same member name.
        /// </summary>
        public class SubTipoMovimientoDineroDescripcion
        {
            public const string RecargarYTarjeta = "Recarga y tarjeta Telef.";
        }

        /// <summary>
        /// This is the only subtype, "01". Its text comes from the class declared just above, not
        /// from one ending in Descripcion after the code class as in most pairs here.
        /// </summary>
        public class SubTipoMovimientoDinero
        {
            public const string RecargarYTarjeta = "01";
        }

        /// <summary>
        /// Uses the same values "01" to "03" as the invoice, purchase, collection, receivable and
        /// note states, but with masculine names such as Registrado rather than Registrada. A
        /// lookup by member name in those groups' description classes would therefore not find
        /// these members.
        /// </summary>
        public class EstadoMovimientoDinero
        {
            public const string Registrado = "01";
            public const string Aplicado = "02";
            public const string Anulado = "03";
        }

        /// <summary>
        /// Holds the texts for MotivoMovimientoInventario under the same names. Only Devolucion
        /// adds an accent to its text.
        /// </summary>
        public class MotivoMovimientoInventarioDescripcion
        {
            public const string Ajuste = "Ajuste";
            public const string Compra = "Compra";
            public const string Traslado = "Traslado";
            public const string Devolucion = "Devolución";
        }

        /// <summary>
        /// Uses the same "01" and "02" as TipoMovimientoDinero, so the two groups can be told apart
        /// only by the class used in a comparison.
        /// </summary>
        public class TipoMovimientoInventario
        {
            public const string Entrada = "01";
            public const string Salida = "02";
        }

        public class TipoMovimientoInventarioDescripcion
        {
            public const string Entrada = "Entrada";
            public const string Salida = "Salida";
        }

        /// <summary>
        /// Registrada "01", Aplicada "02" and Anulada "03" follow the pattern shared by the other
        /// document state groups. Their texts, in the next class, equal the member names.
        /// </summary>
        public class EstadoCuentaPorCobrar
        {
            public const string Registrada = "01";
            public const string Aplicada = "02";
            public const string Anulada = "03";
        }

        public class EstadoCuentaPorCobrarDescripcion
        {
            public const string Registrada = "Registrada";
            public const string Aplicada = "Aplicada";
            public const string Anulada = "Anulada";
        }

        /// <summary>
        /// Holds the texts for EstadoCaja, declared earlier, matched by the member names Abierta
        /// and Cerrada.
        /// </summary>
        public class EstadoCajaDescripcion
        {
            public const string Abierta = "Abierta";
            public const string Cerrada = "Cerrada";

        }

        /// <summary>
        /// The texts use the feminine forms Activa and Inactiva, unlike Activo and Inactivo in
        /// EstadoClienteDescripcion, so the two sets of strings do not compare equal.
        /// </summary>
        public class EstadoTerminalDescripcion
        {
            public const string Activa = "Activa";
            public const string Inactiva = "Inactiva";

        }

        public class EstadoClienteDescripcion
        {
            public const string Activo = "Activo";
            public const string Inactivo = "Inactivo";

        }

        /// <summary>
        /// Five identification kinds are coded "01" to "05". The descriptions add a document name
        /// in parentheses for Residencia and Extranjero, so "03" is shown as "Residencia (DIMEX)"
        /// rather than the bare member name.
        /// </summary>
        public class TipoIdentificacion
        {
            public const string Nacional = "01";
            public const string Juridica = "02";
            public const string Residencia = "03";
            public const string Extranjero = "04";
            public const string Otro = "05";
        }

        public class TipoIdentificacionDescripcion
        {
            public const string Nacional = "Nacional";
            public const string Juridica = "Jurídica";
            public const string Residencia = "Residencia (DIMEX)";
            public const string Extranjero = "Extranjero (NITE)";
            public const string Otro = "Otro";
        }

        /// <summary>
        /// Four price slots are coded "01" to "04". The digit in each member name matches its code,
        /// so Precio_3 is "03".
        /// </summary>
        public class TipoCodPrecio
        {
            public const string Precio_1 = "01";
            public const string Precio_2 = "02";
            public const string Precio_3 = "03";
            public const string Precio_4 = "04";
        }

        /// <summary>
        /// These values are words, not codes: "Si", written without an accent, and "No". Under an
        /// ordinal comparison, "SI" or "Sí" would match neither.
        /// </summary>
        public class SiNo
        {
            public const string Si = "Si";
            public const string No = "No";
        }

        /// <summary>
        /// The currencies are internal two-digit codes, "01" and "02". The three-letter member
        /// names themselves never appear as values, so a stored "CRC" would match neither constant.
        /// </summary>
        public class Moneda
        {
            public const string CRC = "01";
            public const string USD = "02";
        }

        /// <summary>
        /// Contado is "01", Credito "02" and Apartado "03". The text in TerminoPagoDescripcion
        /// spells "Crédito" with the accent that the member name lacks.
        /// </summary>
        public class TerminoPago
        {
            public const string Contado = "01";
            public const string Credito = "02";
            public const string Apartado = "03";
        }

        public class TerminoPagoDescripcion
        {
            public const string Contado = "Contado";
            public const string Credito = "Crédito";
            public const string Apartado = "Apartado";
        }

        /// <summary>
        /// The pattern Registrada "01", Aplicada "02", Anulada "03" recurs in EstadoCompra,
        /// EstadoCobro, EstadoNotaCliente and EstadoCuentaPorCobrar. Because the values are equal
        /// across those groups, a value alone does not reveal which kind of document it belongs to.
        /// </summary>
        public class EstadoFactura
        {
            public const string Registrada = "01";
            public const string Aplicada = "02";
            public const string Anulada = "03";
        }

        /// <summary>
        /// Two codes: Compras "01" and Ventas "02".
        /// </summary>
        public class TipoD151
        {
            public const string Compras = "01";
            public const string Ventas = "02";
        }

        public class EstadoCompra
        {
            public const string Registrada = "01";
            public const string Aplicada = "02";
            public const string Anulada = "03";
        }

        public class EstadoCompraDescripcion
        {
            public const string Registrada = "Registrada";
            public const string Aplicada = "Aplicada";
            public const string Anulada = "Anulada";
        }

        /// <summary>
        /// Constantes para estado de articulos.
        /// </summary>
        public class EstadoArticulo
        {
            /// <summary>
            /// Six states are coded "01" to "06" in declaration order, with ParaVenta "03" before
            /// Vendido "04" and the two removal states last.
            /// </summary>
            public const string AlDia = "01";
            public const string Atraso = "02";
            public const string ParaVenta = "03";
            public const string Vendido = "04";
            public const string RetiroCliente = "05";
            public const string Desechado = "06";
        }

        /// <summary>
        /// Constantes para las descripciones del estado del articulo.
        /// </summary>
        public class EstadoArticuloDescripcion
        {
            /// <summary>
            /// The text differs from the member name for ParaVenta, shown as "En venta", and
            /// Desechado, shown as "Desecho". Pair codes with texts by member name, not by
            /// comparing the strings.
            /// </summary>
            public const string AlDia = "Al día";
            public const string Atraso = "Atraso";
            public const string ParaVenta = "En venta";
            public const string Vendido = "Vendido";
            public const string RetiroCliente = "Retiro por cliente";
            public const string Desechado = "Desecho";
        }


        public class EstadoCobro
        {
            public const string Registrada = "01";
            public const string Aplicada = "02";
            public const string Anulada = "03";
        }

        public class EstadoFacturaDescripcion
        {
            public const string Registrada = "Registrada";
            public const string Aplicada = "Aplicada";
            public const string Anulada = "Anulada";

        }

        public class EstadoNotaCliente
        {
            public const string Registrada = "01";
            public const string Aplicada = "02";
            public const string Anulada = "03";
        }

        /// <summary>
        /// The codes start at "04" and run to "07", so none equals an EstadoFactura code. Anulada
        /// here is "06", not the "03" it is in the invoice states.
        /// </summary>
        public class EstadoProformaRestaurante
        {
            public const string Abierta = "04";
            public const string Facturada = "05";
            public const string Anulada = "06";
            public const string PendienteCobrar = "07";
        }

        /// <summary>
        /// Three table kinds are coded "01" to "03": Mesa, Barra and BarraLarga.
        /// </summary>
        public class TipoMesa
        {
            public const string Mesa = "01";
            public const string Barra = "02";
            public const string BarraLarga = "03";
        }

        /// <summary>
        /// Activo is "01" and Inactivo is "02". EstadoMembresiaCliente uses "03" for Inactivo, so
        /// the same word maps to different codes depending on the class.
        /// </summary>
        public class EstadoMesa
        {
            public const string Activo = "01";
            public const string Inactivo = "02";
        }

        /// <summary>
        /// Anulado is "05" here, after Facturado "04". The same word is "03" in EstadoFactura, "04"
        /// in EstadoOrden and "06" in EstadoProformaRestaurante, so always compare against the
        /// constant of the matching class.
        /// </summary>
        public class EstadoProformaItem
        {
            public const string PendienteDeRealizar = "01";
            public const string EnProceso = "02";
            public const string Listo = "03";
            public const string Facturado = "04";
            public const string Anulado = "05";
        }

        public class EstadoNotaClienteDescripcion
        {
            public const string Registrada = "Registrada";
            public const string Aplicada = "Aplicada";
            public const string Anulada = "Anulada";
        }

        /// <summary>
        /// These are integers from 1 to 9, unlike the string codes elsewhere.
        /// TipoComprobanteElectronicoString holds the zero-padded text for 1 to 8: NotaCredito is 3
        /// here and "03" there. Converting means formatting with two digits, since 3.ToString("00")
        /// gives "03".
        /// </summary>
        public class TipoComprobanteElectronico
        {
            public const int FacturaElectronica = 1;
            public const int NotaDebito = 2;
            public const int NotaCredito = 3;
            public const int TiqueteElectronica = 4;
            public const int ComprobanteAceptado = 5;
            public const int ComprobanteAceptadoParcial = 6;
            public const int ComprobanteRechazado = 7;
            public const int FacturaElectronicaCompra = 8;
            public const int FacturaElectronicaExportacion = 9;


        }

        /// <summary>
        /// Holds texts paired by member name with the integer and string classes around it.
        /// FacturaElectronica maps to "Factura electrónica".
        /// </summary>
        public class TipoComprobanteElectronicoDescripcion
        {
            public const string FacturaElectronica = "Factura electrónica";
            public const string NotaDebito = "Nota debito";
            public const string NotaCredito = "Nota crédito";
            public const string TiqueteElectronica = "Tiquete electrónica";
            public const string ComprobanteAceptado = "Comprobante aceptado";
            public const string ComprobanteAceptadoParcial = "Comprobante aceptado parcial";
            public const string ComprobanteRechazado = "Comprobante rechazado";
            public const string FacturaElectronicaCompra = "Factura electrónica compra";
        }

        /// <summary>
        /// Zero-padded string forms of the integer kinds 1 to 8. The first four values also equal
        /// the first four TiposDocumentoReferencia codes, so "04" names the ticket in both groups.
        /// </summary>
        public class TipoComprobanteElectronicoString
        {
            public const string FacturaElectronica = "01";
            public const string NotaDebito = "02";
            public const string NotaCredito = "03";
            public const string TiqueteElectronica = "04";
            public const string ComprobanteAceptado = "05";
            public const string ComprobanteAceptadoParcial = "06";
            public const string ComprobanteRechazado = "07";
            public const string FacturaElectronicaCompra = "08";
        }

        /// <summary>
        /// String states run from "01" to "06". EstadosComprobanteElectronico, further down, is a
        /// separate integer set from 0 to 3 in which Aceptado is 1, while here it is "02". Values
        /// from the two classes cannot be converted into each other by number.
        /// </summary>
        public class EstadoComprobanteElectronico
        {
            public const string Emitido = "01";
            public const string Aceptado = "02";
            public const string Rechazado = "03";
            public const string Recibido = "04";
            public const string PendienteEnviar = "05";
            public const string NoEnviar = "06";


        }

        /// <summary>
        /// Holds the texts for the first five states, paired by member name, so PendienteEnviar
        /// maps to "Pendiente enviar".
        /// </summary>
        public class EstadoComprobanteElectronicoDescripcion
        {
            public const string Emitido = "Emitido";
            public const string Aceptado = "Aceptado";
            public const string Rechazado = "Rechazado";
            public const string Recibido = "Recibido";
            public const string PendienteEnviar = "Pendiente enviar";
        }

        /// <summary>
        /// Integer identifiers are numbered consecutively from 1 to 141, with no gaps or repeats,
        /// one per setting, so a new setting would take 142. Because the values are identifiers,
        /// renumbering an existing member changes which setting a given number names.
        /// </summary>
        public class Parametros
        {
            public const int NumeroLocal = 1;
            public const int NombreImpresora = 2;
            public const int EnviarFacturaServidorProduccion = 3;
            public const int CortaComprobante = 4;
            public const int CantidadSaltosDespuesImprimir = 5;
            public const int ResolucionHacienda = 6;
            public const int MensajeFinaTiquete = 7;
            public const int ImprimeTiquete = 8;
            public const int MostrarItemSeparados = 9;
            public const int MostrarTotalIVI = 10;
            public const int TipoImpresora = 11;
            public const int HostEnvioCorreo = 12;
            public const int Mostrar10PorcServicio = 13;
            public const int Impresora = 14;
            public const int ImprimirMovDinero = 15;
            public const int OcultarDetalleCaja = 16;
            public const int PuedeModificarPrecioSinImpuesto = 17;
            public const int FacturaEnDolares = 18;
            public const int OcultarPrecioProforma = 19;
            public const int EnviarCorreoInformacionCliente = 20;
            public const int ImprimirObservTiquete = 21;
            public const int MostrarOpcionCambiarActividadEconomica = 22;
            public const int CometarioFacturaElePDF = 23;
            public const int HabilitarModuloRestaurante = 24;
            public const int UsaTiqueteCorto = 25;
            public const int MonedaPrincipal = 26;
            public const int MostrarReferenciaEnFactura = 27;
            public const int ImpUsarSeparadorMiles = 28;
            public const int MarcarCheckImprimeComanda = 29;
            public const int ComandarPorSeparado = 30;
            public const int PedirClaveEliminarItem = 31;
            public const int ClaveEliminarItem = 32;
            public const int ImprimirFormatoPersonalizado = 33;
            public const int HabilitarDescuentoPorCliente = 34;
            public const int HabilitarCodigoItem = 35;
            public const int InventarioEnLaNube = 36;
            public const int MostrarActualizarInventarioEnItem = 37;
            public const int MostrarCheckHabilitarItemDescuento = 38;
            public const int HabilitarSeleccionEnvioFE = 39;
            public const int MostrarEnviarDocumentoUsuario = 40;
            public const int TiqueteDescripcionLarga = 41;
            public const int IdFolderDropbox = 42;
            public const int EnviarCorreoCierreCaja = 43;
            public const int CorreoCorreoCierreCaja = 44;
            public const int HabilitarSeleccionEnvioFEMarcadoPorDefault = 45;
            public const int UsaResumenMontosPDF = 46;
            public const int VerificaHoraEnLaNube = 47;
            public const int EstadoMembresiaCliente = 48;
            public const int CorreoContador = 49;
            public const int BloquearClienteExcedeCredito = 50;
            public const int TextoSecundarioProforma = 51;
            public const int CambiarMenosPorDivAlFacturar = 52;
            public const int UsaENTERParaBuscar = 53;
            public const int Top = 54;
            public const int MostarUbicacionYExistenciasEnFactura = 55;
            public const int BloaquerFacturaInvetarioEs0 = 56;
            public const int OrdenarItemPorNombre = 57;
            public const int LimitarEfectivoEnCaja = 58;
            public const int MontoLimitarEfectivoEnCaja = 59;
            public const int SeleccionMultipleBuscarItem = 60;
            public const int MostrarObservacionesRojoFactura = 61;
            public const int MostrarCheckClienteNoEnviarTiqElec = 62;
            public const int ImprimirTiqueteRifa = 63;
            public const int MontoImprimirTiqueteRifa = 64;
            public const int TextoImprimirTiqueteRifa = 65;
            public const int HabilitarItemsReceta = 66;
            public const int HabilitarModoFacturacion2 = 67;
            public const int AvisarExistenciaItemSeaMenor = 68;
            public const int DescargarCECorreo = 69;
            public const int UsarPlanillaFacturaAlImprimir = 70;
            public const int MovDineroSubtipoEntrada = 71;
            public const int MovDineroSubtipoSalida = 72;
            public const int UsaCodigoRomanaAlFacturar = 73;
            public const int MostrarDescuentoLibroVentas = 74;
            public const int ValorCodigoRomana = 75;
            public const int HabilitarCheckItemPuedeModificarPrecioAlFacturar = 76;
            public const int MostrarInformacionPesoItemEnFacturaYProforma = 77;
            public const int SumarPorcentajeAlFacturarACredito = 78;
            public const int PorcentajeAlFacturarACredito = 79;
            public const int QuitarPorcentajeCreditoSiLaFacturaEsUnApartado = 80;
            public const int IndicadorNoEnviarCESegunTap = 81;
            public const int EnviarCorreoVentasDelDiaAlCerrarCaja = 82;
            public const int CorreoVentasDelDiaCierreCaja = 83;
            public const int MostrarComandasPequenna = 84;
            public const int HabilitarCajaPuedeRealizarCobros = 85;
            public const int MostrarEnFacturacion2PrioridadDeOrden = 86;
            public const int MostrarOpcionPedidoModoFacturacion2 = 87;
            public const int SugerirNumeroConsecutivoOrdenFacturacion2 = 88;
            public const int ImprimirDetalleOrdenAlFinalizar = 89;
            public const int ImprimirPreFacturaFacturacion2 = 90;
            public const int SegundosParaActualizarOrdenes = 91;
            public const int MostrarMeserosAlFacturar = 92;
            public const int NombresMeserosAlFacturar = 93;
            public const int RestauranteMarcarSiempre10 = 94;
            public const int UsaDescuentoClienteSegunSubtotal = 95;
            public const int UnidadDeRespaldo = 96;
            public const int HabilitarAceptarCEDiferenteReceptores = 97;
            public const int HabilitarPrecioClienteSucursal = 98;
            public const int PedirContrasennaAlAplicarDescuento = 99;
            public const int ContrasennaAlAplicarDescuento = 100;
            public const int DiasDeGraciaEmpenno = 101;
            public const int DiasDePlazoEmpenno = 102;
            public const int InteresPorcentajeEmpenno = 103;
            public const int HabilitarModuloEmpenno = 104;
            public const int TextoPieDePaginaProforma = 105;
            public const int HabilitarSegundoEmisorCE = 106;
            public const int MostrarVentanaCantidadItem = 107;
            public const int HabilitarModoFacturacion3 = 108;
            public const int MostrarOpcionFirmaPDF = 109;
            public const int NoDejarFacturarInventarioNegativo = 110;
            public const int PermitirItemsConMismoCodigo = 111;
            public const int HabilitarCheckItemActualizarPrecSiModSuReceta = 112;
            public const int PedirRazonAnulacionItemRestaurante = 113;
            public const int PonerModoLecturaItemOrden = 114;
            public const int MostrarEnCierreCaja10PorcMesero = 115;
            public const int HabilitarDescuentoGeneralCliente = 116;
            public const int AplicarDescuentoClienteSegunDescuentoAsociacion = 117;
            public const int HabilitarClienteAsociacion = 118;
            public const int ReenviarCopiaFacturaAlCorreo = 119;
            public const int MostrarMedioPagoTiquete = 120;
            public const int GenerarFacturasSeparadasPorCodigoActividadItem = 121;
            public const int AbrirCajonDineroSoloPagoEfectivo = 122;
            public const int PermiteBorrarComandaAppCelular = 123;
            public const int NumeroSaltosImpresoraComandas = 124;
            public const int MostrarVentanaCantidadItemAlFacturarSiempre = 125;
            public const int MostrarOpcionPagaDescpuesYCobrarFacturacion3 = 126;
            public const int UsoRecetaItem = 127;
            public const int HabilitarModoFacturacion4 = 128;
            public const int ImprimirComandaModoFacturacion4 = 129;
            public const int CrearOrdenEnPantallaRestaurante = 130;
            public const int MostrarCkeckEnItemGeneraMovDineroSalidaAlFact = 131;
            public const int MostrarMontoADepositarEnCierreCaja = 132;
            public const int HabilitarPreciosItem = 133;
            public const int HabilitarPreciosItemCliente = 134;
            public const int MostrarCierreCajaImpresoColumas = 135;
            public const int IndicarJustificacionAlAnularFactura = 136;
            public const int ImprimirJustificacionAlAnularFactura = 137;
            public const int ImprimirFacturasSoloEnEstadoAplicada = 138;
            /// <summary>
            /// The three DescripcionTipoCocina members, 139 to 141, match by suffix the members of
            /// TipoCocina: Cocina "01", Heladeria "02" and Pollos "03".
            /// </summary>
            public const int DescripcionTipoCocina_Cocina = 139;
            public const int DescripcionTipoCocina_Heladeria = 140;
            public const int DescripcionTipoCocina_Pollos = 141;




        }

        /// <summary>
        /// Four two-digit codes for kinds of value: Entero "01", Cadena "02", Boleano "03" and
        /// Decimal "04". They are strings, unlike the integer identifiers in Parametros.
        /// </summary>
        public class TipoParametros
        {
            public const string Entero = "01";
            public const string Cadena = "02";
            public const string Boleano = "03";
            public const string Decimal = "04";
        }

        /// <summary>
        /// Producto is "01" and Servicio is "03". No member here has "02", so the codes are not
        /// consecutive. TipoItemDescripcion lists five texts, and only Producto and Servicio share
        /// a name with a member here.
        /// </summary>
        public class TipoItem
        {
            public const string Producto = "01";
            public const string Servicio = "03";
        }

        

        /// <summary>
        /// The members are declared in reverse order, but the values run Cocina "01", Heladeria
        /// "02", Pollos "03". Declaration order has no effect on a const's value.
        /// </summary>
        public class TipoCocina
        {
            public const string Pollos = "03";
            public const string Heladeria = "02";
            public const string Cocina = "01";
        }

        /// <summary>
        /// Holds one fixed login name, "admin".
        /// </summary>
        public class UsuarioSoporte
        {
            public const string Login = "admin";
        }

        /// <summary>
        /// Each text is keyed by member name. MateriaPrima, Gasto and ActivoFijo have no code
        /// member in TipoItem.
        /// </summary>
        public class TipoItemDescripcion
        {
            public const string Producto = "Producto";
            public const string MateriaPrima = "Materia prima";
            public const string Servicio = "Servicio";
            public const string Gasto = "Gasto";
            public const string ActivoFijo = "Activo fijo";
        }

        /// <summary>
        /// Six states are coded "01" to "06", where "01" is NoAplica, so the first code is the
        /// not-applicable case rather than a step in sending. The next class lists the texts in the
        /// same order.
        /// </summary>
        public class EstadoFacturaHacienda
        {
            public const string NoAplica = "01";
            public const string PedienteEnviar = "02";
            public const string Enviada = "03";
            public const string Aceptada = "04";
            public const string Rechazada = "05";
            public const string Recibido = "06";
        }

        public class EstadoFacturaHaciendaDescripcion
        {
            public const string NoAplica = "No aplica";
            public const string PendienteEnviar = "Pendiente enviar";
            public const string Enviada = "Enviada";
            public const string Aceptada = "Aceptada";
            public const string Rechazada = "Rechazada";
            public const string Recibido = "Recibido";
        }

        /// <summary>
        /// Payment codes run from "01" to "07", plus "99". Sinpe "07" is declared after the
        /// catch-all "99", which does not affect its value. Every value is unique, so each code
        /// identifies exactly one payment method.
        /// </summary>
        public class MedioPago
        {
            public const string MEDIO_PAGO_EFECTIVO = "01";
            public const string MEDIO_PAGO_TARJETA = "02";
            public const string MEDIO_PAGO_CHEQUE = "03";
            public const string MEDIO_PAGO_TRANSFERENCIA = "04";
            public const string MEDIO_PAGO_RECAUDADO_POR_TERCEROS = "05";
            public const string Dolares = "06";
            public const string MEDIO_PAGO_OTROS = "99";
            public const string Sinpe = "07";

        }

        /// <summary>
        /// Reference codes run from "01" to "05", plus "99" for any other case.
        /// </summary>
        public class CodigosReferencia
        {
            public const string CODIGO_DE_REFERENCIA_ANULA_DOCUMENTO_DE_REFERENCIA = "01";
            public const string CODIGO_DE_REFERENCIA_CORRIGE_TEXTO_DOCUMENTO_DE_REFERENCIA = "02";
            public const string CODIGO_DE_REFERENCIA_CORRIGE_MONTO = "03";
            public const string CODIGO_DE_REFERENCIA_REFERENCIA_A_OTRO_DOCUMENTO = "04";
            public const string CODIGO_DE_REFERENCIA_SUSTITUYE_COMPROBANTE_PROVISIONAL_POR_CONTIGENCIA = "05";
            public const string CODIGO_DE_REFERENCIA_OTROS = "99";

        }

        /// <summary>
        /// Thirteen codes: "01" to "12", plus "99". From "09" on, the names switch from upper-case
        /// prefixed forms to shorter mixed-case ones, but every member is an ordinary constant of
        /// the same class.
        /// </summary>
        public class TiposDocumentoReferencia
        {
            public const string TIPO_DE_DOCUMENTO_REFERENCIA_FACTURA_ELECTRONICA = "01";
            public const string TIPO_DE_DOCUMENTO_REFERENCIA_NOTA_DEBITO_ELECTRONICA = "02";
            public const string TIPO_DE_DOCUMENTO_REFERENCIA_NOTA_CREDITO_ELECTRONICA = "03";
            public const string TIPO_DE_DOCUMENTO_REFERENCIA_TIQUETE_ELECTRONICO = "04";
            public const string TIPO_DE_DOCUMENTO_REFERENCIA_NOTA_DE_DESPACHO = "05";
            public const string TIPO_DE_DOCUMENTO_REFERENCIA_CONTRATO = "06";
            public const string TIPO_DE_DOCUMENTO_REFERENCIA_PROCEDIMIENTO = "07";
            public const string TIPO_DE_DOCUMENTO_REFERENCIA_COMPROBANTE_EMITIDO_EN_CONTINGENCIA = "08";
            public const string DevolucionMercaderia = "09";
            public const string SustituyeFacturaRechazadaPorMinisterioHacienda = "10";
            public const string SustituyeFacturaRechazadaPorReceptorComprobante = "11";
            public const string SustituyeFacturaExportacion = "12";
            public const string TIPO_DE_DOCUMENTO_REFERENCIA_OTROS = "99";
        }

        /// <summary>
        /// Item code kinds run from "01" to "04", plus "99".
        /// </summary>
        public class TipoCodigoItem
        {
            public const string TIPO_CODIGO_ITEM_PRODUCTO_DEL_VENDEDOR = "01";
            public const string TIPO_CODIGO_ITEM_PRODUCTO_DEL_COMPRADOR = "02";
            public const string TIPO_CODIGO_ITEM_ASIGNADO_POR_LA_INDUSTRIA = "03";
            public const string TIPO_CODIGO_ITEM_USO_INTERNO = "04";
            public const string TIPO_CODIGO_ITEM_OTROS = "99";
        }

        /// <summary>
        /// Unit symbols are stored as exact text, and several differ only by letter case, such as
        /// "cm" and "Cm" or "s" and "S". Comparisons must therefore be case-sensitive. ITEM_Ω holds
        /// the Greek letter omega, so any file or column that stores these values must keep Unicode
        /// text.
        /// </summary>
        public class UnidadesMedida
        {
            public const string ITEM_POR_UNIDAD = "Unid";
            public const string ITEM_POR_KG = "kg";
            public const string ITEM_POR_G = "g";
            public const string ITEM_METRO = "m";
            public const string ITEM_CENTIMETRO = "cm";
            public const string ITEM_METRO2 = "m1";
            public const string ITEM_METRO3 = "m2";
            public const string ITEM_LITRO = "L";
            public const string ITEM_MILILITRO = "mL";
            public const string ITEM_GAL = "Gal";
            public const string ITEM_POR_SERVICIO_PROFECIONAL = "Sp";
            public const string ITEM_MIN = "min";
            public const string ITEM_HORA = "h";
            public const string ITEM_DIA = "d";
            public const string ITEM_Al = "Al";
            public const string ITEM_Alc = "Alc";
            public const string ITEM_Cm = "Cm";
            public const string ITEM_I = "I";
            public const string ITEM_Os = "Os";
            public const string ITEM_Spe = "Spe";
            public const string ITEM_Stc = "St";
            public const string ITEM_s = "s";
            public const string ITEM_A = "A";
            public const string ITEM_K = "K";
            public const string ITEM_mol = "mol";
            public const string ITEM_cd = "cd";
            public const string ITEM_ms = "ms";
            public const string ITEM_ms1 = "ms1";
            public const string ITEM_Item1m = "Item1m";
            public const string ITEM_kgm = "kgm";
            public const string ITEM_Am = "Am";
            public const string ITEM_Am1 = "Am1";
            public const string ITEM_molm = "molm";
            public const string ITEM_cdm = "cdm";
            public const string ITEM_Item1 = "Item1";
            public const string ITEM_rad = "rad";
            public const string ITEM_sr = "sr";
            public const string ITEM_Hz = "Hz";
            public const string ITEM_N = "N";
            public const string ITEM_Pa = "Pa";
            public const string ITEM_J = "J";
            public const string ITEM_W = "W";
            public const string ITEM_C = "C";
            public const string ITEM_V = "V";
            public const string ITEM_F = "F";
            public const string ITEM_Ω = "Ω";
            public const string ITEM_S = "S";
            public const string ITEM_Wb = "Wb";
            public const string ITEM_T = "T";
            public const string ITEM_H = "H";
            public const string ITEM_lm = "lm";
            public const string ITEM_lx = "lx";
            public const string ITEM_Bq = "Bq";
            public const string ITEM_C1 = "C1";
            public const string ITEM_Gy = "Gy";
            public const string ITEM_Sv = "Sv";
            public const string ITEM_kat = "kat";
            public const string ITEM_Pas = "Pas";
            public const string ITEM_Nm = "Nm";
            public const string ITEM_Nm1 = "Nm1";
            public const string Km = "Km";

            public const string ITEM_Otros = "Otros";
        }

        /// <summary>
        /// Holds texts for a subset of the units, paired by member name, so ITEM_POR_KG gives
        /// "Kilogramo". Units such as ITEM_Hz have no member here, so a lookup by name finds
        /// nothing for them.
        /// </summary>
        public class UnidadesMedidadDescripcion
        {
            public const string ITEM_POR_UNIDAD = "Unidad";
            public const string ITEM_POR_KG = "Kilogramo";
            public const string ITEM_POR_G = "Gramo";
            public const string ITEM_METRO = "Metro";
            public const string ITEM_CENTIMETRO = "Centímetro";
            public const string ITEM_METRO2 = "m²";
            public const string ITEM_METRO3 = "m³";
            public const string ITEM_LITRO = "Litro";
            public const string ITEM_MILILITRO = "Mililitro";
            public const string ITEM_GAL = "Galón";
            public const string ITEM_POR_SERVICIO_PROFECIONAL = "Servicio profesional";
            public const string ITEM_MIN = "Minuto";
            public const string ITEM_HORA = "Hora";
            public const string ITEM_DIA = "Día";
            public const string ITEM_Otros = "Otros";
            public const string ITEM_Al = "Alquiler de uso habitacional";
            public const string ITEM_Alc = "Alquiler de uso comercial";
            public const string Km = "Kilometro";
        }

        /// <summary>
        /// Exemption codes run from "01" to "07", plus "99". The three Transitorio members take
        /// "05" to "07".
        /// </summary>
        public class TipoExoneracion
        {
            public const string COMPRAS_AUTORIZADAS = "01";
            public const string VENTAS_EXENTAS_A_DIPLOMÁTICOS = "02";
            public const string ORDEN_DE_COMPRA_INSTITUCIONES_PÚBLICAS_Y_OTROS_ORGANISMOS = "03";
            public const string EXENCIONES_DIRECCIÓN_GENERAL_DE_HACIENDA = "04";
            public const string TransitorioV = "05";
            public const string TransitorioIX = "06";
            public const string TransitorioXVII = "07";
            public const string OTROS = "99";



        }

        /// <summary>
        /// Texts are paired by member name.
        /// ORDEN_DE_COMPRA_INSTITUCIONES_PÚBLICAS_Y_OTROS_ORGANISMOS shows as "Autorizado por Ley
        /// especial", so the text cannot be derived from the name.
        /// </summary>
        public class TipoExoneracionDescripción
        {
            public const string COMPRAS_AUTORIZADAS = "Compras autorizadas";
            public const string VENTAS_EXENTAS_A_DIPLOMÁTICOS = "Ventas exentas a diplomáticos";
            public const string ORDEN_DE_COMPRA_INSTITUCIONES_PÚBLICAS_Y_OTROS_ORGANISMOS = "Autorizado por Ley especial";
            public const string EXENCIONES_DIRECCIÓN_GENERAL_DE_HACIENDA = "Exenciones dirección general hacienda";
            public const string TransitorioV = "Transitorio V";
            public const string TransitorioIX = "Transitorio IX";
            public const string TransitorioXVII = "Transitorio XVII";
            public const string OTROS = "Otros";

        }

        /// <summary>
        /// Holds the same ten values as CodigoImpuesto, member for member.
        /// IMPUESTO_ESPECIFICO_AL_CEMENTO and ImpuestoEspecíficoCemento are both "12". A change to
        /// one class must be repeated in the other for them to stay equal.
        /// </summary>
        public class Impuestos
        {
            public const string IMPUESTO_AL_VALOR_AGREGADO = "01";
            public const string IMPUESTO_SELECTIVO_DE_CONSUMO = "02";
            public const string IMPUESTO_UNICO_A_LOS_COMBUSTIBLES = "03";
            public const string IMPUESTO_ESPECIFICO_DE_BEBIDAS_ALCOHOLICAS = "04";
            public const string IMPUESTO_ESPECIFICO_SOBRE_BEBIDAS_ENVASADAS_SIN_CONTENIDO_ALCOHOLICO_Y_JABONES_DE_TOCADOR = "05";
            public const string IMPUESTO_PRODUCTOS_DE_TABACO = "06";
            public const string IVA_CALCULO_ESPECIAL = "07";
            public const string IVA_REGIMEN_BIENES_USADOS = "08";
            public const string IMPUESTO_ESPECIFICO_AL_CEMENTO = "12";
            public const string IMPUESTO_OTROS = "99";

        }

        /// <summary>
        /// Three confirmation kinds are coded "01" to "03": Compra, Gasto and Otro.
        /// </summary>
        public class TipoConfirmacionComprobante
        {
            public const string Compra = "01";
            public const string Gasto = "02";
            public const string Otro = "03";
        }

        /// <summary>
        /// Five tax conditions are coded "01" to "05".
        /// </summary>
        public class CondicionImpuesto
        {
            public const string GeneralCreditoIVA = "01";
            public const string GeneralCreditoParcialIVA = "02";
            public const string BienesCapital = "03";
            public const string GastoCorrienteNoGeneraCredito = "04";
            public const string Proporcionalidad = "05";
        }

        /// <summary>
        /// These integer states start at 0 for ESTADO_PENDIENTE. Zero is also the default value of
        /// an int, so an int field that was never assigned reads as pending.
        /// </summary>
        public class EstadosComprobanteElectronico
        {
            public const int ESTADO_PENDIENTE = 0;
            public const int ESTADO_ACEPTADO = 1;
            public const int ESTADO_ACEPTADO_PARCIAL = 2;
            public const int ESTADO_RECHAZADO = 3;
        }

        /// <summary>
        /// Holds texts paired by the same member names as the integer states above.
        /// </summary>
        public class EstadosComprobanteElectronicoDescripcion
        {
            public const string ESTADO_PENDIENTE = "Pendiente";
            public const string ESTADO_ACEPTADO = "Aceptado";
            public const string ESTADO_ACEPTADO_PARCIAL = "Aceptado parcial";
            public const string ESTADO_RECHAZADO = " Rechazado";
        }

        /// <summary>
        /// Report codes run from "01" to "06". Factura here is "02", while Pantalla.Factura is
        /// "09", so the same name carries different values in different groups.
        /// </summary>
        public class TiposReportes
        {
            public const string GeneralInventario = "01";
            public const string Factura = "02";
            public const string Proforma = "03";
            public const string CobroIndividual = "04";
            public const string Compra = "05";
            public const string Comprobantes = "06";
        }

        /// <summary>
        /// Codes run from "01" to "39" with no gaps, so a new entry would take "40". Some entries,
        /// such as PuedeAnularFactura "27" and PuedeFacturarACredito "28", name abilities rather
        /// than screens but share the same code space.
        /// </summary>
        public class Pantalla
        {
            public const string Item = "01";
            public const string InventarioPorBodga = "02";
            public const string MovimientoInventario = "03";
            public const string Terminal = "04";
            public const string Cajas = "05";
            public const string Cliente = "06";
            public const string ListaProforma = "07";
            public const string ListaFacturas = "08";
            public const string Factura = "09";
            public const string MovimientoDinero = "10";
            public const string ListaNotas = "11";
            public const string CuentasPorCobrar = "12";
            public const string CobroCliente = "13";
            public const string ListaComprobantes = "14";
            public const string ConfirmarComprobantes = "15";

            public const string ReporteFactas = "16";
            public const string ReporteItemVendidos = "17";
            public const string ReporteLibroVentas = "18";
            public const string ReporteComprobantesConfirmados = "19";
            public const string ReporteHistorialCajas = "20";
            public const string ReporteUtilidadItems = "21";
            public const string ImprimirCierreCaja = "22";
            public const string InventarioReporteMovimientoInventario = "23";
            public const string ProveeduriaProveedores = "24";
            public const string ProveeduriaListaCompras = "25";
            public const string ModificarMontosFactura = "26";
            public const string PuedeAnularFactura = "27";
            public const string PuedeFacturarACredito = "28";
            public const string ReporteAnalisisDeSaldo = "29";
            public const string ReporteCobros = "30";
            public const string ReporteD151 = "31";
            public const string ReporteFacturaPorHora = "32";
            public const string ReporteProveedorPorItem = "33";
            public const string ReporteItem = "34";
            public const string ReporteMediosDePago = "35";
            public const string ReporteMesero10 = "36";
            public const string ReporteConsVentasYCompras = "37";
            public const string Ordenes = "38";
            public const string PendietesEntrega = "39";

        }



        #endregion
    }
}
