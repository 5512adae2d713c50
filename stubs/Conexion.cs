// Stand-in setting, shared by the example and the tests: the connection string of the MariaDB
// stand-in for the ERP database (stubs/mariadb.sh). It comes from the environment variable
// CSINGP_CONEXION; where that is unset, it is the stand-in on this machine.
namespace Dalrazo.Bd.Sustituto {

    public static class Conexion {

        public static string Cadena =>
            System.Environment.GetEnvironmentVariable("CSINGP_CONEXION")
                ?? "Server=127.0.0.1;Port=3306;User ID=csingp;Password=csingp;Database=CSINGP_API_PKG";
    }
}
