/*
 * Plain data holders with public get/set properties and no logic of their own, so every member
 * stays null, or zero for IdProceso, until a caller sets it.
 */
namespace VUI_EvriLio.Entidades
{
    public class cls_Contenido
    {
        public string Nombre { get; set; }
        public string Extension { get; set; }
        public byte[] Contenido { get; set; }
    }

    /// <summary>
    /// Estado, Comentarios, Patente and Error share their names with members of ResultadoEstado,
    /// which keeps its byte array as Documento rather than Contenido.
    /// </summary>
    public class cls_GetEstado
    {
        public string Estado { get; set; }
        public string Comentarios { get; set; }
        public string Patente { get; set; }
        public string Error { get; set; }
        public string CodigoDevolucion { get; set; }
        public byte[] Contenido { get; set; }
    }

    public class cls_RespuestaMorosidad
    {
        public string AlDia { get; set; }
        public string CodigoDevolucion { get; set; }
    }

    public class cls_Requisitos_bandera
    {
        public string RequisitoID { get; set; }
        public string Nombre { get; set; }
        public string Cod { get; set; }
    }

    public class cls_Catalogo
    {
        public string Codigo { get; set; }
        public string Descripcion { get; set; }
    }

    public class cls_DatosProceso
    {
        public int IdProceso { get; set; }
    }
}
