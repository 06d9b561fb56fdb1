/*
 * Looks up the stored documents for a reference and requirement ID in a chosen environment and
 * returns each one's name, extension and decoded bytes through a SOAP web method. A stored
 * procedure supplies the rows. For each row, the ID goes to a cls_FuncionesAura instance, and its
 * Base64 result is decoded into the byte content. Failures are not thrown to the caller: an empty
 * result or any exception becomes one entry whose Nombre carries a message.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Data.SqlClient;
using System.Reflection.Emit;
using System.Web;
using System.Web.Services;
using VUI_EvriLio.Entidades;


namespace VUI_EvriLio
{
    /// <summary>
    /// Descripción breve de ConsultarDocumento
    /// </summary>
    [WebService(Namespace = "http://tempuri.org/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    [System.ComponentModel.ToolboxItem(false)]
    public class ConsultarDocumento : System.Web.Services.WebService
    {
        cls_FuncionesAura Aura = new cls_FuncionesAura();
        [WebMethod]
        public List<cls_Contenido> m_DocumentosIxlevik(string pm_Ambiente, string pm_Referencia, string pm_RequisitoID)
        {
            List<cls_Contenido> listDocumentos = new List<cls_Contenido>();
            // Declared outside the try so the catch block can still reach its connection.
            SqlCommand cmd = new SqlCommand();
            try
            {
                cls_Conexion Conexion = new cls_Conexion();

                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.CommandText = "sp_IxlevikDocumento";
                cmd.Connection = Conexion.m_ObtenerConexionAmbiente(pm_Ambiente);
                cmd.Parameters.Add("@Referencia", System.Data.SqlDbType.NVarChar).Value = pm_Referencia;
                cmd.Parameters.Add("@RequisitoID", System.Data.SqlDbType.NVarChar).Value = pm_RequisitoID;
                SqlDataReader dr = cmd.ExecuteReader();
                if (dr.HasRows)
                {
                    while (dr.Read())
                    {
                        cls_Contenido objDocumento = new cls_Contenido();

                        objDocumento.Nombre = dr["Nombre"].ToString();
                        objDocumento.Extension = dr["Extension"].ToString();
                        // Makes one content lookup per row in the same environment as the query; a
                        // result that is not Base64 throws into the catch.
                        objDocumento.Contenido = Convert.FromBase64String(Aura.m_ConsultarDocumento(Convert.ToInt32(dr["ID"]), pm_Ambiente));

                        listDocumentos.Add(objDocumento);
                    }
                }
                else
                {
                    cls_Contenido objDocumento = new cls_Contenido();
                    objDocumento.Nombre = "No se encontraron registros. ";
                    listDocumentos.Add(objDocumento);
                }
                cmd.Connection.Close();
                cmd.Parameters.Clear();

            }
            catch (Exception ex)
            {
                cmd.Connection?.Close();
                cls_Contenido objDocumento = new cls_Contenido();
                // Rows added before a failure stay in the list, and this error entry is appended
                // after them.
                objDocumento.Nombre = "Error: " + ex.Message;
                listDocumentos.Add(objDocumento);
            }
            return listDocumentos;
        }
    }
}
