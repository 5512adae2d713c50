/*
 * Integration tests that call the Csingp_api_pkg procedure wrappers against a live MySQL database,
 * then read the written rows back with plain SQL and compare them, column by column, with the
 * arguments passed. The constructor opens one connection and begins one transaction for each test
 * instance. The wrapper calls and the check queries share that transaction, apart from the one
 * query that deliberately uses a second connection. Dispose disposes the transaction without
 * committing, which discards what the test wrote. The helpers Cabecera, Bono, Material and Cierre
 * create the parent records that later procedures need, so tests chain them: a header id feeds a
 * voucher, whose id feeds a material row, and so on.
 */
using System;
using Dalrazo.Bd.Llamadas;
using MySqlConnector;
using Xunit;

namespace Dalrazo.Bd.Tests {

    // Every test runs on the stand-in (stubs/mariadb.sh) inside its own transaction, rolled back at the end.
    // Each argument gets a value of its own, so a lost out value or two swapped arguments show in the row.
    public sealed class Csingp_api_pkgTests : IDisposable {
        /// <summary>
        /// One fixed timestamp lets expected rows be written as literals. The offsets F.AddHours(1)
        /// and F.AddHours(2) keep the three voucher dates distinct, so two swapped date arguments
        /// show up as a mismatch.
        /// </summary>
        private static readonly DateTime F = new DateTime(2026, 3, 4, 5, 6, 7);
        private readonly MySqlConnection _conexion = new MySqlConnection(Sustituto.Conexion.Cadena);
        private readonly MySqlTransaction _transaccion;

        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own connection and its
        /// own uncommitted transaction.
        /// </summary>
        public Csingp_api_pkgTests() {
            _conexion.Open();
            _transaccion = _conexion.BeginTransaction();
        }

        public void Dispose() {
            // The transaction is disposed before its connection. Disposing it while it is still
            // open rolls it back.
            _transaccion.Dispose();
            _conexion.Dispose();
        }

        private MySqlCommand Consulta(string sql, object valor, MySqlConnection conexion = null) {
            // MySqlConnector rejects a command on a connection with an active transaction unless
            // the command carries that transaction. A second connection passed in has no
            // transaction, so the command gets null there.
            MySqlCommand comando = new MySqlCommand(sql, conexion ?? _conexion, conexion == null ? _transaccion : null);
            comando.Parameters.AddWithValue("@valor", valor);
            return comando;
        }

        // The whole row of a stand-in table, its columns in the order of the procedure's parameters.
        private object[] Fila(string tabla, string clave, object valor) {
            using MySqlDataReader lector = Consulta($"SELECT * FROM {tabla} WHERE {clave} = @valor", valor).ExecuteReader();
            // A missing row fails here with the table, key and value in the message, rather than
            // later as a confusing array mismatch.
            Assert.True(lector.Read(), $"{tabla} has no row with {clave} = {valor}");
            // The array is sized from the reader, so the comparison also catches a row with more
            // or fewer columns than expected.
            object[] fila = new object[lector.FieldCount];
            lector.GetValues(fila);
            return fila;
        }

        private long Contar(string tabla, string clave, object valor) {
            // MySQL returns COUNT(*) as BIGINT, which the reader surfaces as long; that is why the
            // cast is to long and the asserts use 1L and 0L.
            return (long)Consulta($"SELECT COUNT(*) FROM {tabla} WHERE {clave} = @valor", valor).ExecuteScalar();
        }

        private string Cabecera() {
            // The header is always created with external id EXT-CAB. The INTEGRACION tests pass
            // that same id back when they integrate or delete.
            Csingp_api_pkg.CSINGP_INSERTAR(_transaccion, "EXT-CAB", out string idspyro, out _, out _);
            return idspyro;
        }

        private int? Bono(string idspyro, string idexterno) {
            Csingp_api_pkg.CSINGPBONO_INSERTAR(_transaccion, idspyro, idexterno, "INI", "G1", "E1", "OPE1", F, F.AddHours(1),
                F.AddHours(2), 1.25m, 2.5m, 3.75m, "HT", "TT", "OF", 12345678, 654321, "SE", "MG", "MQ", "Observación", "T1",
                "S", "N", out int? idbono);
            return idbono;
        }

        private int? Material(string idspyro) {
            // The voucher is created first so that its generated id can be passed as the
            // material's parent voucher.
            Csingp_api_pkg.CSINGPMAT_INSERTAR(_transaccion, idspyro, "EXT-MAT", Bono(idspyro, "EXT-BONO"), F, "G1", "E1",
                "OF", 12345678, 7, "ART-1", "ALM1", 8.5m, 9.5m, 654321, out int? idmat);
            return idmat;
        }

        private int? Cierre(string idspyro) {
            Csingp_api_pkg.CSINGPCIER_INSERTAR(_transaccion, idspyro, "EXT-CIER", "G1", "E1", "OF", 12345678, F, 1.1m, 2.2m,
                3.3m, 4.4m, 5.5m, 6.6m, "ART-2C", "ALM2C", out int? idcier);
            return idcier;
        }

        [Fact]
        public void CSINGP_INSERTAR_inicia_una_integracion() {
            Csingp_api_pkg.CSINGP_INSERTAR(_transaccion, "EXT-1", out string idspyro, out string estado, out DateTime? fecha);
            Assert.Equal("PEND", estado);
            // The out values idspyro and fecha are checked against the stored row, so an out value
            // that is lost or wrongly converted fails the test.
            Assert.Equal(new object[] { idspyro, "EXT-1", "PEND", fecha }, Fila("csingp", "idspyro", idspyro));
        }

        [Fact]
        public void CSINGPBONO_INSERTAR_envia_un_bono() {
            string idspyro = Cabecera();
            int? idbono = Bono(idspyro, "EXT-BONO");
            Assert.Equal(new object[] { idbono, idspyro, "EXT-BONO", "INI", "G1", "E1", "OPE1", F, F.AddHours(1), F.AddHours(2),
                1.25m, 2.5m, 3.75m, "HT", "TT", "OF", 12345678, 654321, "SE", "MG", "MQ", "Observación", "T1", "S", "N" },
                Fila("csingpbono", "id", idbono));
        }

        [Fact]
        public void CSINGPBONODERIV_INSERTAR_anade_una_derivacion_al_bono() {
            string idspyro = Cabecera();
            int? idbono = Bono(idspyro, "EXT-BONO");
            Csingp_api_pkg.CSINGPBONODERIV_INSERTAR(_transaccion, idspyro, idbono, "DT", "RC", 4.5m, 5.5m, "ART-1", "ALM1",
                "LOTE-1", "UBI-1", out int? idderiv);
            Assert.Equal(new object[] { idderiv, idspyro, idbono, "DT", "RC", 4.5m, 5.5m, "ART-1", "ALM1", "LOTE-1", "UBI-1" },
                Fila("csingpbonoderiv", "id", idderiv));
        }

        [Fact]
        public void BONO_INSERTAR_crea_el_bono_en_la_aplicacion_destino() {
            string idspyro = Cabecera();
            Csingp_api_pkg.BONO_INSERTAR(_transaccion, idspyro, "EXT-BONO", "FIN", "G1", "E1", "OPE1", F, F.AddHours(1),
                F.AddHours(2), 1.25m, 2.5m, 3.75m, "HT", "TT", "OF", 12345678, 654321, "SE", "MG", "MQ", "Observación", "T1",
                "S", "N", "DT", "RC", "ART-1", "ALM1", "LOTE-1", "UBI-1", out int? idbono);
            Assert.Equal(new object[] { idbono, idspyro, "EXT-BONO", "FIN", "G1", "E1", "OPE1", F, F.AddHours(1), F.AddHours(2),
                1.25m, 2.5m, 3.75m, "HT", "TT", "OF", 12345678, 654321, "SE", "MG", "MQ", "Observación", "T1", "S", "N", "DT",
                "RC", "ART-1", "ALM1", "LOTE-1", "UBI-1" }, Fila("bono", "id", idbono));
        }

        [Fact]
        public void CSINGPMAT_INSERTAR_registra_un_consumo_de_material() {
            string idspyro = Cabecera();
            int? idmat = Material(idspyro);
            object[] fila = Fila("csingpmat", "id", idmat);
            // Column 3 of the material row must be the id in column 0 of the voucher that Material
            // created. It is then reused in the expected array, so only the link is checked, not
            // the voucher id's type.
            Assert.Equal(Fila("csingpbono", "idspyro", idspyro)[0], fila[3]);
            Assert.Equal(new object[] { idmat, idspyro, "EXT-MAT", fila[3], F, "G1", "E1", "OF", 12345678, 7, "ART-1", "ALM1",
                8.5m, 9.5m, 654321 }, fila);
        }

        [Fact]
        public void CSINGPMATLOTE_INSERTAR_registra_el_lote_del_material() {
            string idspyro = Cabecera();
            int? idmat = Material(idspyro);
            Csingp_api_pkg.CSINGPMATLOTE_INSERTAR(_transaccion, idspyro, idmat, "LOTE-1", "UBI-1", 1.5m, 2.5m, out int? idlote);
            Assert.Equal(new object[] { idlote, idspyro, idmat, "LOTE-1", "UBI-1", 1.5m, 2.5m },
                Fila("csingpmatlote", "id", idlote));
        }

        [Fact]
        public void CSINGPCIER_INSERTAR_registra_el_cierre_de_una_orden() {
            string idspyro = Cabecera();
            int? idcier = Cierre(idspyro);
            Assert.Equal(new object[] { idcier, idspyro, "EXT-CIER", "G1", "E1", "OF", 12345678, F, 1.1m, 2.2m, 3.3m, 4.4m,
                5.5m, 6.6m, "ART-2C", "ALM2C" }, Fila("csingpcier", "id", idcier));
        }

        [Fact]
        public void CSINGPCIERLOTE_INSERTAR_registra_un_lote_del_cierre() {
            string idspyro = Cabecera();
            int? idcier = Cierre(idspyro);
            Csingp_api_pkg.CSINGPCIERLOTE_INSERTAR(_transaccion, idspyro, idcier, 1.5m, 2.5m, 3.5m, 4.5m, "LOTE-1", "UBI-20",
                out int? idlote);
            Assert.Equal(new object[] { idlote, idspyro, idcier, 1.5m, 2.5m, 3.5m, 4.5m, "LOTE-1", "UBI-20" },
                Fila("csingpcierlote", "id", idlote));
        }

        [Fact]
        public void CSINGPFINLOTE_INSERTAR_registra_el_fin_de_lote() {
            string idspyro = Cabecera();
            Csingp_api_pkg.CSINGPFINLOTE_INSERTAR(_transaccion, idspyro, "EXT-FIN", "G1", "ART-1", "ALM1", "LOTE-1", "UBI-1",
                1.5m, 2.5m, F, out int? idlote);
            Assert.Equal(new object[] { idlote, idspyro, "EXT-FIN", "G1", "ART-1", "ALM1", "LOTE-1", "UBI-1", 1.5m, 2.5m, F },
                Fila("csingpfinlote", "id", idlote));
        }

        [Fact]
        public void CSINGPESTADO_INSERTAR_crea_y_despues_actualiza_el_estado_de_la_orden() {
            string idspyro = Cabecera();
            Csingp_api_pkg.CSINGPESTADO_INSERTAR(_transaccion, idspyro, "EXT-1", "G1", "E1", "OF", 1001, "PEND");
            Csingp_api_pkg.CSINGPESTADO_INSERTAR(_transaccion, idspyro, "EXT-2", "G1", "E1", "OF", 1001, "FIN");
            // Two calls for the same integration must leave exactly one row: the second call
            // updates the first call's row instead of adding another.
            Assert.Equal(1L, Contar("csingpestado", "idspyro", idspyro));
            // The slice [1..] skips the first column, which the test does not pin down. The rest
            // shows the second call's values, EXT-2 and FIN.
            Assert.Equal(new object[] { idspyro, "EXT-2", "G1", "E1", "OF", 1001, "FIN" },
                Fila("csingpestado", "idspyro", idspyro)[1..]);
        }

        [Fact]
        public void INTEGRACION_BORRAR_borra_los_registros_del_id_externo() {
            string idspyro = Cabecera();
            int? borrado = Bono(idspyro, "EXT-A");
            int? queda = Bono(idspyro, "EXT-B");
            // Only the voucher whose external id is EXT-A should go. The voucher for EXT-B stays,
            // so a delete by integration alone would fail the second assert.
            Csingp_api_pkg.INTEGRACION_BORRAR(_transaccion, idspyro, "EXT-CAB", "EXT-A");
            Assert.Equal(0L, Contar("csingpbono", "id", borrado));
            Assert.Equal(1L, Contar("csingpbono", "id", queda));
        }

        [Fact]
        public void INTEGRACION_INTEGRAR_pasa_los_bonos_a_la_aplicacion_destino() {
            string idspyro = Cabecera();
            Bono(idspyro, "EXT-BONO");
            Csingp_api_pkg.INTEGRACION_INTEGRAR(_transaccion, idspyro, "EXT-CAB");
            // Column 2 of the header is the state, which CSINGP_INSERTAR set to PEND and
            // integration is expected to change to INTE.
            Assert.Equal("INTE", Fila("csingp", "idspyro", idspyro)[2]);
            // The voucher row minus its id has 24 columns, the same as bono columns 1 to 24. The
            // range 1..25 excludes 25, so the six derivation columns after it are left out.
            Assert.Equal(Fila("csingpbono", "idspyro", idspyro)[1..], Fila("bono", "idspyro", idspyro)[1..25]);
            // A second call would copy the vouchers again.
            Assert.Throws<DalrazoException>(() => Csingp_api_pkg.INTEGRACION_INTEGRAR(_transaccion, idspyro, "EXT-CAB"));
            // The failed second call must not have added a copy: exactly one bono row remains for
            // the integration.
            Assert.Equal(1L, Contar("bono", "idspyro", idspyro));
        }

        [Fact]
        public void El_error_del_procedimiento_se_lanza_o_vuelve_en_p_mensaje_error() {
            // The value 99 is set before the failing call, so the later assert shows that a call
            // that throws leaves its out argument unwritten.
            int? idlote = 99;
            DalrazoException ex = Assert.Throws<DalrazoException>(() => Csingp_api_pkg.CSINGPMATLOTE_INSERTAR(_transaccion,
                "NO-EXISTE", 1, "LOTE-1", "UBI-1", 1m, 2m, out idlote));
            Assert.Equal("No existe la integración NO-EXISTE", ex.Message);
            Assert.Equal("CSINGP_API_PKG.CSINGPMATLOTE_INSERTAR", ex.Nombre);
            Assert.Equal(99, idlote);

            // The overload with an extra out string is expected to return the same error text in
            // mensaje instead of throwing.
            Csingp_api_pkg.CSINGPMATLOTE_INSERTAR(_transaccion, "NO-EXISTE", 1, "LOTE-1", "UBI-1", 1m, 2m, out idlote,
                out string mensaje);
            Assert.Equal(ex.Message, mensaje);
        }

        [Fact]
        public void Una_llamada_que_no_se_puede_enlazar_lanza_DalrazoException_con_la_causa() {
            // After Commit the transaction no longer carries a connection. Funcion.Crear throws
            // ArgumentNullException for a null connection, and the test expects that exception as
            // the inner cause.
            _transaccion.Commit();
            DalrazoException ex = Assert.Throws<DalrazoException>(() =>
                Csingp_api_pkg.INTEGRACION_INTEGRAR(_transaccion, "X", "Y"));
            Assert.Equal("CSINGP_API_PKG.INTEGRACION_INTEGRAR", ex.Nombre);
            Assert.IsType<ArgumentNullException>(ex.InnerException);
        }

        [Fact]
        public void Un_error_del_proveedor_lanza_DalrazoException_con_la_causa() {
            DalrazoException ex = Assert.Throws<DalrazoException>(() => Csingp_api_pkg.CSINGPMATLOTE_INSERTAR(_transaccion,
                "NO-EXISTE", 1, "LOTE-1", "UBI-1", 1e12m, 2m, out _));
            Assert.Equal("CSINGP_API_PKG.CSINGPMATLOTE_INSERTAR", ex.Nombre);
            Assert.IsType<MySqlException>(ex.InnerException);
        }

        [Fact]
        public void La_llamada_va_en_la_transaccion_del_llamador_y_no_confirma() {
            string idspyro = Cabecera();
            Assert.Equal(1L, Contar("csingp", "idspyro", idspyro));
            using MySqlConnection otra = new MySqlConnection(Sustituto.Conexion.Cadena);
            otra.Open();
            // The second connection sees no row, because the header exists only inside this test's
            // uncommitted transaction.
            Assert.Equal(0L, Consulta("SELECT COUNT(*) FROM csingp WHERE idspyro = @valor", idspyro, otra).ExecuteScalar());
        }

        /// <summary>
        /// SinTipo names its procedure, but its p_idspyro has no type attribute, so Compilar stops
        /// at the parameter check.
        /// </summary>
        [Nombre("CSINGP_API_PKG.INTEGRACION_INTEGRAR")]
        public delegate void SinTipo(System.Data.IDbTransaction p_transaccion, string p_idspyro);

        /// <summary>
        /// SinNombre declares every parameter's type but lacks the Nombre attribute, so Compilar
        /// stops at its first check.
        /// </summary>
        public delegate void SinNombre(System.Data.IDbTransaction p_transaccion, [VARCHAR2Attribute(50)] string p_idspyro);

        [Fact]
        public void Crear_rechaza_el_delegado_sin_nombre_o_con_un_parametro_sin_tipo() {
            // Compilar throws before anything is stored in Enlazado<T>.Enlazar, so each of these
            // calls tries to compile again. The null config is allowed.
            Assert.Throws<InvalidOperationException>(() => Funcion.Crear<SinNombre>(_conexion, null));
            Assert.Throws<InvalidOperationException>(() => Funcion.Crear<SinTipo>(_conexion, null));
        }
    }
}
