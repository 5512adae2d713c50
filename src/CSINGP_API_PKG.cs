namespace Dalrazo.Bd {
    
    
    /// <summary>
    /// Paquete CSINGP_API_PKG
    /// </summary>
    public static class Csingp_api_pkg {
        

        #region Procedimientos

        /// <summary>
        /// Crea un bono en la aplicación destino.
        /// </summary>
        /// <param name="p_idspyro">Identificador Dalrazo</param>
        /// <param name="p_idexterno">Identificador externo definido en la integracion</param>
        /// <param name="p_tipo_evento">AVISO, INI, FIN, INTERRUP o CHAT</param>
        /// <param name="p_empgrupo_cod">Código del grupo de empresa</param>
        /// <param name="p_emp_cod">Código de la empresa</param>
        /// <param name="p_gpoper_cod">Código de la persona que realiza la acción</param>
        /// <param name="p_fecha">Fecha en el que el evento</param>
        /// <param name="p_horacomi">Hora de la carga del operario</param>
        /// <param name="p_horafin">Hora de la descarga del operario</param>
        /// <param name="p_horas">Horas de tiempo de mano de obra</param>
        /// <param name="p_c_uni1ok">Cantidad en unidad 1 OK de productividad de mano de obra</param>
        /// <param name="p_c_uni2ok">Cantidad en unidad 2 OK de productividad de mano de obra</param>
        /// <param name="p_gphoratip_cod">Código del tipo de hora</param>
        /// <param name="p_gptrabtip_cod">Código del tipo de trabajo</param>
        /// <param name="p_gpoftip_cod">Código del tipo de OF</param>
        /// <param name="p_n_orden">Número de orden</param>
        /// <param name="p_n_fase">Número de fase</param>
        /// <param name="p_gpsecc_cod">Código de sección/máquina</param>
        /// <param name="p_gpmaqgrupo_cod">Código de la máquina a la que se aplica el tiempo</param>
        /// <param name="p_gpmaq_cod">Código del recurso al que se aplica el tiempo</param>
        /// <param name="p_obser">Observaciones</param>
        /// <param name="p_turno">Código del turno</param>
        /// <param name="p_salbonos_sn">Indicador de la salida de bono S/N</param>
        /// <returns>Identificador del bono creado</returns>
        public static void BONO_INSERTAR(System.Data.IDbTransaction p_transaccion, 
                string p_idspyro, 
                string p_idexterno, 
                string p_tipo_evento, 
                string p_empgrupo_cod, 
                string p_emp_cod, 
                string p_gpoper_cod, 
                System.Nullable<System.DateTime> p_fecha, 
                System.Nullable<System.DateTime> p_horacomi, 
                System.Nullable<System.DateTime> p_horafin, 
                System.Nullable<decimal> p_horas, 
                System.Nullable<decimal> p_c_uni1ok, 
                System.Nullable<decimal> p_c_uni2ok, 
                string p_gphoratip_cod, 
                string p_gptrabtip_cod, 
                string p_gpoftip_cod, 
                System.Nullable<int> p_n_orden, 
                System.Nullable<int> p_n_fase, 
                string p_gpsecc_cod, 
                string p_gpmaqgrupo_cod, 
                string p_gpmaq_cod, 
                string p_obser, 
                string p_turno, 
                string p_salbonos_sn, 
                string p_cierparcial_sn, 
                string p_gpderivtip_cod, 
                string p_gprechcaus_cod, 
                string p_gaart_cod, 
                string p_gaalmnom_cod, 
                string p_lote, 
                string p_gaubic_cod,
                out System.Nullable<int> p_idbono,
                out string p_mensaje_error,
                Dalrazo.Bd.Llamadas.Funcion.Config _p_config = null) {
            // The call runs on the connection that owns the transaction, so the work joins the
            // caller's transaction. Committing or rolling back stays with the caller.
            System.Data.IDbConnection __conexion = p_transaccion.Connection;
            __BONO_INSERTAR_VVVVVVDDDNNNVVVNNVVVVVVVVVVVVVoNoV __funcion;
            try {
                // Building the delegate is wrapped on its own. A binding or configuration failure
                // is then reported under this procedure's name, apart from errors raised by the
                // call itself.
                __funcion = Dalrazo.Bd.Llamadas.Funcion.Crear<__BONO_INSERTAR_VVVVVVDDDNNNVVVNNVVVVVVVVVVVVVoNoV>(__conexion, _p_config);
            } catch (System.Exception ex) {
                // The original exception is kept as the inner exception. Only the message text is
                // copied to the outer one.
                throw new Dalrazo.Bd.Llamadas.DalrazoException(ex.Message, "CSINGP_API_PKG.BONO_INSERTAR", ex);
            }
            // This overload does not inspect p_mensaje_error. A business error comes back as text
            // in that out value, and the caller must check it. The overload without it turns that
            // text into an exception.
            try {
                // Many arguments are plain strings next to each other, so swapping two of them
                // still compiles. Keep this order identical to the delegate signature.
                __funcion(p_transaccion, p_idspyro, p_idexterno, p_tipo_evento, p_empgrupo_cod, p_emp_cod, p_gpoper_cod, p_fecha, p_horacomi, p_horafin, p_horas, p_c_uni1ok, p_c_uni2ok, p_gphoratip_cod, p_gptrabtip_cod, p_gpoftip_cod, p_n_orden, p_n_fase, p_gpsecc_cod, p_gpmaqgrupo_cod, p_gpmaq_cod, p_obser, p_turno, p_salbonos_sn, p_cierparcial_sn, p_gpderivtip_cod, p_gprechcaus_cod, p_gaart_cod, p_gaalmnom_cod, p_lote, p_gaubic_cod, out p_idbono, out p_mensaje_error);
            } catch (System.Exception ex) {
                // Provider errors raised during execution are wrapped under the same procedure
                // name as binding errors, with the cause kept as the inner exception.
                throw new Dalrazo.Bd.Llamadas.DalrazoException(ex.Message, "CSINGP_API_PKG.BONO_INSERTAR", ex);
            }
        }
        
        /// <summary>
        /// Crea un bono en la aplicación destino.
        /// </summary>
        /// <param name="p_idspyro">Identificador Dalrazo</param>
        /// <param name="p_idexterno">Identificador externo definido en la integracion</param>
        /// <param name="p_tipo_evento">AVISO, INI, FIN, INTERRUP o CHAT</param>
        /// <param name="p_empgrupo_cod">Código del grupo de empresa</param>
        /// <param name="p_emp_cod">Código de la empresa</param>
        /// <param name="p_gpoper_cod">Código de la persona que realiza la acción</param>
        /// <param name="p_fecha">Fecha en el que el evento</param>
        /// <param name="p_horacomi">Hora de la carga del operario</param>
        /// <param name="p_horafin">Hora de la descarga del operario</param>
        /// <param name="p_horas">Horas de tiempo de mano de obra</param>
        /// <param name="p_c_uni1ok">Cantidad en unidad 1 OK de productividad de mano de obra</param>
        /// <param name="p_c_uni2ok">Cantidad en unidad 2 OK de productividad de mano de obra</param>
        /// <param name="p_gphoratip_cod">Código del tipo de hora</param>
        /// <param name="p_gptrabtip_cod">Código del tipo de trabajo</param>
        /// <param name="p_gpoftip_cod">Código del tipo de OF</param>
        /// <param name="p_n_orden">Número de orden</param>
        /// <param name="p_n_fase">Número de fase</param>
        /// <param name="p_gpsecc_cod">Código de sección/máquina</param>
        /// <param name="p_gpmaqgrupo_cod">Código de la máquina a la que se aplica el tiempo</param>
        /// <param name="p_gpmaq_cod">Código del recurso al que se aplica el tiempo</param>
        /// <param name="p_obser">Observaciones</param>
        /// <param name="p_turno">Código del turno</param>
        /// <param name="p_salbonos_sn">Indicador de la salida de bono S/N</param>
        /// <returns>Identificador del bono creado</returns>
        public static void BONO_INSERTAR(System.Data.IDbTransaction p_transaccion,
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(50)] string p_idspyro,
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(50)] string p_idexterno,
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(10)] string p_tipo_evento,
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(4)] string p_empgrupo_cod,
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(4)] string p_emp_cod,
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(6)] string p_gpoper_cod,
                [Dalrazo.Bd.Llamadas.DATEAttribute] System.Nullable<System.DateTime> p_fecha,
                [Dalrazo.Bd.Llamadas.DATEAttribute] System.Nullable<System.DateTime> p_horacomi,
                [Dalrazo.Bd.Llamadas.DATEAttribute] System.Nullable<System.DateTime> p_horafin,
                [Dalrazo.Bd.Llamadas.NUMBERAttribute(10, 4)] System.Nullable<decimal> p_horas,
                [Dalrazo.Bd.Llamadas.NUMBERAttribute(13, 4)] System.Nullable<decimal> p_c_uni1ok,
                [Dalrazo.Bd.Llamadas.NUMBERAttribute(13, 4)] System.Nullable<decimal> p_c_uni2ok,
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(4)] string p_gphoratip_cod,
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(4)] string p_gptrabtip_cod,
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(4)] string p_gpoftip_cod,
                [Dalrazo.Bd.Llamadas.NUMBERAttribute(8)] System.Nullable<int> p_n_orden,
                [Dalrazo.Bd.Llamadas.NUMBERAttribute(6)] System.Nullable<int> p_n_fase,
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(4)] string p_gpsecc_cod,
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(4)] string p_gpmaqgrupo_cod,
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(4)] string p_gpmaq_cod,
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(400)] string p_obser,
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(10)] string p_turno,
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(1)] string p_salbonos_sn,
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(1)] string p_cierparcial_sn,
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(4)] string p_gpderivtip_cod,
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(4)] string p_gprechcaus_cod,
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(20)] string p_gaart_cod,
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(6)] string p_gaalmnom_cod,
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(20)] string p_lote,
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(10)] string p_gaubic_cod,
                [Dalrazo.Bd.Llamadas.NUMBERAttribute(4)] out System.Nullable<int> p_idbono) {
            // Results are read into locals first. The caller's out value is only set once the
            // error check has passed.
            System.Nullable<int> __p_idbono;
            string __p_mensaje_error;
            // This overload passes no configuration, so the bound delegate is built with the
            // default config.
            BONO_INSERTAR(p_transaccion, p_idspyro, p_idexterno, p_tipo_evento, p_empgrupo_cod, p_emp_cod, p_gpoper_cod, p_fecha, p_horacomi, p_horafin, p_horas, p_c_uni1ok, p_c_uni2ok, p_gphoratip_cod, p_gptrabtip_cod, p_gpoftip_cod, p_n_orden, p_n_fase, p_gpsecc_cod, p_gpmaqgrupo_cod, p_gpmaq_cod, p_obser, p_turno, p_salbonos_sn, p_cierparcial_sn, p_gpderivtip_cod, p_gprechcaus_cod, p_gaart_cod, p_gaalmnom_cod, p_lote, p_gaubic_cod, out __p_idbono, out __p_mensaje_error);
            // Null and empty both count as success. Only a non-empty message means the procedure
            // reported an error.
            if (!string.IsNullOrEmpty(__p_mensaje_error)) {
                // No inner exception here, because the failure is the procedure's own message and
                // not a .NET exception. The message can be up to 4000 characters, as declared on
                // the delegate.
                throw new Dalrazo.Bd.Llamadas.DalrazoException(__p_mensaje_error, "CSINGP_API_PKG.BONO_INSERTAR");
            }
            // This is only reached on success. p_idbono is declared as NUMBER(4), so ids fit in at
            // most four digits, for example 9999.
            p_idbono = __p_idbono;
        }

        /// <summary>
        /// Creación/actualización de bonos de derivaciones de operaciones
        /// </summary>
        /// <param name="p_idspyro">Identificador Dalrazo</param>
        /// <param name="p_idbono">Identificador del bono</param>
        /// <param name="p_gpderivtip_cod">Código del tipo de derivación</param>
        /// <param name="p_gprechcaus_cod">Código de la causa de rechazo/derivación</param>
        /// <param name="p_c_uni1ok">Cantidad en unidad 1 OK</param>
        /// <param name="p_c_uni2ok">Cantidad en unidad 2 OK</param>
        /// <param name="p_gaart_cod">Código del artículo</param>
        /// <param name="p_gaalmnom_cod">Código del almacén al que se lleva la mercancía</param>
        /// <param name="p_lote">Lote del artículo</param>
        /// <param name="p_gaubic_cod">Ubicación del artículo</param>
		/// <returns>Identificador del bono creado</returns>
        public static void CSINGPBONODERIV_INSERTAR(System.Data.IDbTransaction p_transaccion, 
                string p_idspyro, 
                System.Nullable<int> p_idbono, 
                string p_gpderivtip_cod, 
                string p_gprechcaus_cod, 
                System.Nullable<decimal> p_c_uni1ok, 
                System.Nullable<decimal> p_c_uni2ok, 
                string p_gaart_cod, 
                string p_gaalmnom_cod, 
                string p_lote, 
                string p_gaubic_cod,
                out System.Nullable<int> p_idderiv,
                out string p_mensaje_error,
                Dalrazo.Bd.Llamadas.Funcion.Config _p_config = null) {
            // The derivation is written inside the caller's transaction. p_idbono should therefore
            // refer to a voucher created earlier in that same transaction, or already committed.
            System.Data.IDbConnection __conexion = p_transaccion.Connection;
            __CSINGPBONODERIV_INSERTAR_VNVVNNVVVVoNoV __funcion;
            try {
                // Binding failures are reported under CSINGPBONODERIV_INSERTAR so they can be told
                // apart from voucher insertion errors.
                __funcion = Dalrazo.Bd.Llamadas.Funcion.Crear<__CSINGPBONODERIV_INSERTAR_VNVVNNVVVVoNoV>(__conexion, _p_config);
            } catch (System.Exception ex) {
                throw new Dalrazo.Bd.Llamadas.DalrazoException(ex.Message, "CSINGP_API_PKG.CSINGPBONODERIV_INSERTAR", ex);
            }
            // Errors reported by the procedure come back in p_mensaje_error and are not thrown
            // here. The caller must check that value.
            try {
                // p_c_uni1ok and p_c_uni2ok are declared NUMBER(13,4). That allows up to 9 integer
                // digits and 4 decimals, for example 123456789.1234.
                __funcion(p_transaccion, p_idspyro, p_idbono, p_gpderivtip_cod, p_gprechcaus_cod, p_c_uni1ok, p_c_uni2ok, p_gaart_cod, p_gaalmnom_cod, p_lote, p_gaubic_cod, out p_idderiv, out p_mensaje_error);
            } catch (System.Exception ex) {
                throw new Dalrazo.Bd.Llamadas.DalrazoException(ex.Message, "CSINGP_API_PKG.CSINGPBONODERIV_INSERTAR", ex);
            }
        }
        
        /// <summary>
        /// Creación/actualización de bonos de derivaciones de operaciones
        /// </summary>
        /// <param name="p_idspyro">Identificador Dalrazo</param>
        /// <param name="p_idbono">Identificador del bono</param>
        /// <param name="p_gpderivtip_cod">Código del tipo de derivación</param>
        /// <param name="p_gprechcaus_cod">Código de la causa de rechazo/derivación</param>
        /// <param name="p_c_uni1ok">Cantidad en unidad 1 OK</param>
        /// <param name="p_c_uni2ok">Cantidad en unidad 2 OK</param>
        /// <param name="p_gaart_cod">Código del artículo</param>
        /// <param name="p_gaalmnom_cod">Código del almacén al que se lleva la mercancía</param>
        /// <param name="p_lote">Lote del artículo</param>
        /// <param name="p_gaubic_cod">Ubicación del artículo</param>
		/// <returns>Identificador del bono creado</returns>
        public static void CSINGPBONODERIV_INSERTAR(System.Data.IDbTransaction p_transaccion,
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(50)] string p_idspyro,
                [Dalrazo.Bd.Llamadas.NUMBERAttribute(4)] System.Nullable<int> p_idbono,
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(4)] string p_gpderivtip_cod,
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(4)] string p_gprechcaus_cod,
                [Dalrazo.Bd.Llamadas.NUMBERAttribute(13, 4)] System.Nullable<decimal> p_c_uni1ok,
                [Dalrazo.Bd.Llamadas.NUMBERAttribute(13, 4)] System.Nullable<decimal> p_c_uni2ok,
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(20)] string p_gaart_cod,
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(6)] string p_gaalmnom_cod,
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(20)] string p_lote,
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(10)] string p_gaubic_cod,
                [Dalrazo.Bd.Llamadas.NUMBERAttribute(4)] out System.Nullable<int> p_idderiv) {
            // Locals keep p_idderiv unassigned from the caller's point of view until the message
            // has been checked.
            System.Nullable<int> __p_idderiv;
            string __p_mensaje_error;
            CSINGPBONODERIV_INSERTAR(p_transaccion, p_idspyro, p_idbono, p_gpderivtip_cod, p_gprechcaus_cod, p_c_uni1ok, p_c_uni2ok, p_gaart_cod, p_gaalmnom_cod, p_lote, p_gaubic_cod, out __p_idderiv, out __p_mensaje_error);
            // Null and empty both count as success. Any other text is raised as an exception.
            if (!string.IsNullOrEmpty(__p_mensaje_error)) {
                throw new Dalrazo.Bd.Llamadas.DalrazoException(__p_mensaje_error, "CSINGP_API_PKG.CSINGPBONODERIV_INSERTAR");
            }
            // p_idderiv is declared NUMBER(4), the same width as the voucher id.
            p_idderiv = __p_idderiv;
        }

        /// <summary>
        /// Crea un bono en la aplicación destino.
        /// </summary>
        /// <param name="p_idspyro">Identificador Dalrazo</param>
        /// <param name="p_idexterno">Identificador externo definido en la integracion</param>
        /// <param name="p_tipo_evento">AVISO, INI, FIN, INTERRUP o CHAT</param>
        /// <param name="p_empgrupo_cod">Código del grupo de empresa</param>
        /// <param name="p_emp_cod">Código de la empresa</param>
        /// <param name="p_gpoper_cod">Código de la persona que realiza la acción</param>
        /// <param name="p_fecha">Fecha en el que el evento</param>
        /// <param name="p_horacomi">Hora de la carga del operario</param>
        /// <param name="p_horafin">Hora de la descarga del operario</param>
        /// <param name="p_horas">Horas de tiempo de mano de obra</param>
        /// <param name="p_c_uni1ok">Cantidad en unidad 1 OK de productividad de mano de obra</param>
        /// <param name="p_c_uni2ok">Cantidad en unidad 2 OK de productividad de mano de obra</param>
        /// <param name="p_gphoratip_cod">Código del tipo de hora</param>
        /// <param name="p_gptrabtip_cod">Código del tipo de trabajo</param>
        /// <param name="p_gpoftip_cod">Código del tipo de OF</param>
        /// <param name="p_n_orden">Número de orden</param>
        /// <param name="p_n_fase">Número de fase</param>
        /// <param name="p_gpsecc_cod">Código de sección/máquina</param>
        /// <param name="p_gpmaqgrupo_cod">Código de la máquina a la que se aplica el tiempo</param>
        /// <param name="p_gpmaq_cod">Código del recurso al que se aplica el tiempo</param>
        /// <param name="p_obser">Observaciones</param>
        /// <param name="p_turno">Código del turno</param>
        /// <param name="p_salbonos_sn">Indicador de la salida de bono S/N</param>
        /// <returns>Identificador del bono creado</returns>
        public static void CSINGPBONO_INSERTAR(System.Data.IDbTransaction p_transaccion, 
                string p_idspyro, 
                string p_idexterno, 
                string p_tipo_evento, 
                string p_empgrupo_cod, 
                string p_emp_cod, 
                string p_gpoper_cod, 
                System.Nullable<System.DateTime> p_fecha, 
                System.Nullable<System.DateTime> p_horacomi, 
                System.Nullable<System.DateTime> p_horafin, 
                System.Nullable<decimal> p_horas, 
                System.Nullable<decimal> p_c_uni1ok, 
                System.Nullable<decimal> p_c_uni2ok, 
                string p_gphoratip_cod, 
                string p_gptrabtip_cod, 
                string p_gpoftip_cod, 
                System.Nullable<int> p_n_orden, 
                System.Nullable<int> p_n_fase, 
                string p_gpsecc_cod, 
                string p_gpmaqgrupo_cod, 
                string p_gpmaq_cod, 
                string p_obser, 
                string p_turno, 
                string p_salbonos_sn, 
                string p_cierparcial_sn,
                out System.Nullable<int> p_idbono,
                out string p_mensaje_error,
                Dalrazo.Bd.Llamadas.Funcion.Config _p_config = null) {
            // The call uses the transaction's connection, so the voucher is written inside the
            // caller's transaction.
            System.Data.IDbConnection __conexion = p_transaccion.Connection;
            __CSINGPBONO_INSERTAR_VVVVVVDDDNNNVVVNNVVVVVVVoNoV __funcion;
            try {
                // This delegate type has fewer parameters than the one for BONO_INSERTAR. It has
                // no derivation, article, warehouse, lot or location fields, and it is bound to a
                // different procedure name.
                __funcion = Dalrazo.Bd.Llamadas.Funcion.Crear<__CSINGPBONO_INSERTAR_VVVVVVDDDNNNVVVNNVVVVVVVoNoV>(__conexion, _p_config);
            } catch (System.Exception ex) {
                throw new Dalrazo.Bd.Llamadas.DalrazoException(ex.Message, "CSINGP_API_PKG.CSINGPBONO_INSERTAR", ex);
            }
            // The message from the procedure is handed back untouched. The caller must treat a
            // non-empty p_mensaje_error as failure.
            try {
                // p_salbonos_sn and p_cierparcial_sn are declared VARCHAR2(1), so only a
                // single-character flag fits. p_horas is NUMBER(10,4), which allows up to
                // 999999.9999.
                __funcion(p_transaccion, p_idspyro, p_idexterno, p_tipo_evento, p_empgrupo_cod, p_emp_cod, p_gpoper_cod, p_fecha, p_horacomi, p_horafin, p_horas, p_c_uni1ok, p_c_uni2ok, p_gphoratip_cod, p_gptrabtip_cod, p_gpoftip_cod, p_n_orden, p_n_fase, p_gpsecc_cod, p_gpmaqgrupo_cod, p_gpmaq_cod, p_obser, p_turno, p_salbonos_sn, p_cierparcial_sn, out p_idbono, out p_mensaje_error);
            } catch (System.Exception ex) {
                throw new Dalrazo.Bd.Llamadas.DalrazoException(ex.Message, "CSINGP_API_PKG.CSINGPBONO_INSERTAR", ex);
            }
        }
        
        /// <summary>
        /// Crea un bono en la aplicación destino.
        /// </summary>
        /// <param name="p_idspyro">Identificador Dalrazo</param>
        /// <param name="p_idexterno">Identificador externo definido en la integracion</param>
        /// <param name="p_tipo_evento">AVISO, INI, FIN, INTERRUP o CHAT</param>
        /// <param name="p_empgrupo_cod">Código del grupo de empresa</param>
        /// <param name="p_emp_cod">Código de la empresa</param>
        /// <param name="p_gpoper_cod">Código de la persona que realiza la acción</param>
        /// <param name="p_fecha">Fecha en el que el evento</param>
        /// <param name="p_horacomi">Hora de la carga del operario</param>
        /// <param name="p_horafin">Hora de la descarga del operario</param>
        /// <param name="p_horas">Horas de tiempo de mano de obra</param>
        /// <param name="p_c_uni1ok">Cantidad en unidad 1 OK de productividad de mano de obra</param>
        /// <param name="p_c_uni2ok">Cantidad en unidad 2 OK de productividad de mano de obra</param>
        /// <param name="p_gphoratip_cod">Código del tipo de hora</param>
        /// <param name="p_gptrabtip_cod">Código del tipo de trabajo</param>
        /// <param name="p_gpoftip_cod">Código del tipo de OF</param>
        /// <param name="p_n_orden">Número de orden</param>
        /// <param name="p_n_fase">Número de fase</param>
        /// <param name="p_gpsecc_cod">Código de sección/máquina</param>
        /// <param name="p_gpmaqgrupo_cod">Código de la máquina a la que se aplica el tiempo</param>
        /// <param name="p_gpmaq_cod">Código del recurso al que se aplica el tiempo</param>
        /// <param name="p_obser">Observaciones</param>
        /// <param name="p_turno">Código del turno</param>
        /// <param name="p_salbonos_sn">Indicador de la salida de bono S/N</param>
        /// <returns>Identificador del bono creado</returns>
        public static void CSINGPBONO_INSERTAR(System.Data.IDbTransaction p_transaccion,
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(50)] string p_idspyro,
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(50)] string p_idexterno,
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(10)] string p_tipo_evento,
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(4)] string p_empgrupo_cod,
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(4)] string p_emp_cod,
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(6)] string p_gpoper_cod,
                [Dalrazo.Bd.Llamadas.DATEAttribute] System.Nullable<System.DateTime> p_fecha,
                [Dalrazo.Bd.Llamadas.DATEAttribute] System.Nullable<System.DateTime> p_horacomi,
                [Dalrazo.Bd.Llamadas.DATEAttribute] System.Nullable<System.DateTime> p_horafin,
                [Dalrazo.Bd.Llamadas.NUMBERAttribute(10, 4)] System.Nullable<decimal> p_horas,
                [Dalrazo.Bd.Llamadas.NUMBERAttribute(13, 4)] System.Nullable<decimal> p_c_uni1ok,
                [Dalrazo.Bd.Llamadas.NUMBERAttribute(13, 4)] System.Nullable<decimal> p_c_uni2ok,
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(4)] string p_gphoratip_cod,
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(4)] string p_gptrabtip_cod,
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(4)] string p_gpoftip_cod,
                [Dalrazo.Bd.Llamadas.NUMBERAttribute(8)] System.Nullable<int> p_n_orden,
                [Dalrazo.Bd.Llamadas.NUMBERAttribute(6)] System.Nullable<int> p_n_fase,
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(4)] string p_gpsecc_cod,
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(4)] string p_gpmaqgrupo_cod,
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(4)] string p_gpmaq_cod,
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(400)] string p_obser,
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(10)] string p_turno,
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(1)] string p_salbonos_sn,
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(1)] string p_cierparcial_sn,
                [Dalrazo.Bd.Llamadas.NUMBERAttribute(4)] out System.Nullable<int> p_idbono) {
            // The results are staged in locals so that p_idbono only reaches the caller on
            // success.
            System.Nullable<int> __p_idbono;
            string __p_mensaje_error;
            CSINGPBONO_INSERTAR(p_transaccion, p_idspyro, p_idexterno, p_tipo_evento, p_empgrupo_cod, p_emp_cod, p_gpoper_cod, p_fecha, p_horacomi, p_horafin, p_horas, p_c_uni1ok, p_c_uni2ok, p_gphoratip_cod, p_gptrabtip_cod, p_gpoftip_cod, p_n_orden, p_n_fase, p_gpsecc_cod, p_gpmaqgrupo_cod, p_gpmaq_cod, p_obser, p_turno, p_salbonos_sn, p_cierparcial_sn, out __p_idbono, out __p_mensaje_error);
            // Null and empty both count as success.
            if (!string.IsNullOrEmpty(__p_mensaje_error)) {
                throw new Dalrazo.Bd.Llamadas.DalrazoException(__p_mensaje_error, "CSINGP_API_PKG.CSINGPBONO_INSERTAR");
            }
            // p_idbono is declared NUMBER(4).
            p_idbono = __p_idbono;
        }

        /// <summary>
        /// Crea/actualiza el cierre de una OF.
        /// </summary>
        /// <param name="p_idexterno">Identificador externo definido en la integracion</param>
        /// <param name="p_empgrupo_cod">Código del grupo de empresa</param>
        /// <param name="p_emp_cod">Código de la empresa</param>
        /// <param name="p_gpoftip_cod">Código del tipo de OF</param>
        /// <param name="p_n_orden">Número de OF</param>
        /// <param name="p_fecha">Fecha de registro</param>
        /// <param name="p_c_fabrok1">Cantidad de la unidad 1 OK fabricada</param>
        /// <param name="p_c_fabrnok1">Cantidad de la unidad 1 NOK fabricada</param>
        /// <param name="p_c_fabr2cal1">Cantidad de la unidad 1 fabricada en 2ª calidad</param>
        /// <param name="p_c_fabrok2">Cantidad de la unidad 2 OK fabricada</param>
        /// <param name="p_c_fabrnok2">Cantidad de la unidad 2 NOK fabricada</param>
        /// <param name="p_c_fabr2cal2">Cantidad de la unidad 2 fabricada en 2ª calidad</param>
        /// <param name="p_gaart_cod_2cal">Código del artículo de 2ª calidad</param>
        /// <param name="p_gaalmnom_cod_2cal">Código del almacén al que se lleva el material de 2ª calidad</param>
        /// <returns>Identificador del cierre</returns>
        public static void CSINGPCIER_INSERTAR(System.Data.IDbTransaction p_transaccion, 
                string p_idspyro, 
                string p_idexterno, 
                string p_empgrupo_cod, 
                string p_emp_cod, 
                string p_gpoftip_cod, 
                System.Nullable<int> p_n_orden, 
                System.Nullable<System.DateTime> p_fecha, 
                System.Nullable<decimal> p_c_fabrok1, 
                System.Nullable<decimal> p_c_fabrnok1, 
                System.Nullable<decimal> p_c_fabr2cal1, 
                System.Nullable<decimal> p_c_fabrok2, 
                System.Nullable<decimal> p_c_fabrnok2, 
                System.Nullable<decimal> p_c_fabr2cal2, 
                string p_gaart_cod_2cal, 
                string p_gaalmnom_cod_2cal,
                out System.Nullable<int> p_idcier,
                out string p_mensaje_error,
                Dalrazo.Bd.Llamadas.Funcion.Config _p_config = null) {
            // The closure is written on the caller's transaction. Lot rows for it, added with
            // CSINGPCIERLOTE_INSERTAR, need the p_idcier returned here.
            System.Data.IDbConnection __conexion = p_transaccion.Connection;
            __CSINGPCIER_INSERTAR_VVVVVNDNNNNNNVVoNoV __funcion;
            try {
                // Binding failures are reported under CSINGPCIER_INSERTAR.
                __funcion = Dalrazo.Bd.Llamadas.Funcion.Crear<__CSINGPCIER_INSERTAR_VVVVVNDNNNNNNVVoNoV>(__conexion, _p_config);
            } catch (System.Exception ex) {
                throw new Dalrazo.Bd.Llamadas.DalrazoException(ex.Message, "CSINGP_API_PKG.CSINGPCIER_INSERTAR", ex);
            }
            // The error text is not checked in this overload. It is returned in p_mensaje_error
            // for the caller.
            try {
                // The six quantities are all NUMBER(13,4) and are passed as OK, NOK and second
                // quality for unit 1, then the same for unit 2. Keep that order, because they
                // share one type and a swap would still compile.
                __funcion(p_transaccion, p_idspyro, p_idexterno, p_empgrupo_cod, p_emp_cod, p_gpoftip_cod, p_n_orden, p_fecha, p_c_fabrok1, p_c_fabrnok1, p_c_fabr2cal1, p_c_fabrok2, p_c_fabrnok2, p_c_fabr2cal2, p_gaart_cod_2cal, p_gaalmnom_cod_2cal, out p_idcier, out p_mensaje_error);
            } catch (System.Exception ex) {
                throw new Dalrazo.Bd.Llamadas.DalrazoException(ex.Message, "CSINGP_API_PKG.CSINGPCIER_INSERTAR", ex);
            }
        }
        
        /// <summary>
        /// Crea/actualiza el cierre de una OF.
        /// </summary>
        /// <param name="p_idexterno">Identificador externo definido en la integracion</param>
        /// <param name="p_empgrupo_cod">Código del grupo de empresa</param>
        /// <param name="p_emp_cod">Código de la empresa</param>
        /// <param name="p_gpoftip_cod">Código del tipo de OF</param>
        /// <param name="p_n_orden">Número de OF</param>
        /// <param name="p_fecha">Fecha de registro</param>
        /// <param name="p_c_fabrok1">Cantidad de la unidad 1 OK fabricada</param>
        /// <param name="p_c_fabrnok1">Cantidad de la unidad 1 NOK fabricada</param>
        /// <param name="p_c_fabr2cal1">Cantidad de la unidad 1 fabricada en 2ª calidad</param>
        /// <param name="p_c_fabrok2">Cantidad de la unidad 2 OK fabricada</param>
        /// <param name="p_c_fabrnok2">Cantidad de la unidad 2 NOK fabricada</param>
        /// <param name="p_c_fabr2cal2">Cantidad de la unidad 2 fabricada en 2ª calidad</param>
        /// <param name="p_gaart_cod_2cal">Código del artículo de 2ª calidad</param>
        /// <param name="p_gaalmnom_cod_2cal">Código del almacén al que se lleva el material de 2ª calidad</param>
        /// <returns>Identificador del cierre</returns>
        public static void CSINGPCIER_INSERTAR(System.Data.IDbTransaction p_transaccion,
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(50)] string p_idspyro,
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(50)] string p_idexterno,
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(4)] string p_empgrupo_cod,
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(4)] string p_emp_cod,
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(4)] string p_gpoftip_cod,
                [Dalrazo.Bd.Llamadas.NUMBERAttribute(8)] System.Nullable<int> p_n_orden,
                [Dalrazo.Bd.Llamadas.DATEAttribute] System.Nullable<System.DateTime> p_fecha,
                [Dalrazo.Bd.Llamadas.NUMBERAttribute(13, 4)] System.Nullable<decimal> p_c_fabrok1,
                [Dalrazo.Bd.Llamadas.NUMBERAttribute(13, 4)] System.Nullable<decimal> p_c_fabrnok1,
                [Dalrazo.Bd.Llamadas.NUMBERAttribute(13, 4)] System.Nullable<decimal> p_c_fabr2cal1,
                [Dalrazo.Bd.Llamadas.NUMBERAttribute(13, 4)] System.Nullable<decimal> p_c_fabrok2,
                [Dalrazo.Bd.Llamadas.NUMBERAttribute(13, 4)] System.Nullable<decimal> p_c_fabrnok2,
                [Dalrazo.Bd.Llamadas.NUMBERAttribute(13, 4)] System.Nullable<decimal> p_c_fabr2cal2,
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(20)] string p_gaart_cod_2cal,
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(6)] string p_gaalmnom_cod_2cal,
                [Dalrazo.Bd.Llamadas.NUMBERAttribute(4)] out System.Nullable<int> p_idcier) {
            // p_idcier is held back until the message has been checked.
            System.Nullable<int> __p_idcier;
            string __p_mensaje_error;
            CSINGPCIER_INSERTAR(p_transaccion, p_idspyro, p_idexterno, p_empgrupo_cod, p_emp_cod, p_gpoftip_cod, p_n_orden, p_fecha, p_c_fabrok1, p_c_fabrnok1, p_c_fabr2cal1, p_c_fabrok2, p_c_fabrnok2, p_c_fabr2cal2, p_gaart_cod_2cal, p_gaalmnom_cod_2cal, out __p_idcier, out __p_mensaje_error);
            // Null and empty both count as success.
            if (!string.IsNullOrEmpty(__p_mensaje_error)) {
                throw new Dalrazo.Bd.Llamadas.DalrazoException(__p_mensaje_error, "CSINGP_API_PKG.CSINGPCIER_INSERTAR");
            }
            // p_idcier is declared NUMBER(4), for example at most 9999.
            p_idcier = __p_idcier;
        }

        /// <summary>
        /// Crea o actualiza el detalle del artículo fabricado por unidad del lote de una OF.
        /// </summary>
        /// <param name="p_idspyro">Identificador Dalrazo</param>
        /// <param name="p_idcier">Identificador del registro de cierre de la OF</param>
        /// <param name="p_c_fabrok1">Cantidad en unidad 1</param>
        /// <param name="p_c_fabr2cal1">Cantidad en unidad 1 2ª Calidad</param>
        /// <param name="p_c_fabrok2">Cantidad en unidad 2</param>
        /// <param name="p_c_fabr2cal2">Cantidad en unidad 2 2ª Calidad</param>
        /// <param name="p_lote">Lote</param>
        /// <param name="p_gaubic_cod">Ubicación</param>
        /// <returns>Identificador del detalle del cierre</returns>
        public static void CSINGPCIERLOTE_INSERTAR(System.Data.IDbTransaction p_transaccion, 
                string p_idspyro, 
                System.Nullable<int> p_idcier, 
                System.Nullable<decimal> p_c_fabrok1, 
                System.Nullable<decimal> p_c_fabr2cal1, 
                System.Nullable<decimal> p_c_fabrok2, 
                System.Nullable<decimal> p_c_fabr2cal2, 
                string p_lote, 
                string p_gaubic_cod,
                out System.Nullable<int> p_idlote,
                out string p_mensaje_error,
                Dalrazo.Bd.Llamadas.Funcion.Config _p_config = null) {
            // The lot is written on the caller's transaction. p_idcier must come from a closure
            // that is visible in it.
            System.Data.IDbConnection __conexion = p_transaccion.Connection;
            __CSINGPCIERLOTE_INSERTAR_VNNNNNVVoNoV __funcion;
            try {
                // Binding failures are reported under CSINGPCIERLOTE_INSERTAR.
                __funcion = Dalrazo.Bd.Llamadas.Funcion.Crear<__CSINGPCIERLOTE_INSERTAR_VNNNNNVVoNoV>(__conexion, _p_config);
            } catch (System.Exception ex) {
                throw new Dalrazo.Bd.Llamadas.DalrazoException(ex.Message, "CSINGP_API_PKG.CSINGPCIERLOTE_INSERTAR", ex);
            }
            // The procedure's error text is returned in p_mensaje_error and not thrown.
            try {
                // Here p_gaubic_cod is declared VARCHAR2(20), while the other methods in this
                // class declare the location as VARCHAR2(10).
                __funcion(p_transaccion, p_idspyro, p_idcier, p_c_fabrok1, p_c_fabr2cal1, p_c_fabrok2, p_c_fabr2cal2, p_lote, p_gaubic_cod, out p_idlote, out p_mensaje_error);
            } catch (System.Exception ex) {
                throw new Dalrazo.Bd.Llamadas.DalrazoException(ex.Message, "CSINGP_API_PKG.CSINGPCIERLOTE_INSERTAR", ex);
            }
        }
        
        /// <summary>
        /// Crea o actualiza el detalle del artículo fabricado por unidad del lote de una OF.
        /// </summary>
        /// <param name="p_idspyro">Identificador Dalrazo</param>
        /// <param name="p_idcier">Identificador del registro de cierre de la OF</param>
        /// <param name="p_c_fabrok1">Cantidad en unidad 1</param>
        /// <param name="p_c_fabr2cal1">Cantidad en unidad 1 2ª Calidad</param>
        /// <param name="p_c_fabrok2">Cantidad en unidad 2</param>
        /// <param name="p_c_fabr2cal2">Cantidad en unidad 2 2ª Calidad</param>
        /// <param name="p_lote">Lote</param>
        /// <param name="p_gaubic_cod">Ubicación</param>
        /// <returns>Identificador del detalle del cierre</returns>
        public static void CSINGPCIERLOTE_INSERTAR(System.Data.IDbTransaction p_transaccion,
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(50)] string p_idspyro,
                [Dalrazo.Bd.Llamadas.NUMBERAttribute(4)] System.Nullable<int> p_idcier,
                [Dalrazo.Bd.Llamadas.NUMBERAttribute(13, 4)] System.Nullable<decimal> p_c_fabrok1,
                [Dalrazo.Bd.Llamadas.NUMBERAttribute(13, 4)] System.Nullable<decimal> p_c_fabr2cal1,
                [Dalrazo.Bd.Llamadas.NUMBERAttribute(13, 4)] System.Nullable<decimal> p_c_fabrok2,
                [Dalrazo.Bd.Llamadas.NUMBERAttribute(13, 4)] System.Nullable<decimal> p_c_fabr2cal2,
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(20)] string p_lote,
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(20)] string p_gaubic_cod,
                [Dalrazo.Bd.Llamadas.NUMBERAttribute(4)] out System.Nullable<int> p_idlote) {
            // p_idlote is assigned to the caller only after a clean result.
            System.Nullable<int> __p_idlote;
            string __p_mensaje_error;
            CSINGPCIERLOTE_INSERTAR(p_transaccion, p_idspyro, p_idcier, p_c_fabrok1, p_c_fabr2cal1, p_c_fabrok2, p_c_fabr2cal2, p_lote, p_gaubic_cod, out __p_idlote, out __p_mensaje_error);
            // Null and empty both count as success.
            if (!string.IsNullOrEmpty(__p_mensaje_error)) {
                throw new Dalrazo.Bd.Llamadas.DalrazoException(__p_mensaje_error, "CSINGP_API_PKG.CSINGPCIERLOTE_INSERTAR");
            }
            // p_idlote is declared NUMBER(4).
            p_idlote = __p_idlote;
        }

        /// <summary>
        /// Crea/actualiza el estado actual de la integración para una OF.
        /// </summary>
        /// <param name="p_idexterno">Identificador externo definido en la integracion</param>
        /// <param name="p_empgrupo_cod">Código del grupo de empresa</param>
        /// <param name="p_emp_cod">Código de la empresa</param>
        /// <param name="p_gpoftip_cod">Código del tipo de OF</param>
        /// <param name="p_n_orden">Número de OF</param>
        /// <param name="p_ggestado_cod">Código del estado de la integración</param>
        /// <returns>Identificador del estado creado</returns>
        public static void CSINGPESTADO_INSERTAR(System.Data.IDbTransaction p_transaccion, 
                string p_idspyro, 
                string p_idexterno, 
                string p_empgrupo_cod, 
                string p_emp_cod, 
                string p_gpoftip_cod, 
                System.Nullable<int> p_n_orden, 
                string p_ggestado_cod,
                out string p_mensaje_error,
                Dalrazo.Bd.Llamadas.Funcion.Config _p_config = null) {
            // The state is written on the caller's transaction.
            System.Data.IDbConnection __conexion = p_transaccion.Connection;
            __CSINGPESTADO_INSERTAR_VVVVVNVoV __funcion;
            try {
                // This procedure returns no id. Its only output is the error message.
                __funcion = Dalrazo.Bd.Llamadas.Funcion.Crear<__CSINGPESTADO_INSERTAR_VVVVVNVoV>(__conexion, _p_config);
            } catch (System.Exception ex) {
                throw new Dalrazo.Bd.Llamadas.DalrazoException(ex.Message, "CSINGP_API_PKG.CSINGPESTADO_INSERTAR", ex);
            }
            // Since there is no id to look at, p_mensaje_error is the only sign of failure in this
            // overload.
            try {
                // p_ggestado_cod is declared VARCHAR2(4), so state codes longer than four
                // characters do not fit.
                __funcion(p_transaccion, p_idspyro, p_idexterno, p_empgrupo_cod, p_emp_cod, p_gpoftip_cod, p_n_orden, p_ggestado_cod, out p_mensaje_error);
            } catch (System.Exception ex) {
                throw new Dalrazo.Bd.Llamadas.DalrazoException(ex.Message, "CSINGP_API_PKG.CSINGPESTADO_INSERTAR", ex);
            }
        }
        
        /// <summary>
        /// Crea/actualiza el estado actual de la integración para una OF.
        /// </summary>
        /// <param name="p_idexterno">Identificador externo definido en la integracion</param>
        /// <param name="p_empgrupo_cod">Código del grupo de empresa</param>
        /// <param name="p_emp_cod">Código de la empresa</param>
        /// <param name="p_gpoftip_cod">Código del tipo de OF</param>
        /// <param name="p_n_orden">Número de OF</param>
        /// <param name="p_ggestado_cod">Código del estado de la integración</param>
        /// <returns>Identificador del estado creado</returns>
        public static void CSINGPESTADO_INSERTAR(System.Data.IDbTransaction p_transaccion,
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(50)] string p_idspyro,
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(50)] string p_idexterno,
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(4)] string p_empgrupo_cod,
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(4)] string p_emp_cod,
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(4)] string p_gpoftip_cod,
                [Dalrazo.Bd.Llamadas.NUMBERAttribute(8)] System.Nullable<int> p_n_orden,
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(4)] string p_ggestado_cod) {
            // This overload has no id output, so success is shown only by the absence of an
            // exception.
            string __p_mensaje_error;
            CSINGPESTADO_INSERTAR(p_transaccion, p_idspyro, p_idexterno, p_empgrupo_cod, p_emp_cod, p_gpoftip_cod, p_n_orden, p_ggestado_cod, out __p_mensaje_error);
            // Null and empty both count as success.
            if (!string.IsNullOrEmpty(__p_mensaje_error)) {
                throw new Dalrazo.Bd.Llamadas.DalrazoException(__p_mensaje_error, "CSINGP_API_PKG.CSINGPESTADO_INSERTAR");
            }
        }

        /// <summary>
        /// Crea o actualizar un fin de lote de un artículo.
        /// </summary>
        /// <param name="p_idspyro">Identificador Dalrazo</param>
        /// <param name="p_idexterno">Identificador externo definido en la integracion</param>
        /// <param name="p_empgrupo_cod">Código del grupo de empresa</param>
        /// <param name="p_gaart_cod">Código del artículo</param>
        /// <param name="p_gaalmnom_cod">Código del almacén al que se lleva la mercancía</param>
        /// <param name="p_lote">Lote del artículo</param>
        /// <param name="p_gaubic_cod">Ubicación del artículo</param>
        /// <param name="p_c_uni1">Cantidad en unidad 1 OK fabricada</param>
        /// <param name="p_c_uni2">Cantidad en unidad 2 OK fabricada</param>
        /// <param name="p_fecha">Fecha de registro</param>
        /// <returns>Identificador del registro de fin de lote</returns>
        public static void CSINGPFINLOTE_INSERTAR(System.Data.IDbTransaction p_transaccion, 
                string p_idspyro, 
                string p_idexterno, 
                string p_empgrupo_cod, 
                string p_gaart_cod, 
                string p_gaalmnom_cod, 
                string p_lote, 
                string p_gaubic_cod, 
                System.Nullable<decimal> p_c_uni1, 
                System.Nullable<decimal> p_c_uni2, 
                System.Nullable<System.DateTime> p_fecha,
                out System.Nullable<int> p_idlote,
                out string p_mensaje_error,
                Dalrazo.Bd.Llamadas.Funcion.Config _p_config = null) {
            // The end-of-lot record is keyed by company group, article, warehouse, lot and
            // location. It takes no company or order number.
            System.Data.IDbConnection __conexion = p_transaccion.Connection;
            __CSINGPFINLOTE_INSERTAR_VVVVVVVNNDoNoV __funcion;
            try {
                // Binding failures are reported under CSINGPFINLOTE_INSERTAR.
                __funcion = Dalrazo.Bd.Llamadas.Funcion.Crear<__CSINGPFINLOTE_INSERTAR_VVVVVVVNNDoNoV>(__conexion, _p_config);
            } catch (System.Exception ex) {
                throw new Dalrazo.Bd.Llamadas.DalrazoException(ex.Message, "CSINGP_API_PKG.CSINGPFINLOTE_INSERTAR", ex);
            }
            // The procedure's error text is returned in p_mensaje_error and not thrown.
            try {
                // p_c_uni1 and p_c_uni2 are NUMBER(13,4), and they come before p_fecha in the
                // call.
                __funcion(p_transaccion, p_idspyro, p_idexterno, p_empgrupo_cod, p_gaart_cod, p_gaalmnom_cod, p_lote, p_gaubic_cod, p_c_uni1, p_c_uni2, p_fecha, out p_idlote, out p_mensaje_error);
            } catch (System.Exception ex) {
                throw new Dalrazo.Bd.Llamadas.DalrazoException(ex.Message, "CSINGP_API_PKG.CSINGPFINLOTE_INSERTAR", ex);
            }
        }
        
        /// <summary>
        /// Crea o actualizar un fin de lote de un artículo.
        /// </summary>
        /// <param name="p_idspyro">Identificador Dalrazo</param>
        /// <param name="p_idexterno">Identificador externo definido en la integracion</param>
        /// <param name="p_empgrupo_cod">Código del grupo de empresa</param>
        /// <param name="p_gaart_cod">Código del artículo</param>
        /// <param name="p_gaalmnom_cod">Código del almacén al que se lleva la mercancía</param>
        /// <param name="p_lote">Lote del artículo</param>
        /// <param name="p_gaubic_cod">Ubicación del artículo</param>
        /// <param name="p_c_uni1">Cantidad en unidad 1 OK fabricada</param>
        /// <param name="p_c_uni2">Cantidad en unidad 2 OK fabricada</param>
        /// <param name="p_fecha">Fecha de registro</param>
        /// <returns>Identificador del registro de fin de lote</returns>
        public static void CSINGPFINLOTE_INSERTAR(System.Data.IDbTransaction p_transaccion,
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(50)] string p_idspyro,
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(50)] string p_idexterno,
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(4)] string p_empgrupo_cod,
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(20)] string p_gaart_cod,
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(6)] string p_gaalmnom_cod,
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(20)] string p_lote,
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(10)] string p_gaubic_cod,
                [Dalrazo.Bd.Llamadas.NUMBERAttribute(13, 4)] System.Nullable<decimal> p_c_uni1,
                [Dalrazo.Bd.Llamadas.NUMBERAttribute(13, 4)] System.Nullable<decimal> p_c_uni2,
                [Dalrazo.Bd.Llamadas.DATEAttribute] System.Nullable<System.DateTime> p_fecha,
                [Dalrazo.Bd.Llamadas.NUMBERAttribute(4)] out System.Nullable<int> p_idlote) {
            // p_idlote is staged so the caller only sees it on success.
            System.Nullable<int> __p_idlote;
            string __p_mensaje_error;
            CSINGPFINLOTE_INSERTAR(p_transaccion, p_idspyro, p_idexterno, p_empgrupo_cod, p_gaart_cod, p_gaalmnom_cod, p_lote, p_gaubic_cod, p_c_uni1, p_c_uni2, p_fecha, out __p_idlote, out __p_mensaje_error);
            // Null and empty both count as success.
            if (!string.IsNullOrEmpty(__p_mensaje_error)) {
                throw new Dalrazo.Bd.Llamadas.DalrazoException(__p_mensaje_error, "CSINGP_API_PKG.CSINGPFINLOTE_INSERTAR");
            }
            // p_idlote is declared NUMBER(4).
            p_idlote = __p_idlote;
        }

        /// <summary>
        /// Crea/actualiza una instancia para un lote de materia prima consumido de una OF.
        /// </summary>
        /// <param name="p_idspyro">Identificador Dalrazo</param>
        /// <param name="p_idmat">Identificador del registro de materiales de una OF</param>
        /// <param name="p_lote">Lote del artículo</param>
        /// <param name="p_gaubic_cod">Ubicación del artículo</param>
        /// <param name="p_c_uni1">Cantidad en unidad 1 OK de productividad de mano de obra</param>
        /// <param name="p_c_uni2">Cantidad en unidad 2 OK de productividad de mano de obra</param>
        /// <returns>Identificador de la instancia creada</returns>
        public static void CSINGPMATLOTE_INSERTAR(System.Data.IDbTransaction p_transaccion, 
                string p_idspyro, 
                System.Nullable<int> p_idmat, 
                string p_lote, 
                string p_gaubic_cod, 
                System.Nullable<decimal> p_c_uni1, 
                System.Nullable<decimal> p_c_uni2,
                out System.Nullable<int> p_idlote,
                out string p_mensaje_error,
                Dalrazo.Bd.Llamadas.Funcion.Config _p_config = null) {
            // The lot consumption hangs off a material record. p_idmat must come from
            // CSINGPMAT_INSERTAR in the same transaction or from committed data.
            System.Data.IDbConnection __conexion = p_transaccion.Connection;
            __CSINGPMATLOTE_INSERTAR_VNVVNNoNoV __funcion;
            try {
                // Binding failures are reported under CSINGPMATLOTE_INSERTAR.
                __funcion = Dalrazo.Bd.Llamadas.Funcion.Crear<__CSINGPMATLOTE_INSERTAR_VNVVNNoNoV>(__conexion, _p_config);
            } catch (System.Exception ex) {
                throw new Dalrazo.Bd.Llamadas.DalrazoException(ex.Message, "CSINGP_API_PKG.CSINGPMATLOTE_INSERTAR", ex);
            }
            // The error text is returned in p_mensaje_error and not thrown.
            try {
                // p_idmat is declared NUMBER(6), which is wider than the NUMBER(4) lot id returned
                // here.
                __funcion(p_transaccion, p_idspyro, p_idmat, p_lote, p_gaubic_cod, p_c_uni1, p_c_uni2, out p_idlote, out p_mensaje_error);
            } catch (System.Exception ex) {
                throw new Dalrazo.Bd.Llamadas.DalrazoException(ex.Message, "CSINGP_API_PKG.CSINGPMATLOTE_INSERTAR", ex);
            }
        }
        
        /// <summary>
        /// Crea/actualiza una instancia para un lote de materia prima consumido de una OF.
        /// </summary>
        /// <param name="p_idspyro">Identificador Dalrazo</param>
        /// <param name="p_idmat">Identificador del registro de materiales de una OF</param>
        /// <param name="p_lote">Lote del artículo</param>
        /// <param name="p_gaubic_cod">Ubicación del artículo</param>
        /// <param name="p_c_uni1">Cantidad en unidad 1 OK de productividad de mano de obra</param>
        /// <param name="p_c_uni2">Cantidad en unidad 2 OK de productividad de mano de obra</param>
        /// <returns>Identificador de la instancia creada</returns>
        public static void CSINGPMATLOTE_INSERTAR(System.Data.IDbTransaction p_transaccion,
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(50)] string p_idspyro,
                [Dalrazo.Bd.Llamadas.NUMBERAttribute(6)] System.Nullable<int> p_idmat,
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(20)] string p_lote,
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(10)] string p_gaubic_cod,
                [Dalrazo.Bd.Llamadas.NUMBERAttribute(13, 4)] System.Nullable<decimal> p_c_uni1,
                [Dalrazo.Bd.Llamadas.NUMBERAttribute(13, 4)] System.Nullable<decimal> p_c_uni2,
                [Dalrazo.Bd.Llamadas.NUMBERAttribute(4)] out System.Nullable<int> p_idlote) {
            // p_idlote is staged until the message has been checked.
            System.Nullable<int> __p_idlote;
            string __p_mensaje_error;
            CSINGPMATLOTE_INSERTAR(p_transaccion, p_idspyro, p_idmat, p_lote, p_gaubic_cod, p_c_uni1, p_c_uni2, out __p_idlote, out __p_mensaje_error);
            // Null and empty both count as success.
            if (!string.IsNullOrEmpty(__p_mensaje_error)) {
                throw new Dalrazo.Bd.Llamadas.DalrazoException(__p_mensaje_error, "CSINGP_API_PKG.CSINGPMATLOTE_INSERTAR");
            }
            // p_idlote is declared NUMBER(4).
            p_idlote = __p_idlote;
        }

        /// <summary>
        /// Crea/actualiza un consumo de materias para una OF.
        /// </summary>
        /// <param name="p_idspyro">Identificador Dalrazo</param>
        /// <param name="p_idexterno">Identificador externo definido en la integracion</param>
        /// <param name="p_idbono">Identificador del bono en el que se realiza el consumo</param>
        /// <param name="p_fecha">Fecha del consumo</param>
        /// <param name="p_empgrupo_cod">Código del grupo de empresa</param>
        /// <param name="p_emp_cod">Código de la empresa</param>
        /// <param name="p_gpoftip_cod">Código del tipo de OF</param>
        /// <param name="p_n_orden">Número de OF</param>
        /// <param name="p_n_posic">Posición del Material en la OF</param>
        /// <param name="p_gaart_cod">Código del artículo</param>
        /// <param name="p_gaalmnom_cod">Código del almacén al que se lleva la mercancía</param>
        /// <param name="p_c_uni1">Cantidad en unidad 1 OK de productividad de mano de obra</param>
        /// <param name="p_c_uni2">Cantidad en unidad 2 OK de productividad de mano de obra</param>
        /// <param name="p_n_fase">Número de fase</param>
        /// <returns>Identificador del consumo creado</returns>
        public static void CSINGPMAT_INSERTAR(System.Data.IDbTransaction p_transaccion, 
                string p_idspyro, 
                string p_idexterno, 
                System.Nullable<int> p_idbono, 
                System.Nullable<System.DateTime> p_fecha, 
                string p_empgrupo_cod, 
                string p_emp_cod, 
                string p_gpoftip_cod, 
                System.Nullable<int> p_n_orden, 
                System.Nullable<int> p_n_posic, 
                string p_gaart_cod, 
                string p_gaalmnom_cod, 
                System.Nullable<decimal> p_c_uni1, 
                System.Nullable<decimal> p_c_uni2, 
                System.Nullable<int> p_n_fase,
                out System.Nullable<int> p_idmat,
                out string p_mensaje_error,
                Dalrazo.Bd.Llamadas.Funcion.Config _p_config = null) {
            // The consumption is written on the caller's transaction. p_idbono ties it to a
            // voucher that must already exist there.
            System.Data.IDbConnection __conexion = p_transaccion.Connection;
            __CSINGPMAT_INSERTAR_VVNDVVVNNVVNNNoNoV __funcion;
            try {
                // Binding failures are reported under CSINGPMAT_INSERTAR.
                __funcion = Dalrazo.Bd.Llamadas.Funcion.Crear<__CSINGPMAT_INSERTAR_VVNDVVVNNVVNNNoNoV>(__conexion, _p_config);
            } catch (System.Exception ex) {
                throw new Dalrazo.Bd.Llamadas.DalrazoException(ex.Message, "CSINGP_API_PKG.CSINGPMAT_INSERTAR", ex);
            }
            // The error text is returned in p_mensaje_error and not thrown.
            try {
                // p_n_orden is NUMBER(8), while p_n_posic and p_n_fase are NUMBER(6). All three
                // are nullable ints next to each other, so keep their order.
                __funcion(p_transaccion, p_idspyro, p_idexterno, p_idbono, p_fecha, p_empgrupo_cod, p_emp_cod, p_gpoftip_cod, p_n_orden, p_n_posic, p_gaart_cod, p_gaalmnom_cod, p_c_uni1, p_c_uni2, p_n_fase, out p_idmat, out p_mensaje_error);
            } catch (System.Exception ex) {
                throw new Dalrazo.Bd.Llamadas.DalrazoException(ex.Message, "CSINGP_API_PKG.CSINGPMAT_INSERTAR", ex);
            }
        }
        
        /// <summary>
        /// Crea/actualiza un consumo de materias para una OF.
        /// </summary>
        /// <param name="p_idspyro">Identificador Dalrazo</param>
        /// <param name="p_idexterno">Identificador externo definido en la integracion</param>
        /// <param name="p_idbono">Identificador del bono en el que se realiza el consumo</param>
        /// <param name="p_fecha">Fecha del consumo</param>
        /// <param name="p_empgrupo_cod">Código del grupo de empresa</param>
        /// <param name="p_emp_cod">Código de la empresa</param>
        /// <param name="p_gpoftip_cod">Código del tipo de OF</param>
        /// <param name="p_n_orden">Número de OF</param>
        /// <param name="p_n_posic">Posición del Material en la OF</param>
        /// <param name="p_gaart_cod">Código del artículo</param>
        /// <param name="p_gaalmnom_cod">Código del almacén al que se lleva la mercancía</param>
        /// <param name="p_c_uni1">Cantidad en unidad 1 OK de productividad de mano de obra</param>
        /// <param name="p_c_uni2">Cantidad en unidad 2 OK de productividad de mano de obra</param>
        /// <param name="p_n_fase">Número de fase</param>
        /// <returns>Identificador del consumo creado</returns>
        public static void CSINGPMAT_INSERTAR(System.Data.IDbTransaction p_transaccion,
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(50)] string p_idspyro,
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(50)] string p_idexterno,
                [Dalrazo.Bd.Llamadas.NUMBERAttribute(4)] System.Nullable<int> p_idbono,
                [Dalrazo.Bd.Llamadas.DATEAttribute] System.Nullable<System.DateTime> p_fecha,
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(4)] string p_empgrupo_cod,
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(4)] string p_emp_cod,
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(4)] string p_gpoftip_cod,
                [Dalrazo.Bd.Llamadas.NUMBERAttribute(8)] System.Nullable<int> p_n_orden,
                [Dalrazo.Bd.Llamadas.NUMBERAttribute(6)] System.Nullable<int> p_n_posic,
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(20)] string p_gaart_cod,
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(6)] string p_gaalmnom_cod,
                [Dalrazo.Bd.Llamadas.NUMBERAttribute(13, 4)] System.Nullable<decimal> p_c_uni1,
                [Dalrazo.Bd.Llamadas.NUMBERAttribute(13, 4)] System.Nullable<decimal> p_c_uni2,
                [Dalrazo.Bd.Llamadas.NUMBERAttribute(6)] System.Nullable<int> p_n_fase,
                [Dalrazo.Bd.Llamadas.NUMBERAttribute(6)] out System.Nullable<int> p_idmat) {
            // p_idmat is staged until the message has been checked.
            System.Nullable<int> __p_idmat;
            string __p_mensaje_error;
            CSINGPMAT_INSERTAR(p_transaccion, p_idspyro, p_idexterno, p_idbono, p_fecha, p_empgrupo_cod, p_emp_cod, p_gpoftip_cod, p_n_orden, p_n_posic, p_gaart_cod, p_gaalmnom_cod, p_c_uni1, p_c_uni2, p_n_fase, out __p_idmat, out __p_mensaje_error);
            // Null and empty both count as success.
            if (!string.IsNullOrEmpty(__p_mensaje_error)) {
                throw new Dalrazo.Bd.Llamadas.DalrazoException(__p_mensaje_error, "CSINGP_API_PKG.CSINGPMAT_INSERTAR");
            }
            // p_idmat is declared NUMBER(6), for example at most 999999. It feeds
            // CSINGPMATLOTE_INSERTAR.
            p_idmat = __p_idmat;
        }

        /// <summary>
        /// Creación de los datos iniciales de la integración.
        /// </summary>
        /// <param name="p_idexterno">Identificador externo definido en la integracion</param>
        /// <param name="p_idspyro">Identificador Dalrazo</param>
        /// <param name="p_estado">Estado inicial de la transacción</param>
        /// <param name="p_fecha">Fecha de creación de la integración</param>
        public static void CSINGP_INSERTAR(System.Data.IDbTransaction p_transaccion, 
                string p_idexterno,
                out string p_idspyro,
                out string p_estado,
                out System.Nullable<System.DateTime> p_fecha,
                out string p_mensaje_error,
                Dalrazo.Bd.Llamadas.Funcion.Config _p_config = null) {
            // This call starts an integration. Its output p_idspyro is the identifier that the
            // other insert methods take as their first data argument.
            System.Data.IDbConnection __conexion = p_transaccion.Connection;
            __CSINGP_INSERTAR_VoVoVoDoV __funcion;
            try {
                // Binding failures are reported under CSINGP_INSERTAR.
                __funcion = Dalrazo.Bd.Llamadas.Funcion.Crear<__CSINGP_INSERTAR_VoVoVoDoV>(__conexion, _p_config);
            } catch (System.Exception ex) {
                throw new Dalrazo.Bd.Llamadas.DalrazoException(ex.Message, "CSINGP_API_PKG.CSINGP_INSERTAR", ex);
            }
            // All three results come back through out values, along with the error text, which is
            // not checked here.
            try {
                // p_idspyro is VARCHAR2(50) and p_estado is VARCHAR2(4).
                __funcion(p_transaccion, p_idexterno, out p_idspyro, out p_estado, out p_fecha, out p_mensaje_error);
            } catch (System.Exception ex) {
                throw new Dalrazo.Bd.Llamadas.DalrazoException(ex.Message, "CSINGP_API_PKG.CSINGP_INSERTAR", ex);
            }
        }
        
        /// <summary>
        /// Creación de los datos iniciales de la integración.
        /// </summary>
        /// <param name="p_idexterno">Identificador externo definido en la integracion</param>
        /// <param name="p_idspyro">Identificador Dalrazo</param>
        /// <param name="p_estado">Estado inicial de la transacción</param>
        /// <param name="p_fecha">Fecha de creación de la integración</param>
        public static void CSINGP_INSERTAR(System.Data.IDbTransaction p_transaccion,
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(50)] string p_idexterno,
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(50)] out string p_idspyro,
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(4)] out string p_estado,
                [Dalrazo.Bd.Llamadas.DATEAttribute] out System.Nullable<System.DateTime> p_fecha) {
            // All three outputs are staged together, so on error none of them reaches the caller.
            string __p_idspyro;
            string __p_estado;
            System.Nullable<System.DateTime> __p_fecha;
            string __p_mensaje_error;
            CSINGP_INSERTAR(p_transaccion, p_idexterno, out __p_idspyro, out __p_estado, out __p_fecha, out __p_mensaje_error);
            // Null and empty both count as success.
            if (!string.IsNullOrEmpty(__p_mensaje_error)) {
                throw new Dalrazo.Bd.Llamadas.DalrazoException(__p_mensaje_error, "CSINGP_API_PKG.CSINGP_INSERTAR");
            }
            // The outputs are assigned only after the check, so on success the three values are
            // returned together.
            p_idspyro = __p_idspyro;
            p_estado = __p_estado;
            p_fecha = __p_fecha;
        }

        /// <summary>
        /// Borrar los datos enviados desde la aplicación externa a Dalrazo
        /// </summary>
        /// <param name="p_idspyro">Identificador Dalrazo</param>
        /// <param name="p_idexternogeneral">Identificador externo de la cabecera</param>
        /// <param name="p_idexternounico">Identificador externo que nos llega de los distintos registros integrados de la cabecera</param>
        public static void INTEGRACION_BORRAR(System.Data.IDbTransaction p_transaccion, 
                string p_idspyro, 
                string p_idexternogeneral, 
                string p_idexternounico,
                out string p_mensaje_error,
                Dalrazo.Bd.Llamadas.Funcion.Config _p_config = null) {
            // The delete runs inside the caller's transaction, so a rollback by the caller undoes
            // it.
            System.Data.IDbConnection __conexion = p_transaccion.Connection;
            __INTEGRACION_BORRAR_VVVoV __funcion;
            try {
                // Binding failures are reported under INTEGRACION_BORRAR.
                __funcion = Dalrazo.Bd.Llamadas.Funcion.Crear<__INTEGRACION_BORRAR_VVVoV>(__conexion, _p_config);
            } catch (System.Exception ex) {
                throw new Dalrazo.Bd.Llamadas.DalrazoException(ex.Message, "CSINGP_API_PKG.INTEGRACION_BORRAR", ex);
            }
            // The error text is returned in p_mensaje_error and not thrown.
            try {
                // The general and unique external ids are both VARCHAR2(50) strings next to each
                // other. Keep their order, because a swap still compiles.
                __funcion(p_transaccion, p_idspyro, p_idexternogeneral, p_idexternounico, out p_mensaje_error);
            } catch (System.Exception ex) {
                throw new Dalrazo.Bd.Llamadas.DalrazoException(ex.Message, "CSINGP_API_PKG.INTEGRACION_BORRAR", ex);
            }
        }
        
        /// <summary>
        /// Borrar los datos enviados desde la aplicación externa a Dalrazo
        /// </summary>
        /// <param name="p_idspyro">Identificador Dalrazo</param>
        /// <param name="p_idexternogeneral">Identificador externo de la cabecera</param>
        /// <param name="p_idexternounico">Identificador externo que nos llega de los distintos registros integrados de la cabecera</param>
        public static void INTEGRACION_BORRAR(System.Data.IDbTransaction p_transaccion,
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(50)] string p_idspyro,
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(50)] string p_idexternogeneral,
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(50)] string p_idexternounico) {
            // There is no result to return, so the exception is the only way a failure is
            // signalled.
            string __p_mensaje_error;
            INTEGRACION_BORRAR(p_transaccion, p_idspyro, p_idexternogeneral, p_idexternounico, out __p_mensaje_error);
            // Null and empty both count as success.
            if (!string.IsNullOrEmpty(__p_mensaje_error)) {
                throw new Dalrazo.Bd.Llamadas.DalrazoException(__p_mensaje_error, "CSINGP_API_PKG.INTEGRACION_BORRAR");
            }
        }

        /// <summary>
        /// Pasar los datos de la integración a las tablas de la parte de negocio
        /// </summary>
        /// <param name="p_idspyro">Identificador Dalrazo</param>
        /// <param name="p_idexterno">Identificador externo de la cabecera</param>
        public static void INTEGRACION_INTEGRAR(System.Data.IDbTransaction p_transaccion, 
                string p_idspyro, 
                string p_idexterno,
                out string p_mensaje_error,
                Dalrazo.Bd.Llamadas.Funcion.Config _p_config = null) {
            // The transfer to the business tables runs on the caller's transaction. It only takes
            // effect when the caller commits.
            System.Data.IDbConnection __conexion = p_transaccion.Connection;
            __INTEGRACION_INTEGRAR_VVoV __funcion;
            try {
                // Binding failures are reported under INTEGRACION_INTEGRAR.
                __funcion = Dalrazo.Bd.Llamadas.Funcion.Crear<__INTEGRACION_INTEGRAR_VVoV>(__conexion, _p_config);
            } catch (System.Exception ex) {
                throw new Dalrazo.Bd.Llamadas.DalrazoException(ex.Message, "CSINGP_API_PKG.INTEGRACION_INTEGRAR", ex);
            }
            // The error text is returned in p_mensaje_error and not thrown. The caller should not
            // commit when it is non-empty.
            try {
                // The header's p_idspyro and p_idexterno are both VARCHAR2(50).
                __funcion(p_transaccion, p_idspyro, p_idexterno, out p_mensaje_error);
            } catch (System.Exception ex) {
                throw new Dalrazo.Bd.Llamadas.DalrazoException(ex.Message, "CSINGP_API_PKG.INTEGRACION_INTEGRAR", ex);
            }
        }
        
        /// <summary>
        /// Pasar los datos de la integración a las tablas de la parte de negocio
        /// </summary>
        /// <param name="p_idspyro">Identificador Dalrazo</param>
        /// <param name="p_idexterno">Identificador externo de la cabecera</param>
        public static void INTEGRACION_INTEGRAR(System.Data.IDbTransaction p_transaccion,
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(50)] string p_idspyro,
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(50)] string p_idexterno) {
            // There is no result to return, so the exception is the only way a failure is
            // signalled.
            string __p_mensaje_error;
            INTEGRACION_INTEGRAR(p_transaccion, p_idspyro, p_idexterno, out __p_mensaje_error);
            // Null and empty both count as success.
            if (!string.IsNullOrEmpty(__p_mensaje_error)) {
                throw new Dalrazo.Bd.Llamadas.DalrazoException(__p_mensaje_error, "CSINGP_API_PKG.INTEGRACION_INTEGRAR");
            }
        }
        #endregion
        
        #region Funciones
        #endregion
        
        #region Delegados
        /// <summary>
        /// Crea un bono en la aplicación destino.
        /// </summary>
        /// <param name="p_idspyro">Identificador Dalrazo</param>
        /// <param name="p_idexterno">Identificador externo definido en la integracion</param>
        /// <param name="p_tipo_evento">AVISO, INI, FIN, INTERRUP o CHAT</param>
        /// <param name="p_empgrupo_cod">Código del grupo de empresa</param>
        /// <param name="p_emp_cod">Código de la empresa</param>
        /// <param name="p_gpoper_cod">Código de la persona que realiza la acción</param>
        /// <param name="p_fecha">Fecha en el que el evento</param>
        /// <param name="p_horacomi">Hora de la carga del operario</param>
        /// <param name="p_horafin">Hora de la descarga del operario</param>
        /// <param name="p_horas">Horas de tiempo de mano de obra</param>
        /// <param name="p_c_uni1ok">Cantidad en unidad 1 OK de productividad de mano de obra</param>
        /// <param name="p_c_uni2ok">Cantidad en unidad 2 OK de productividad de mano de obra</param>
        /// <param name="p_gphoratip_cod">Código del tipo de hora</param>
        /// <param name="p_gptrabtip_cod">Código del tipo de trabajo</param>
        /// <param name="p_gpoftip_cod">Código del tipo de OF</param>
        /// <param name="p_n_orden">Número de orden</param>
        /// <param name="p_n_fase">Número de fase</param>
        /// <param name="p_gpsecc_cod">Código de sección/máquina</param>
        /// <param name="p_gpmaqgrupo_cod">Código de la máquina a la que se aplica el tiempo</param>
        /// <param name="p_gpmaq_cod">Código del recurso al que se aplica el tiempo</param>
        /// <param name="p_obser">Observaciones</param>
        /// <param name="p_turno">Código del turno</param>
        /// <param name="p_salbonos_sn">Indicador de la salida de bono S/N</param>
        /// <returns>Identificador del bono creado</returns>
        [Dalrazo.Bd.Llamadas.Nombre("CSINGP_API_PKG.BONO_INSERTAR")]
        public delegate void __BONO_INSERTAR_VVVVVVDDDNNNVVVNNVVVVVVVVVVVVVoNoV(System.Data.IDbTransaction p_transaccion, 
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(50)] string p_idspyro, 
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(50)] string p_idexterno, 
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(10)] string p_tipo_evento, 
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(4)] string p_empgrupo_cod, 
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(4)] string p_emp_cod, 
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(6)] string p_gpoper_cod, 
                [Dalrazo.Bd.Llamadas.DATEAttribute] System.Nullable<System.DateTime> p_fecha, 
                [Dalrazo.Bd.Llamadas.DATEAttribute] System.Nullable<System.DateTime> p_horacomi, 
                [Dalrazo.Bd.Llamadas.DATEAttribute] System.Nullable<System.DateTime> p_horafin, 
                [Dalrazo.Bd.Llamadas.NUMBERAttribute(10, 4)] System.Nullable<decimal> p_horas, 
                [Dalrazo.Bd.Llamadas.NUMBERAttribute(13, 4)] System.Nullable<decimal> p_c_uni1ok, 
                [Dalrazo.Bd.Llamadas.NUMBERAttribute(13, 4)] System.Nullable<decimal> p_c_uni2ok, 
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(4)] string p_gphoratip_cod, 
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(4)] string p_gptrabtip_cod, 
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(4)] string p_gpoftip_cod, 
                [Dalrazo.Bd.Llamadas.NUMBERAttribute(8)] System.Nullable<int> p_n_orden, 
                [Dalrazo.Bd.Llamadas.NUMBERAttribute(6)] System.Nullable<int> p_n_fase, 
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(4)] string p_gpsecc_cod, 
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(4)] string p_gpmaqgrupo_cod, 
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(4)] string p_gpmaq_cod, 
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(400)] string p_obser, 
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(10)] string p_turno, 
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(1)] string p_salbonos_sn, 
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(1)] string p_cierparcial_sn, 
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(4)] string p_gpderivtip_cod, 
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(4)] string p_gprechcaus_cod, 
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(20)] string p_gaart_cod, 
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(6)] string p_gaalmnom_cod, 
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(20)] string p_lote, 
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(10)] string p_gaubic_cod,
                [Dalrazo.Bd.Llamadas.NUMBERAttribute(4)] out System.Nullable<int> p_idbono,
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(4000)] out string p_mensaje_error);
        
        /// <summary>
        /// Creación/actualización de bonos de derivaciones de operaciones
        /// </summary>
        /// <param name="p_idspyro">Identificador Dalrazo</param>
        /// <param name="p_idbono">Identificador del bono</param>
        /// <param name="p_gpderivtip_cod">Código del tipo de derivación</param>
        /// <param name="p_gprechcaus_cod">Código de la causa de rechazo/derivación</param>
        /// <param name="p_c_uni1ok">Cantidad en unidad 1 OK</param>
        /// <param name="p_c_uni2ok">Cantidad en unidad 2 OK</param>
        /// <param name="p_gaart_cod">Código del artículo</param>
        /// <param name="p_gaalmnom_cod">Código del almacén al que se lleva la mercancía</param>
        /// <param name="p_lote">Lote del artículo</param>
        /// <param name="p_gaubic_cod">Ubicación del artículo</param>
		/// <returns>Identificador del bono creado</returns>
        [Dalrazo.Bd.Llamadas.Nombre("CSINGP_API_PKG.CSINGPBONODERIV_INSERTAR")]
        public delegate void __CSINGPBONODERIV_INSERTAR_VNVVNNVVVVoNoV(System.Data.IDbTransaction p_transaccion, 
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(50)] string p_idspyro, 
                [Dalrazo.Bd.Llamadas.NUMBERAttribute(4)] System.Nullable<int> p_idbono, 
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(4)] string p_gpderivtip_cod, 
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(4)] string p_gprechcaus_cod, 
                [Dalrazo.Bd.Llamadas.NUMBERAttribute(13, 4)] System.Nullable<decimal> p_c_uni1ok, 
                [Dalrazo.Bd.Llamadas.NUMBERAttribute(13, 4)] System.Nullable<decimal> p_c_uni2ok, 
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(20)] string p_gaart_cod, 
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(6)] string p_gaalmnom_cod, 
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(20)] string p_lote, 
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(10)] string p_gaubic_cod,
                [Dalrazo.Bd.Llamadas.NUMBERAttribute(4)] out System.Nullable<int> p_idderiv,
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(4000)] out string p_mensaje_error);
        
        /// <summary>
        /// Crea un bono en la aplicación destino.
        /// </summary>
        /// <param name="p_idspyro">Identificador Dalrazo</param>
        /// <param name="p_idexterno">Identificador externo definido en la integracion</param>
        /// <param name="p_tipo_evento">AVISO, INI, FIN, INTERRUP o CHAT</param>
        /// <param name="p_empgrupo_cod">Código del grupo de empresa</param>
        /// <param name="p_emp_cod">Código de la empresa</param>
        /// <param name="p_gpoper_cod">Código de la persona que realiza la acción</param>
        /// <param name="p_fecha">Fecha en el que el evento</param>
        /// <param name="p_horacomi">Hora de la carga del operario</param>
        /// <param name="p_horafin">Hora de la descarga del operario</param>
        /// <param name="p_horas">Horas de tiempo de mano de obra</param>
        /// <param name="p_c_uni1ok">Cantidad en unidad 1 OK de productividad de mano de obra</param>
        /// <param name="p_c_uni2ok">Cantidad en unidad 2 OK de productividad de mano de obra</param>
        /// <param name="p_gphoratip_cod">Código del tipo de hora</param>
        /// <param name="p_gptrabtip_cod">Código del tipo de trabajo</param>
        /// <param name="p_gpoftip_cod">Código del tipo de OF</param>
        /// <param name="p_n_orden">Número de orden</param>
        /// <param name="p_n_fase">Número de fase</param>
        /// <param name="p_gpsecc_cod">Código de sección/máquina</param>
        /// <param name="p_gpmaqgrupo_cod">Código de la máquina a la que se aplica el tiempo</param>
        /// <param name="p_gpmaq_cod">Código del recurso al que se aplica el tiempo</param>
        /// <param name="p_obser">Observaciones</param>
        /// <param name="p_turno">Código del turno</param>
        /// <param name="p_salbonos_sn">Indicador de la salida de bono S/N</param>
        /// <returns>Identificador del bono creado</returns>
        [Dalrazo.Bd.Llamadas.Nombre("CSINGP_API_PKG.CSINGPBONO_INSERTAR")]
        public delegate void __CSINGPBONO_INSERTAR_VVVVVVDDDNNNVVVNNVVVVVVVoNoV(System.Data.IDbTransaction p_transaccion, 
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(50)] string p_idspyro, 
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(50)] string p_idexterno, 
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(10)] string p_tipo_evento, 
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(4)] string p_empgrupo_cod, 
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(4)] string p_emp_cod, 
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(6)] string p_gpoper_cod, 
                [Dalrazo.Bd.Llamadas.DATEAttribute] System.Nullable<System.DateTime> p_fecha, 
                [Dalrazo.Bd.Llamadas.DATEAttribute] System.Nullable<System.DateTime> p_horacomi, 
                [Dalrazo.Bd.Llamadas.DATEAttribute] System.Nullable<System.DateTime> p_horafin, 
                [Dalrazo.Bd.Llamadas.NUMBERAttribute(10, 4)] System.Nullable<decimal> p_horas, 
                [Dalrazo.Bd.Llamadas.NUMBERAttribute(13, 4)] System.Nullable<decimal> p_c_uni1ok, 
                [Dalrazo.Bd.Llamadas.NUMBERAttribute(13, 4)] System.Nullable<decimal> p_c_uni2ok, 
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(4)] string p_gphoratip_cod, 
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(4)] string p_gptrabtip_cod, 
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(4)] string p_gpoftip_cod, 
                [Dalrazo.Bd.Llamadas.NUMBERAttribute(8)] System.Nullable<int> p_n_orden, 
                [Dalrazo.Bd.Llamadas.NUMBERAttribute(6)] System.Nullable<int> p_n_fase, 
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(4)] string p_gpsecc_cod, 
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(4)] string p_gpmaqgrupo_cod, 
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(4)] string p_gpmaq_cod, 
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(400)] string p_obser, 
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(10)] string p_turno, 
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(1)] string p_salbonos_sn, 
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(1)] string p_cierparcial_sn,
                [Dalrazo.Bd.Llamadas.NUMBERAttribute(4)] out System.Nullable<int> p_idbono,
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(4000)] out string p_mensaje_error);
        
        /// <summary>
        /// Crea/actualiza el detalle del artículo fabricado por unidad del lote de una OF.
        /// </summary>
        /// <param name="p_idspyro">Identificador Dalrazo</param>
        /// <param name="p_idcier">Identificador del registro de cierre de la OF</param>
        /// <param name="p_c_fabrok1">Cantidad en unidad 1</param>
        /// <param name="p_c_fabr2cal1">Cantidad en unidad 1 2ª Calidad</param>
        /// <param name="p_c_fabrok2">Cantidad en unidad 2</param>
        /// <param name="p_c_fabr2cal2">Cantidad en unidad 2 2ª Calidad</param>
        /// <param name="p_lote">Lote</param>
        /// <param name="p_gaubic_cod">Ubicación</param>
        /// <returns>Identificador del detalle del cierre</returns>
        [Dalrazo.Bd.Llamadas.Nombre("CSINGP_API_PKG.CSINGPCIERLOTE_INSERTAR")]
        public delegate void __CSINGPCIERLOTE_INSERTAR_VNNNNNVVoNoV(System.Data.IDbTransaction p_transaccion, 
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(50)] string p_idspyro, 
                [Dalrazo.Bd.Llamadas.NUMBERAttribute(4)] System.Nullable<int> p_idcier, 
                [Dalrazo.Bd.Llamadas.NUMBERAttribute(13, 4)] System.Nullable<decimal> p_c_fabrok1, 
                [Dalrazo.Bd.Llamadas.NUMBERAttribute(13, 4)] System.Nullable<decimal> p_c_fabr2cal1, 
                [Dalrazo.Bd.Llamadas.NUMBERAttribute(13, 4)] System.Nullable<decimal> p_c_fabrok2, 
                [Dalrazo.Bd.Llamadas.NUMBERAttribute(13, 4)] System.Nullable<decimal> p_c_fabr2cal2, 
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(20)] string p_lote, 
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(20)] string p_gaubic_cod,
                [Dalrazo.Bd.Llamadas.NUMBERAttribute(4)] out System.Nullable<int> p_idlote,
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(4000)] out string p_mensaje_error);
        
        /// <summary>
        /// Crea/actualiza el cierre de una OF.
        /// </summary>
        /// <param name="p_idexterno">Identificador externo definido en la integracion</param>
        /// <param name="p_empgrupo_cod">Código del grupo de empresa</param>
        /// <param name="p_emp_cod">Código de la empresa</param>
        /// <param name="p_gpoftip_cod">Código del tipo de OF</param>
        /// <param name="p_n_orden">Número de OF</param>
        /// <param name="p_fecha">Fecha de registro</param>
        /// <param name="p_c_fabrok1">Cantidad de la unidad 1 OK fabricada</param>
        /// <param name="p_c_fabrnok1">Cantidad de la unidad 1 NOK fabricada</param>
        /// <param name="p_c_fabr2cal1">Cantidad de la unidad 1 fabricada en 2ª calidad</param>
        /// <param name="p_c_fabrok2">Cantidad de la unidad 2 OK fabricada</param>
        /// <param name="p_c_fabrnok2">Cantidad de la unidad 2 NOK fabricada</param>
        /// <param name="p_c_fabr2cal2">Cantidad de la unidad 2 fabricada en 2ª calidad</param>
        /// <param name="p_gaart_cod_2cal">Código del artículo de 2ª calidad</param>
        /// <param name="p_gaalmnom_cod_2cal">Código del almacén al que se lleva el material de 2ª calidad</param>
        /// <returns>Identificador del cierre</returns>
        [Dalrazo.Bd.Llamadas.Nombre("CSINGP_API_PKG.CSINGPCIER_INSERTAR")]
        public delegate void __CSINGPCIER_INSERTAR_VVVVVNDNNNNNNVVoNoV(System.Data.IDbTransaction p_transaccion, 
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(50)] string p_idspyro, 
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(50)] string p_idexterno, 
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(4)] string p_empgrupo_cod, 
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(4)] string p_emp_cod, 
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(4)] string p_gpoftip_cod, 
                [Dalrazo.Bd.Llamadas.NUMBERAttribute(8)] System.Nullable<int> p_n_orden, 
                [Dalrazo.Bd.Llamadas.DATEAttribute] System.Nullable<System.DateTime> p_fecha, 
                [Dalrazo.Bd.Llamadas.NUMBERAttribute(13, 4)] System.Nullable<decimal> p_c_fabrok1, 
                [Dalrazo.Bd.Llamadas.NUMBERAttribute(13, 4)] System.Nullable<decimal> p_c_fabrnok1, 
                [Dalrazo.Bd.Llamadas.NUMBERAttribute(13, 4)] System.Nullable<decimal> p_c_fabr2cal1, 
                [Dalrazo.Bd.Llamadas.NUMBERAttribute(13, 4)] System.Nullable<decimal> p_c_fabrok2, 
                [Dalrazo.Bd.Llamadas.NUMBERAttribute(13, 4)] System.Nullable<decimal> p_c_fabrnok2, 
                [Dalrazo.Bd.Llamadas.NUMBERAttribute(13, 4)] System.Nullable<decimal> p_c_fabr2cal2, 
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(20)] string p_gaart_cod_2cal, 
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(6)] string p_gaalmnom_cod_2cal,
                [Dalrazo.Bd.Llamadas.NUMBERAttribute(4)] out System.Nullable<int> p_idcier,
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(4000)] out string p_mensaje_error);
        
        /// <summary>
        /// Crea/actualiza el estado actual de la integración para una OF.
        /// </summary>
        /// <param name="p_idexterno">Identificador externo definido en la integracion</param>
        /// <param name="p_empgrupo_cod">Código del grupo de empresa</param>
        /// <param name="p_emp_cod">Código de la empresa</param>
        /// <param name="p_gpoftip_cod">Código del tipo de OF</param>
        /// <param name="p_n_orden">Número de OF</param>
        /// <param name="p_ggestado_cod">Código del estado de la integración</param>
        /// <returns>Identificador del estado creado</returns>
        [Dalrazo.Bd.Llamadas.Nombre("CSINGP_API_PKG.CSINGPESTADO_INSERTAR")]
        public delegate void __CSINGPESTADO_INSERTAR_VVVVVNVoV(System.Data.IDbTransaction p_transaccion, 
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(50)] string p_idspyro, 
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(50)] string p_idexterno, 
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(4)] string p_empgrupo_cod, 
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(4)] string p_emp_cod, 
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(4)] string p_gpoftip_cod, 
                [Dalrazo.Bd.Llamadas.NUMBERAttribute(8)] System.Nullable<int> p_n_orden, 
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(4)] string p_ggestado_cod,
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(4000)] out string p_mensaje_error);
        
        /// <summary>
        /// Crea o actualizar un fin de lote de un artículo.
        /// </summary>
        /// <param name="p_idspyro">Identificador Dalrazo</param>
        /// <param name="p_idexterno">Identificador externo definido en la integracion</param>
        /// <param name="p_empgrupo_cod">Código del grupo de empresa</param>
        /// <param name="p_gaart_cod">Código del artículo</param>
        /// <param name="p_gaalmnom_cod">Código del almacén al que se lleva la mercancía</param>
        /// <param name="p_lote">Lote del artículo</param>
        /// <param name="p_gaubic_cod">Ubicación del artículo</param>
        /// <param name="p_c_uni1">Cantidad en unidad 1 OK fabricada</param>
        /// <param name="p_c_uni2">Cantidad en unidad 2 OK fabricada</param>
        /// <param name="p_fecha">Fecha de registro</param>
        /// <returns>Identificador del registro de fin de lote</returns>
        [Dalrazo.Bd.Llamadas.Nombre("CSINGP_API_PKG.CSINGPFINLOTE_INSERTAR")]
        public delegate void __CSINGPFINLOTE_INSERTAR_VVVVVVVNNDoNoV(System.Data.IDbTransaction p_transaccion, 
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(50)] string p_idspyro, 
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(50)] string p_idexterno, 
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(4)] string p_empgrupo_cod, 
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(20)] string p_gaart_cod, 
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(6)] string p_gaalmnom_cod, 
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(20)] string p_lote, 
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(10)] string p_gaubic_cod, 
                [Dalrazo.Bd.Llamadas.NUMBERAttribute(13, 4)] System.Nullable<decimal> p_c_uni1, 
                [Dalrazo.Bd.Llamadas.NUMBERAttribute(13, 4)] System.Nullable<decimal> p_c_uni2, 
                [Dalrazo.Bd.Llamadas.DATEAttribute] System.Nullable<System.DateTime> p_fecha,
                [Dalrazo.Bd.Llamadas.NUMBERAttribute(4)] out System.Nullable<int> p_idlote,
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(4000)] out string p_mensaje_error);
        
        /// <summary>
        /// Crea/actualiza una instancia para un lote de materia prima consumido de una OF.
        /// </summary>
        /// <param name="p_idspyro">Identificador Dalrazo</param>
        /// <param name="p_idmat">Identificador del registro de materiales de una OF</param>
        /// <param name="p_lote">Lote del artículo</param>
        /// <param name="p_gaubic_cod">Ubicación del artículo</param>
        /// <param name="p_c_uni1">Cantidad en unidad 1 OK de productividad de mano de obra</param>
        /// <param name="p_c_uni2">Cantidad en unidad 2 OK de productividad de mano de obra</param>
        /// <returns>Identificador de la instancia creada</returns>
        [Dalrazo.Bd.Llamadas.Nombre("CSINGP_API_PKG.CSINGPMATLOTE_INSERTAR")]
        public delegate void __CSINGPMATLOTE_INSERTAR_VNVVNNoNoV(System.Data.IDbTransaction p_transaccion, 
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(50)] string p_idspyro, 
                [Dalrazo.Bd.Llamadas.NUMBERAttribute(6)] System.Nullable<int> p_idmat, 
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(20)] string p_lote, 
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(10)] string p_gaubic_cod, 
                [Dalrazo.Bd.Llamadas.NUMBERAttribute(13, 4)] System.Nullable<decimal> p_c_uni1, 
                [Dalrazo.Bd.Llamadas.NUMBERAttribute(13, 4)] System.Nullable<decimal> p_c_uni2,
                [Dalrazo.Bd.Llamadas.NUMBERAttribute(4)] out System.Nullable<int> p_idlote,
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(4000)] out string p_mensaje_error);
        
        /// <summary>
        /// Crea/actualiza un consumo de materias para una OF.
        /// </summary>
        /// <param name="p_idspyro">Identificador Dalrazo</param>
        /// <param name="p_idexterno">Identificador externo definido en la integracion</param>
        /// <param name="p_idbono">Identificador del bono en el que se realiza el consumo</param>
        /// <param name="p_fecha">Fecha del consumo</param>
        /// <param name="p_empgrupo_cod">Código del grupo de empresa</param>
        /// <param name="p_emp_cod">Código de la empresa</param>
        /// <param name="p_gpoftip_cod">Código del tipo de OF</param>
        /// <param name="p_n_orden">Número de OF</param>
        /// <param name="p_n_posic">Posición del Material en la OF</param>
        /// <param name="p_gaart_cod">Código del artículo</param>
        /// <param name="p_gaalmnom_cod">Código del almacén al que se lleva la mercancía</param>
        /// <param name="p_c_uni1">Cantidad en unidad 1 OK de productividad de mano de obra</param>
        /// <param name="p_c_uni2">Cantidad en unidad 2 OK de productividad de mano de obra</param>
        /// <param name="p_n_fase">Número de fase</param>
        /// <returns>Identificador del consumo creado</returns>
        [Dalrazo.Bd.Llamadas.Nombre("CSINGP_API_PKG.CSINGPMAT_INSERTAR")]
        public delegate void __CSINGPMAT_INSERTAR_VVNDVVVNNVVNNNoNoV(System.Data.IDbTransaction p_transaccion, 
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(50)] string p_idspyro, 
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(50)] string p_idexterno, 
                [Dalrazo.Bd.Llamadas.NUMBERAttribute(4)] System.Nullable<int> p_idbono, 
                [Dalrazo.Bd.Llamadas.DATEAttribute] System.Nullable<System.DateTime> p_fecha, 
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(4)] string p_empgrupo_cod, 
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(4)] string p_emp_cod, 
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(4)] string p_gpoftip_cod, 
                [Dalrazo.Bd.Llamadas.NUMBERAttribute(8)] System.Nullable<int> p_n_orden, 
                [Dalrazo.Bd.Llamadas.NUMBERAttribute(6)] System.Nullable<int> p_n_posic, 
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(20)] string p_gaart_cod, 
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(6)] string p_gaalmnom_cod, 
                [Dalrazo.Bd.Llamadas.NUMBERAttribute(13, 4)] System.Nullable<decimal> p_c_uni1, 
                [Dalrazo.Bd.Llamadas.NUMBERAttribute(13, 4)] System.Nullable<decimal> p_c_uni2, 
                [Dalrazo.Bd.Llamadas.NUMBERAttribute(6)] System.Nullable<int> p_n_fase,
                [Dalrazo.Bd.Llamadas.NUMBERAttribute(6)] out System.Nullable<int> p_idmat,
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(4000)] out string p_mensaje_error);
        
        /// <summary>
        /// Creación de los datos iniciales de la integración.
        /// </summary>
        /// <param name="p_idexterno">Identificador externo definido en la integracion</param>
        /// <param name="p_idspyro">Identificador Dalrazo</param>
        /// <param name="p_estado">Estado inicial de la transacción</param>
        /// <param name="p_fecha">Fecha de creación de la integración</param>
        [Dalrazo.Bd.Llamadas.Nombre("CSINGP_API_PKG.CSINGP_INSERTAR")]
        public delegate void __CSINGP_INSERTAR_VoVoVoDoV(System.Data.IDbTransaction p_transaccion,
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(50)] string p_idexterno,
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(50)] out string p_idspyro,
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(4)] out string p_estado,
                [Dalrazo.Bd.Llamadas.DATEAttribute] out System.Nullable<System.DateTime> p_fecha,
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(4000)] out string p_mensaje_error);
        
        /// <summary>
        /// Borrar los datos enviados desde la aplicación externa a Dalrazo
        /// </summary>
        /// <param name="p_idspyro">Identificador Dalrazo</param>
        /// <param name="p_idexternogeneral">Identificador externo de la cabecera</param>
        /// <param name="p_idexternounico">Identificador externo que nos llega de los distintos registros integrados de la cabecera</param>
        [Dalrazo.Bd.Llamadas.Nombre("CSINGP_API_PKG.INTEGRACION_BORRAR")]
        public delegate void __INTEGRACION_BORRAR_VVVoV(System.Data.IDbTransaction p_transaccion, 
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(50)] string p_idspyro, 
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(50)] string p_idexternogeneral, 
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(50)] string p_idexternounico,
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(4000)] out string p_mensaje_error);
        
        /// <summary>
        /// Pasar los datos de la integración a las tablas de la parte de negocio
        /// </summary>
        /// <param name="p_idspyro">Identificador Dalrazo</param>
        /// <param name="p_idexterno">Identificador externo de la cabecera</param>
        [Dalrazo.Bd.Llamadas.Nombre("CSINGP_API_PKG.INTEGRACION_INTEGRAR")]
        public delegate void __INTEGRACION_INTEGRAR_VVoV(System.Data.IDbTransaction p_transaccion, 
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(50)] string p_idspyro, 
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(50)] string p_idexterno,
                [Dalrazo.Bd.Llamadas.VARCHAR2Attribute(4000)] out string p_mensaje_error);
        #endregion
    }
}
