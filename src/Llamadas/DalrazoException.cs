namespace Dalrazo.Bd.Llamadas {

    /// <summary>
    /// Error de una llamada a un procedimiento de la base de datos.
    /// </summary>
    public class DalrazoException : System.Exception {

        /// <summary>
        /// Crea el error con el mensaje que devolvió el procedimiento.
        /// </summary>
        /// <param name="mensaje">Texto del error</param>
        /// <param name="nombre">Nombre del procedimiento, por ejemplo PAQUETE.PROCEDIMIENTO</param>
        public DalrazoException(string mensaje, string nombre) : base(mensaje) {
            Nombre = nombre;
        }

        /// <summary>
        /// Crea el error con la excepción que lo causó.
        /// </summary>
        /// <param name="mensaje">Texto del error</param>
        /// <param name="nombre">Nombre del procedimiento, por ejemplo PAQUETE.PROCEDIMIENTO</param>
        /// <param name="inner">Excepción original</param>
        public DalrazoException(string mensaje, string nombre, System.Exception inner) : base(mensaje, inner) {
            Nombre = nombre;
        }

        /// <summary>
        /// Nombre del procedimiento que falló.
        /// </summary>
        public string Nombre { get; }
    }
}
