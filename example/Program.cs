// Example: a caller of Csingp_api_pkg. In one transaction it starts an integration for the external
// id given on the command line, sends a voucher with a material consumption, sets the order's state
// and integrates, then commits. Run it after bash stubs/mariadb.sh:
//   dotnet run --project example -- EXT-0001
using System;
using Dalrazo.Bd;
using MySqlConnector;

string idexterno = args.Length > 0 ? args[0] : "EXT-0001";
using MySqlConnection conexion = new MySqlConnection(Dalrazo.Bd.Sustituto.Conexion.Cadena);
conexion.Open();
using MySqlTransaction transaccion = conexion.BeginTransaction();

Csingp_api_pkg.CSINGP_INSERTAR(transaccion, idexterno, out string idspyro, out string estado, out DateTime? fecha);
Console.WriteLine($"CSINGP_INSERTAR: p_idspyro={idspyro} p_estado={estado} p_fecha={fecha:yyyy-MM-dd HH:mm:ss}");

Csingp_api_pkg.CSINGPBONO_INSERTAR(transaccion, idspyro, idexterno, "FIN", "G1", "E1", "OPE1", fecha, fecha,
    fecha.Value.AddHours(8), 8m, 120m, 60m, "HN", "TN", "OF", 1001, 10, "S1", "MG1", "M1", "Turno de mañana",
    "T1", "S", "N", out int? idbono);
Console.WriteLine($"CSINGPBONO_INSERTAR: p_idbono={idbono}");

Csingp_api_pkg.CSINGPMAT_INSERTAR(transaccion, idspyro, idexterno, idbono, fecha, "G1", "E1", "OF", 1001, 1,
    "ART-001", "ALM1", 240m, 12m, 10, out int? idmat);
Console.WriteLine($"CSINGPMAT_INSERTAR: p_idmat={idmat}");

Csingp_api_pkg.CSINGPESTADO_INSERTAR(transaccion, idspyro, idexterno, "G1", "E1", "OF", 1001, "FIN");
Console.WriteLine("CSINGPESTADO_INSERTAR: hecho");

Csingp_api_pkg.INTEGRACION_INTEGRAR(transaccion, idspyro, idexterno);
Console.WriteLine("INTEGRACION_INTEGRAR: hecho");

transaccion.Commit();
