// Stand-ins for the outside servers that can't be had on a development machine. Each listens on 127.0.0.1,
// where src/Web.config and src/Parametros.resx point, and answers from its data file in the folder given
// as the first argument (stubs/datos):
//   14330  SQL Server: the stored procedures the site calls (ServidorSql.cs, datos/sql.json)
string carpetaDatos = args.Length > 0 ? args[0] : "datos";

new ServidorSql(Path.Combine(carpetaDatos, "sql.json")).Iniciar(14330);

Console.WriteLine("Stand-ins listos en 127.0.0.1 (14330 SQL Server)");
Thread.Sleep(Timeout.Infinite);
