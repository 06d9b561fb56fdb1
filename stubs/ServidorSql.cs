// SQL Server stand-in: not SQL Server. It speaks the part of TDS 7.4 that the site's System.Data.SqlClient
// uses: PRELOGIN (answered "encryption not supported", so no TLS), LOGIN7 (any login is accepted) and RPC
// calls of stored procedures with NVARCHAR parameters. A procedure answers the rows of sql.json listed under
// its name whose columns named like its parameters (without the @, case-insensitive) equal the values passed.
// Column types follow the values: text nvarchar, whole numbers int, dates (yyyy-MM-dd) datetime, null NULL.
// A chosen row with an "ErrorSql" text makes the procedure raise that error (50000) instead of answering rows.
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.Json;
using System.Text.RegularExpressions;

class ServidorSql
{
    static readonly byte[] Colacion = { 0x09, 0x04, 0xD0, 0x00, 0x34 };   // SQL_Latin1_General_CP1_CI_AS
    readonly Dictionary<string, JsonElement[]> procedimientos = new(StringComparer.OrdinalIgnoreCase);

    public ServidorSql(string archivo)
    {
        foreach (JsonProperty p in JsonDocument.Parse(File.ReadAllText(archivo)).RootElement.EnumerateObject())
            procedimientos[p.Name] = p.Value.EnumerateArray().ToArray();
    }

    public void Iniciar(int puerto)
    {
        TcpListener escucha = new(IPAddress.Loopback, puerto);
        escucha.Start();
        new Thread(() =>
        {
            while (true)
            {
                TcpClient cliente = escucha.AcceptTcpClient();
                new Thread(() => Atender(cliente)) { IsBackground = true }.Start();
            }
        }) { IsBackground = true }.Start();
    }

    void Atender(TcpClient cliente)
    {
        using (cliente)
        {
            NetworkStream red = cliente.GetStream();
            try
            {
                while (LeerMensaje(red, out byte tipo, out byte[] datos))
                {
                    // Only PRELOGIN, LOGIN7, RPC and attention messages are handled; a SQL batch
                    // or any other type is not run and just gets an empty DONE, where SQL Server
                    // would execute the batch.
                    byte[] respuesta = tipo switch
                    {
                        0x12 => Prelogin(),
                        0x10 => Login(),
                        0x03 => Rpc(datos),
                        0x06 => Done(0xFD, 0x0020, 0),   // atencion: cancelado
                        _ => Done(0xFD, 0, 0)
                    };
                    Escribir(red, respuesta);
                }
            }
            catch (Exception e) when (e is IOException || e is SocketException) { }
            catch (Exception e) { Console.WriteLine("SQL Server: " + e.Message); }
        }
    }

    // Junta los paquetes de un mensaje hasta el de fin de mensaje (estado 0x01).
    static bool LeerMensaje(Stream red, out byte tipo, out byte[] datos)
    {
        MemoryStream mensaje = new();
        byte[] cabecera = new byte[8];
        tipo = 0;
        while (true)
        {
            if (!LeerExacto(red, cabecera)) { datos = null; return false; }
            tipo = cabecera[0];
            byte[] cuerpo = new byte[(cabecera[2] << 8 | cabecera[3]) - 8];
            if (!LeerExacto(red, cuerpo)) { datos = null; return false; }
            mensaje.Write(cuerpo);
            if ((cabecera[1] & 0x01) != 0) { datos = mensaje.ToArray(); return true; }
        }
    }

    static bool LeerExacto(Stream red, byte[] buffer)
    {
        int leidos = 0;
        while (leidos < buffer.Length)
        {
            int n = red.Read(buffer, leidos, buffer.Length - leidos);
            if (n == 0) return false;
            leidos += n;
        }
        return true;
    }

    // Respuesta tabular (tipo 0x04) en paquetes de hasta 4096 bytes.
    static void Escribir(Stream red, byte[] datos)
    {
        // Packets are cut at 4096 bytes whatever packet size the client asked for in LOGIN7, and
        // no packet size change is announced at login as SQL Server does.
        const int maximo = 4096 - 8;
        byte paquete = 1;
        for (int inicio = 0; inicio == 0 || inicio < datos.Length; inicio += maximo)
        {
            int n = Math.Min(maximo, datos.Length - inicio);
            bool ultimo = inicio + n >= datos.Length;
            red.Write(new byte[] { 0x04, (byte)(ultimo ? 1 : 0), (byte)((n + 8) >> 8), (byte)(n + 8), 0, 0, paquete++, 0 });
            red.Write(datos, inicio, n);
        }
    }

    static byte[] Prelogin()
    {
        // VERSION (6 bytes en 16), ENCRYPTION (1 byte en 22) = 2 no soportado, INSTOPT (1 byte en 23) = 0, fin.
        return new byte[] { 0x00, 0, 16, 0, 6, 0x01, 0, 22, 0, 1, 0x02, 0, 23, 0, 1, 0xFF,
                            15, 0, 0x07, 0xD0, 0, 0, 0x02, 0x00 };
    }

    static byte[] Login()
    {
        MemoryStream m = new();
        BinaryWriter w = new(m);
        // LOGIN7 is not read: the database change always names EvriLio, whatever database the
        // client asked for, where SQL Server would switch to the requested database or refuse the
        // login.
        byte[] bd = Encoding.Unicode.GetBytes("EvriLio");
        w.Write((byte)0xE3); w.Write((ushort)(3 + bd.Length)); w.Write((byte)1);           // ENVCHANGE base de datos
        w.Write((byte)(bd.Length / 2)); w.Write(bd); w.Write((byte)0);
        w.Write((byte)0xE3); w.Write((ushort)8); w.Write((byte)7);                        // ENVCHANGE colacion
        w.Write((byte)5); w.Write(Colacion); w.Write((byte)0);
        byte[] programa = Encoding.Unicode.GetBytes("Microsoft SQL Server");
        w.Write((byte)0xAD); w.Write((ushort)(10 + programa.Length)); w.Write((byte)1);   // LOGINACK, TDS 7.4
        w.Write(new byte[] { 0x74, 0x00, 0x00, 0x04 });
        w.Write((byte)(programa.Length / 2)); w.Write(programa);
        w.Write(new byte[] { 15, 0, 0x07, 0xD0 });
        w.Write(Done(0xFD, 0, 0));
        return m.ToArray();
    }

    static byte[] Done(byte token, ushort estado, long filas)
    {
        MemoryStream m = new();
        BinaryWriter w = new(m);
        w.Write(token); w.Write(estado); w.Write((ushort)0); w.Write(filas);
        return m.ToArray();
    }

    byte[] Rpc(byte[] datos)
    {
        BinaryReader r = new(new MemoryStream(datos));
        // The headers are skipped, so a transaction descriptor sent by the client has no effect
        // here, unlike SQL Server.
        r.ReadBytes(r.ReadInt32() - 4);                                                   // ALL_HEADERS
        int largo = r.ReadUInt16();
        if (largo == 0xFFFF) throw new NotSupportedException("procedimiento por numero");
        string procedimiento = Encoding.Unicode.GetString(r.ReadBytes(largo * 2));
        r.ReadUInt16();                                                                   // opciones
        Dictionary<string, string> parametros = new(StringComparer.OrdinalIgnoreCase);
        while (r.BaseStream.Position < datos.Length)
        {
            string nombre = Encoding.Unicode.GetString(r.ReadBytes(r.ReadByte() * 2)).TrimStart('@');
            r.ReadByte();                                                                 // estado
            if (r.ReadByte() != 0xE7) throw new NotSupportedException("solo parametros NVARCHAR");
            int maximo = r.ReadUInt16();
            r.ReadBytes(5);                                                               // colacion
            parametros[nombre] = maximo == 0xFFFF ? LeerPlp(r) : LeerTexto(r);
        }
        Console.WriteLine("SQL Server: " + procedimiento + " " + string.Join(", ", parametros.Select(p => p.Key + "=" + p.Value)));

        if (!procedimientos.TryGetValue(procedimiento, out JsonElement[] filas))
            return Error(2812, "Could not find stored procedure '" + procedimiento + "'.");
        JsonElement[] elegidas = filas.Where(f => parametros.All(p =>
            f.EnumerateObject().Any(c => c.Name.Equals(p.Key, StringComparison.OrdinalIgnoreCase) && Texto(c.Value) == p.Value))).ToArray();
        foreach (JsonElement fila in elegidas)
            if (fila.TryGetProperty("ErrorSql", out JsonElement error)) return Error(50000, error.GetString());
        return Resultado(filas, elegidas);
    }

    static string LeerTexto(BinaryReader r)
    {
        int largo = r.ReadUInt16();
        return largo == 0xFFFF ? null : Encoding.Unicode.GetString(r.ReadBytes(largo));
    }

    static string LeerPlp(BinaryReader r)
    {
        if (r.ReadUInt64() == ulong.MaxValue) return null;
        MemoryStream m = new();
        for (int parte = r.ReadInt32(); parte != 0; parte = r.ReadInt32()) m.Write(r.ReadBytes(parte));
        return Encoding.Unicode.GetString(m.ToArray());
    }

    static string Texto(JsonElement valor)
    {
        return valor.ValueKind switch
        {
            JsonValueKind.Null => null,
            JsonValueKind.String => valor.GetString(),
            _ => valor.GetRawText()
        };
    }

    // Columnas de todas las filas del procedimiento, con el tipo del primer valor no nulo; luego las filas elegidas.
    static byte[] Resultado(JsonElement[] todas, JsonElement[] elegidas)
    {
        List<(string Nombre, byte Tipo)> columnas = new();
        foreach (JsonElement fila in todas)
            foreach (JsonProperty c in fila.EnumerateObject().Where(c => c.Name != "ErrorSql"))
            {
                int i = columnas.FindIndex(x => x.Nombre == c.Name);
                byte tipo = c.Value.ValueKind switch
                {
                    JsonValueKind.Number => (byte)0x26,
                    JsonValueKind.String when Regex.IsMatch(c.Value.GetString(), @"^\d{4}-\d{2}-\d{2}$") => (byte)0x6F,
                    JsonValueKind.String => (byte)0xE7,
                    _ => (byte)0
                };
                if (i < 0) columnas.Add((c.Name, tipo));
                else if (columnas[i].Tipo == 0) columnas[i] = (c.Name, tipo);
            }

        MemoryStream m = new();
        BinaryWriter w = new(m);
        w.Write((byte)0x81); w.Write((ushort)columnas.Count);                           // COLMETADATA
        foreach ((string nombre, byte tipo) in columnas)
        {
            w.Write(0u); w.Write((ushort)0x0001);                                          // tipo de usuario, anulable
            switch (tipo)
            {
                case 0x26: w.Write(tipo); w.Write((byte)4); break;
                case 0x6F: w.Write(tipo); w.Write((byte)8); break;
                default: w.Write((byte)0xE7); w.Write((ushort)8000); w.Write(Colacion); break;
            }
            w.Write((byte)nombre.Length); w.Write(Encoding.Unicode.GetBytes(nombre));
        }
        foreach (JsonElement fila in elegidas)
        {
            w.Write((byte)0xD1);                                                           // ROW
            foreach ((string nombre, byte tipo) in columnas)
            {
                string valor = fila.TryGetProperty(nombre, out JsonElement v) ? Texto(v) : null;
                if (valor == null) { if (tipo == 0x26 || tipo == 0x6F) w.Write((byte)0); else w.Write((ushort)0xFFFF); continue; }
                switch (tipo)
                {
                    case 0x26: w.Write((byte)4); w.Write(int.Parse(valor)); break;
                    case 0x6F:
                        w.Write((byte)8);
                        w.Write((int)(DateTime.Parse(valor) - new DateTime(1900, 1, 1)).TotalDays); w.Write(0);
                        break;
                    default:
                        byte[] texto = Encoding.Unicode.GetBytes(valor);
                        w.Write((ushort)texto.Length); w.Write(texto);
                        break;
                }
            }
        }
        // No RETURNSTATUS token comes before this DONEPROC, where SQL Server sends the procedure's
        // return status after running it over RPC.
        w.Write(Done(0xFE, 0x0010, elegidas.Length));                                   // DONEPROC con cuenta
        return m.ToArray();
    }

    static byte[] Error(int numero, string mensaje)
    {
        MemoryStream m = new();
        BinaryWriter w = new(m);
        byte[] texto = Encoding.Unicode.GetBytes(mensaje);
        byte[] servidor = Encoding.Unicode.GetBytes("stubs");
        w.Write((byte)0xAA); w.Write((ushort)(4 + 1 + 1 + 2 + texto.Length + 1 + servidor.Length + 1 + 4));
        // State 62, class 16 and the server name stubs are fixed, and the procedure name and line
        // are left empty and 0, where SQL Server reports the real state, server, procedure and
        // line of the error.
        w.Write(numero); w.Write((byte)62); w.Write((byte)16);                            // estado, clase
        w.Write((ushort)(texto.Length / 2)); w.Write(texto);
        w.Write((byte)(servidor.Length / 2)); w.Write(servidor);
        w.Write((byte)0); w.Write(0);                                                      // procedimiento, linea
        w.Write(Done(0xFE, 0x0002, 0));                                                    // DONEPROC con error
        return m.ToArray();
    }
}
