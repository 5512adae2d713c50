using System.Linq.Expressions;
using System.Reflection;

namespace Dalrazo.Bd.Llamadas {

    /// <summary>
    /// Construye los delegados que llaman a los procedimientos de la base de datos.
    /// </summary>
    public static class Funcion {

        /// <summary>
        /// Configuración de una llamada. Null equivale a la configuración por defecto.
        /// </summary>
        public class Config {
        }

        /// <summary>
        /// Crea un delegado que ejecuta el procedimiento que nombra el atributo [Nombre] de T.
        /// </summary>
        /// <typeparam name="T">Delegado cuyo primer parámetro es la transacción y el resto los del procedimiento</typeparam>
        /// <param name="conexion">Conexión en la que se ejecuta el procedimiento</param>
        /// <param name="config">Configuración de la llamada</param>
        /// <returns>El delegado enlazado</returns>
        public static T Crear<T>(System.Data.IDbConnection conexion, Config config) where T : System.Delegate {
            if (conexion == null) {
                throw new System.ArgumentNullException(nameof(conexion), "No hay conexión en la que ejecutar el procedimiento.");
            }
            // The binding of T is compiled once, then only handed the connection on each call.
            Enlazado<T>.Enlazar ??= Compilar<T>();
            return Enlazado<T>.Enlazar(conexion);
        }

        private static class Enlazado<T> where T : System.Delegate {
            internal static System.Func<System.Data.IDbConnection, T> Enlazar;
        }

        /// <summary>
        /// Compila, a partir de una conexión, el delegado T enlazado a su procedimiento.
        /// </summary>
        private static System.Func<System.Data.IDbConnection, T> Compilar<T>() where T : System.Delegate {
            System.Type tipo = typeof(T);
            NombreAttribute nombre = tipo.GetCustomAttribute<NombreAttribute>();
            if (nombre == null) {
                throw new System.InvalidOperationException("El delegado " + tipo.Name + " no tiene el atributo Nombre.");
            }
            ParameterInfo[] parametros = tipo.GetMethod("Invoke").GetParameters();
            // The first parameter is the transaction. Every other one is a parameter of the procedure.
            ParameterInfo[] procedimiento = parametros[1..];
            TipoAttribute[] tipos = new TipoAttribute[procedimiento.Length];
            for (int i = 0; i < procedimiento.Length; i++) {
                tipos[i] = procedimiento[i].GetCustomAttribute<TipoAttribute>();
                if (tipos[i] == null) {
                    throw new System.InvalidOperationException("El parámetro " + procedimiento[i].Name + " de " + nombre.Nombre + " no declara su tipo.");
                }
            }

            // The delegate body boxes the arguments into one array, runs the procedure with it and
            // then copies each out value from the array back into its out argument.
            ParameterExpression[] argumentos = new ParameterExpression[parametros.Length];
            for (int i = 0; i < parametros.Length; i++) {
                argumentos[i] = Expression.Parameter(parametros[i].ParameterType, parametros[i].Name);
            }
            ParameterExpression conexion = Expression.Parameter(typeof(System.Data.IDbConnection), "conexion");
            ParameterExpression valores = Expression.Variable(typeof(object[]), "valores");
            Expression[] entradas = new Expression[procedimiento.Length];
            for (int i = 0; i < procedimiento.Length; i++) {
                entradas[i] = procedimiento[i].IsOut
                    ? Expression.Constant(null, typeof(object))
                    : Expression.Convert(argumentos[i + 1], typeof(object));
            }
            System.Collections.Generic.List<Expression> cuerpo = new System.Collections.Generic.List<Expression> {
                Expression.Assign(valores, Expression.NewArrayInit(typeof(object), entradas)),
                Expression.Call(typeof(Funcion).GetMethod(nameof(Ejecutar), BindingFlags.NonPublic | BindingFlags.Static),
                    conexion, argumentos[0], Expression.Constant(nombre.Nombre),
                    Expression.Constant(procedimiento), Expression.Constant(tipos), valores)
            };
            for (int i = 0; i < procedimiento.Length; i++) {
                if (procedimiento[i].IsOut) {
                    System.Type destino = procedimiento[i].ParameterType.GetElementType();
                    Expression valor = Expression.Call(typeof(Funcion).GetMethod(nameof(Convertir), BindingFlags.NonPublic | BindingFlags.Static),
                        Expression.ArrayIndex(valores, Expression.Constant(i)), Expression.Constant(destino));
                    cuerpo.Add(Expression.Assign(argumentos[i + 1], Expression.Convert(valor, destino)));
                }
            }
            return Expression.Lambda<System.Func<System.Data.IDbConnection, T>>(
                Expression.Lambda<T>(Expression.Block(new[] { valores }, cuerpo), argumentos), conexion).Compile();
        }

        /// <summary>
        /// Ejecuta el procedimiento dentro de la transacción y deja en valores lo que devuelven sus parámetros de salida.
        /// </summary>
        private static void Ejecutar(System.Data.IDbConnection conexion, System.Data.IDbTransaction transaccion, string nombre,
                ParameterInfo[] parametros, TipoAttribute[] tipos, object[] valores) {
            using (System.Data.IDbCommand comando = conexion.CreateCommand()) {
                comando.Transaction = transaccion;
                comando.CommandType = System.Data.CommandType.StoredProcedure;
                comando.CommandText = nombre;
                System.Data.IDbDataParameter[] enlazados = new System.Data.IDbDataParameter[parametros.Length];
                for (int i = 0; i < parametros.Length; i++) {
                    enlazados[i] = comando.CreateParameter();
                    enlazados[i].ParameterName = parametros[i].Name;
                    enlazados[i].Direction = parametros[i].IsOut ? System.Data.ParameterDirection.Output : System.Data.ParameterDirection.Input;
                    tipos[i].Configurar(enlazados[i]);
                    enlazados[i].Value = valores[i] ?? System.DBNull.Value;
                    comando.Parameters.Add(enlazados[i]);
                }
                comando.ExecuteNonQuery();
                for (int i = 0; i < parametros.Length; i++) {
                    if (parametros[i].IsOut) {
                        valores[i] = enlazados[i].Value;
                    }
                }
            }
        }

        /// <summary>
        /// Convierte el valor de un parámetro de salida al tipo de su argumento. DBNull da null.
        /// </summary>
        private static object Convertir(object valor, System.Type destino) {
            if (valor == null || valor is System.DBNull) {
                return null;
            }
            return System.Convert.ChangeType(valor, System.Nullable.GetUnderlyingType(destino) ?? destino, System.Globalization.CultureInfo.InvariantCulture);
        }
    }
}
