/*
 * Opens SQL Server connections: the environment picks the configured connection string,
 * ConexionPROD for "PROD" and ConexionDES for any other value, and each instance keeps a single
 * connection.
 */
using System.Configuration;
using System.Data;
using System.Data.SqlClient;

namespace VUI_EvriLio
{
    public class cls_Conexion
    {
        SqlConnection objConexion;

        //Una conexion por instancia: los llamadores la cierran y la vuelven a pedir.
        public SqlConnection m_ObtenerConexionAmbiente(string pm_Ambiente)
        {
            // The connection is built only on the first call, so a later call with another
            // environment still gets the first one's connection.
            if (objConexion == null)
            {
                string pm_Nombre = pm_Ambiente == "PROD" ? "ConexionPROD" : "ConexionDES";
                objConexion = new SqlConnection(ConfigurationManager.ConnectionStrings[pm_Nombre].ConnectionString);
            }
            if (objConexion.State == ConnectionState.Closed)
            {
                objConexion.Open();
            }
            return objConexion;
        }
    }
}
