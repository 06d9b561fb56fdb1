// Stand-ins for the outside servers that can't be had on a development machine. Each listens on 127.0.0.1,
// where src/Web.config and src/Parametros.resx point, and answers from its data file in the folder given
// as the first argument (stubs/datos):
//   14330  SQL Server: the stored procedures the site calls (ServidorSql.cs, datos/sql.json)
//   14331  TramitesMunicipales, the municipality's WCF service (ServicioTramites.cs, datos/tramites.json)
//   14332  Aura, the document system (ServicioAura.cs, datos/aura.json)
//   14333  token service (ServicioToken.cs, datos/usuarios.json)
string carpetaDatos = args.Length > 0 ? args[0] : "datos";

new ServidorSql(Path.Combine(carpetaDatos, "sql.json")).Iniciar(14330);
new ServicioTramites(carpetaDatos).Iniciar(14331);
new ServicioAura(Path.Combine(carpetaDatos, "aura.json")).Iniciar(14332);
new ServicioToken(Path.Combine(carpetaDatos, "usuarios.json")).Iniciar(14333);

Console.WriteLine("Stand-ins listos en 127.0.0.1 (14330 SQL Server, 14331 TramitesMunicipales, 14332 Aura, 14333 token)");
Thread.Sleep(Timeout.Infinite);
