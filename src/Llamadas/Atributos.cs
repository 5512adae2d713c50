namespace Dalrazo.Bd.Llamadas {

    /// <summary>
    /// Nombre del procedimiento de la base de datos al que llama un delegado.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.Delegate)]
    public sealed class NombreAttribute : System.Attribute {

        public NombreAttribute(string nombre) {
            Nombre = nombre;
        }

        public string Nombre { get; }
    }

    /// <summary>
    /// Tipo de la base de datos de un parámetro de un procedimiento.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.Parameter)]
    public abstract class TipoAttribute : System.Attribute {

        /// <summary>
        /// Da al parámetro del comando el tipo, tamaño, precisión y escala declarados.
        /// </summary>
        internal abstract void Configurar(System.Data.IDbDataParameter parametro);
    }

    /// <summary>
    /// VARCHAR2(tamano): una cadena de hasta tamano caracteres.
    /// </summary>
    public sealed class VARCHAR2Attribute : TipoAttribute {
        private readonly int _tamano;

        public VARCHAR2Attribute(int tamano) {
            _tamano = tamano;
        }

        internal override void Configurar(System.Data.IDbDataParameter parametro) {
            parametro.DbType = System.Data.DbType.String;
            parametro.Size = _tamano;
        }
    }

    /// <summary>
    /// NUMBER(precision) o NUMBER(precision, escala): un número.
    /// </summary>
    public sealed class NUMBERAttribute : TipoAttribute {
        private readonly int _precision;
        private readonly int _escala;

        public NUMBERAttribute(int precision) : this(precision, 0) {
        }

        public NUMBERAttribute(int precision, int escala) {
            _precision = precision;
            _escala = escala;
        }

        internal override void Configurar(System.Data.IDbDataParameter parametro) {
            parametro.DbType = System.Data.DbType.Decimal;
            parametro.Precision = (byte)_precision;
            parametro.Scale = (byte)_escala;
        }
    }

    /// <summary>
    /// DATE: fecha y hora.
    /// </summary>
    public sealed class DATEAttribute : TipoAttribute {

        internal override void Configurar(System.Data.IDbDataParameter parametro) {
            parametro.DbType = System.Data.DbType.DateTime;
        }
    }
}
