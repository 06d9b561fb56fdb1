/*
 * Exposes SOAP web methods that register business-licence requests (patentes) with the
 * TramitesMunicipales service, query their status, ask for the up-to-date certificate and list the
 * requirement catalog. Each call goes to a PROD or a DES client, chosen by the environment string;
 * any value other than exactly "PROD" goes to DES. Web methods that act on a request first get a
 * token with m_ObtenerToken and check it with m_ValidarToken, and return an error text when the
 * check fails. Registration gathers a request's data from four stored procedures, builds an
 * incident with padding and predial-identifier helpers, and sends it. The status query forwards
 * any returned PDF into Aura, and all web methods except m_ObtenerListaRequisitos report
 * exceptions as text in a result field instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Services;
using System.Data.SqlClient;
using Newtonsoft.Json;
using System.Data;
using VUI_EvriLio.Entidades;
using System.ServiceModel;
using System.Threading.Tasks;
using System.Net;

namespace VUI_EvriLio
{
    /// <summary>
    /// ASMX publishes each member marked [WebMethod] as a SOAP operation. Public members without
    /// that attribute, such as ConsultarDatosPatente, CodNombre and the token helpers, can be
    /// called only from code and not over SOAP.
    /// </summary>
    [WebService(Namespace = "http://tempuri.org/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    [System.ComponentModel.ToolboxItem(false)]
    public class WebService1 : System.Web.Services.WebService
    {

        /// <summary>
        /// Aura helper used only by m_ConsultarEstadoTramite, to find the process for a reference
        /// and attach the returned document to it; it is created along with each service instance.
        /// </summary>
        cls_FuncionesAura Aura = new cls_FuncionesAura();
        /// <summary>
        /// Connection source used by ConsultarDatos_PROD; ConsultarDatosPatente creates its own
        /// cls_Conexion per call instead of using this field.
        /// </summary>
        cls_Conexion objConexion = new cls_Conexion();

        /// <summary>
        /// Registers one request. It validates the token, loads the request's data for the chosen
        /// environment, and calls RegistroPatente only when the loaded incident carries no error
        /// text in NumeroPatente. On success, resultado gets the remote DataRespuesta and
        /// CodigoDevolucion gets the remote Respuesta. On a token failure, a load failure or an
        /// exception, only CodigoDevolucion is set, and it starts with "Error: ".
        /// </summary>
        [WebMethod]
        public cls_respuesta m_RegistroPatente(string pm_referencia,  string pm_Ambiente, string pm_UserToken, string pm_PassToken)
        {
            // Returned as-is on every early exit, so callers always get an object even when the
            // request was rejected.
            cls_respuesta objRespuesta = new cls_respuesta();
            try
            {
                //Validacion de Token
                var Token = m_ObtenerToken(pm_Ambiente, pm_UserToken, pm_PassToken);
                // m_ObtenerToken returns "Error: ..." instead of throwing when it fails, so a
                // failed fetch arrives here as an ordinary string and is rejected by this
                // validation.
                if (!m_ValidarToken(pm_Ambiente, Token))
                {
                    objRespuesta.CodigoDevolucion = "Error: Token no válido";
                    return objRespuesta;
                }
                //Fin del proceso de validacion

                if (pm_Ambiente == "PROD")
                {
                    // ConsultarDatos_PROD is itself a web method and validates the same
                    // credentials again before reading data, so a PROD registration requests and
                    // checks a token twice.
                    TramitesMunicipales_PROD.Incident DatosSelecionados = ConsultarDatos_PROD(pm_referencia, pm_UserToken, pm_PassToken);
                    // The data methods use NumeroPatente as an error channel. They set it to ""
                    // when the incident is built and to the exception or token error text on
                    // failure, so a non-empty value here means the incident must not be sent.
                    if (!string.IsNullOrEmpty(DatosSelecionados.NumeroPatente))
                    {
                        objRespuesta.CodigoDevolucion = "Error: " + DatosSelecionados.NumeroPatente;
                        return objRespuesta;
                    }
                    // SecurityProtocol is a process-wide static setting. It is set before the
                    // client is created so that the outgoing HTTPS call negotiates TLS 1.2.
                    ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
                    TramitesMunicipales_PROD.TramitesMunicipalesClient endPoint = new TramitesMunicipales_PROD.TramitesMunicipalesClient();
                    TramitesMunicipales_PROD.Resultado objResultado = endPoint.RegistroPatente(DatosSelecionados);
                    // The client is closed once RegistroPatente has returned; objResultado is
                    // already in memory, so reading it afterwards is unaffected.
                    endPoint.Close();
                    objRespuesta.resultado = objResultado.DataRespuesta;
                    objRespuesta.CodigoDevolucion = objResultado.Respuesta;
                }
                else
                {
                    //Ambiente de DESARROLLO
                    ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
                    // The DES path reads data through ConsultarDatosPatente, which takes no
                    // credentials; the token was already checked at the top of this method. Here
                    // TLS is set before the data read, unlike the PROD branch.
                    TramitesMunicipales_DES.Incident_des DatosSelecionados = ConsultarDatosPatente(pm_referencia, pm_Ambiente);
                    // Same error-channel check as the PROD branch: text in NumeroPatente means the
                    // data load failed and nothing is sent.
                    if (!string.IsNullOrEmpty(DatosSelecionados.NumeroPatente))
                    {
                        objRespuesta.CodigoDevolucion = "Error: " + DatosSelecionados.NumeroPatente;
                        return objRespuesta;
                    }
                    TramitesMunicipales_DES.TramitesMunicipalesClient endPoint = new TramitesMunicipales_DES.TramitesMunicipalesClient();
                    TramitesMunicipales_DES.Resultado objResultado = endPoint.RegistroPatente(DatosSelecionados);
                    endPoint.Close();
                    objRespuesta.resultado = objResultado.DataRespuesta;
                    objRespuesta.CodigoDevolucion = objResultado.Respuesta;
                }

            }
            catch (Exception ex)
            {
                // Concatenating ex calls ex.ToString(), so the returned text holds the exception
                // type, message and stack trace, not just the message.
                objRespuesta.CodigoDevolucion = "Error: " + ex;
            }
            return objRespuesta;
        }



        /// <summary>
        /// Loads a request by reference for a non-PROD environment and builds a DES incident from
        /// it. Four stored procedures run in turn: sp_DatosMuniIxlevik for the main rows,
        /// sp_DatosUsosuelo_CVP for economic activities, sp_GetRequisitos for requirements and
        /// sp_GetRepresentantesLegales for legal representatives. The incident is built only after
        /// all four lists are filled. With no main rows, the empty incident created below is
        /// returned; with several, each row replaces the previous incident, so the last one wins.
        /// </summary>
        public TramitesMunicipales_DES.Incident_des ConsultarDatosPatente(string pm_RefBase, string pm_Ambiente)
        {

            SqlCommand sqlDatosMuniIxlevik = new SqlCommand();
            SqlCommand getRequisitos = new SqlCommand();
            SqlCommand getRepresentantesLegales = new SqlCommand();
            SqlCommand getActividadEconomica = new SqlCommand();

            // A fresh connection helper for each call, asked for connections to whatever
            // environment the caller passed in.
            cls_Conexion objConexionAmbiente = new cls_Conexion();

            // Returned unchanged when sp_DatosMuniIxlevik yields no rows. It also carries the
            // exception text when the catch runs before any incident has been built.
            TramitesMunicipales_DES.Incident_des objTramitesMunicipales_DES = new TramitesMunicipales_DES.Incident_des();

            // Holds the main request rows. The three lists that follow hold every activity,
            // requirement and representative found for the reference, and each is copied whole
            // into the incident.
            List<cls_DatosIxlevik> listDatos = new List<cls_DatosIxlevik>();
            List<TramitesMunicipales_DES.Representante_des> listRepresentantes = new List<TramitesMunicipales_DES.Representante_des>();
            List<TramitesMunicipales_DES.Requisito_des> listRequisitos = new List<TramitesMunicipales_DES.Requisito_des>();
            List<TramitesMunicipales_DES.ActividadEconomica_des> listActividadEconomica = new List<TramitesMunicipales_DES.ActividadEconomica_des>();
            try
            {
                sqlDatosMuniIxlevik.CommandType = CommandType.StoredProcedure;
                sqlDatosMuniIxlevik.CommandText = "sp_DatosMuniIxlevik";
                sqlDatosMuniIxlevik.Connection = objConexionAmbiente.m_ObtenerConexionAmbiente(pm_Ambiente);
                // Parameter names differ per procedure: @referencia here, @RefBase for activities
                // and @Referencia for the other two. All four receive the same reference value.
                sqlDatosMuniIxlevik.Parameters.Add("@referencia", SqlDbType.NVarChar).Value = pm_RefBase;

                SqlDataReader drDatos = sqlDatosMuniIxlevik.ExecuteReader();

                while (drDatos.Read())
                {
                    // Most columns go through ToString, so a NULL becomes "". Duplicado and
                    // Horizontal default to "0" instead, because they are concatenated into
                    // IdPredial. FechaInicioActividad becomes null or a yyyy-MM-dd string, and a
                    // non-DateTime value there throws InvalidCastException, which lands in the
                    // catch.
                    cls_DatosIxlevik objDatos = new cls_DatosIxlevik
                    {
                        //Pestaña Datos de la Solicitud
                        ID = drDatos["ID"].ToString(),
                        Referencia = drDatos["Referencia"].ToString(),
                        NombreComercial = drDatos["NombreComercial"].ToString(),
                        TipoSolicitante = drDatos["TipoSolicitante"].ToString(),
                        TipoIdentificacion = drDatos["TipoIdentificacion"].ToString(),
                        Identificacion = drDatos["Identificacion"].ToString(),
                        Direccion = drDatos["Direccion"].ToString(),
                        //Datos del Solicitante
                        NombreSolicitante = drDatos["NombreSolicitante"].ToString(),
                        CorreoElectronico = drDatos["CorreoElectronico"].ToString(),
                        TelefonoMovil = drDatos["TelefonoMovil"].ToString(),
                        TelefonoTrabajoHabitacion = drDatos["TelefonoTrabajoHabitacion"].ToString(),
                        Email = drDatos["Email"].ToString(),
                        //Dirección Fiscal del Solicitante
                        Provincia = drDatos["Provincia"].ToString(),
                        Canton = drDatos["Canton"].ToString(),
                        Distrito = drDatos["Distrito"].ToString(),
                        Avenida = drDatos["Avenida"].ToString(),
                        Calle = drDatos["Calle"].ToString(),
                        Edificio = drDatos["Edificio"].ToString(),
                        Piso = drDatos["Piso"].ToString(),
                        //Datos Generales de la Solicitud
                        DireccionLocalComercial = drDatos["DireccionLocalComercial"].ToString(),
                        SitioWeb = drDatos["SitioWeb"].ToString(),
                        ApartadoPostal = drDatos["ApartadoPostal"].ToString(),
                        FrentePropiedad = drDatos["FrentePropiedad"].ToString(),
                        AreaTotal = drDatos["AreaTotal"].ToString(),
                        Plano = drDatos["Plano"].ToString(),
                        Finca = drDatos["Finca"].ToString(),
                        Duplicado = drDatos["Duplicado"] != DBNull.Value ? drDatos["Duplicado"].ToString() : "0",
                        Horizontal = drDatos["Horizontal"] != DBNull.Value ? drDatos["Horizontal"].ToString() : "0",
                        Derecho = drDatos["Derecho"].ToString(),
                        NumeroExoneracion = drDatos["NumeroExoneracion"].ToString(),
                        NumeroPoliza = drDatos["NumeroPoliza"].ToString(),
                        FechaInicioActividad = drDatos["FechaInicioActividad"] == DBNull.Value
                                                 ? null
                                                 : ((DateTime)drDatos["FechaInicioActividad"]).ToString("yyyy-MM-dd"),
                        //Otros
                        NumeroEmpleados = drDatos["NumeroEmpleados"].ToString(),
                        CondicionesLocal = drDatos["CondicionesLocal"].ToString(),
                        EstimacionMensualVentas = drDatos["EstimacionMensualVentas"].ToString(),
                        Inventarios = drDatos["Inventarios"].ToString(),
                        Ubicacion = drDatos["Ubicacion"].ToString(),
                        RetirarEn = drDatos["RetirarEn"].ToString()
                    };
                    listDatos.Add(objDatos);
                }
                // Closes the connection returned for this environment once the main rows are read
                // and before the next command is prepared; the same close follows each of the four
                // queries.
                objConexionAmbiente.m_ObtenerConexionAmbiente(pm_Ambiente).Close();

                getActividadEconomica.CommandType = CommandType.StoredProcedure;
                getActividadEconomica.CommandText = "sp_DatosUsosuelo_CVP";
                getActividadEconomica.Connection = objConexionAmbiente.m_ObtenerConexionAmbiente(pm_Ambiente);

                getActividadEconomica.Parameters.Add("@RefBase", SqlDbType.NVarChar).Value = pm_RefBase;

                // drDatos is reused for each following query's reader, so only the current reader
                // is reachable through it.
                drDatos = getActividadEconomica.ExecuteReader();
                while (drDatos.Read())
                {
                    // Every activity is marked primary. Its code keeps only the part before the
                    // last dot, via Truncar: "4711.01" becomes "4711", and a code without a dot is
                    // kept whole.
                    TramitesMunicipales_DES.ActividadEconomica_des objActividadEconomica = new TramitesMunicipales_DES.ActividadEconomica_des
                    {
                        Mun_CodigoCAER = Truncar(drDatos["codigo_actividad"].ToString()),
                        Sector = drDatos["Sector"].ToString(),
                        SubSector = drDatos["Subsector"].ToString(),
                        Actividad = drDatos["NombreActividad"].ToString(),
                        EsActividadPrimaria = true
                    };
                    listActividadEconomica.Add(objActividadEconomica);
                }
                objConexionAmbiente.m_ObtenerConexionAmbiente(pm_Ambiente).Close();

                getRequisitos.CommandType = CommandType.StoredProcedure;
                getRequisitos.CommandText = "sp_GetRequisitos";      
                getRequisitos.Connection = objConexionAmbiente.m_ObtenerConexionAmbiente(pm_Ambiente);

                getRequisitos.Parameters.Add("@Referencia", SqlDbType.NVarChar).Value = pm_RefBase;

                drDatos = getRequisitos.ExecuteReader();
                while (drDatos.Read())
                {
                    // Only whether Imagen is NULL matters here: any value gives Integrado "si" and
                    // NULL gives "no". The image content itself is not copied.
                    object pm_Integrado = drDatos["Imagen"];
                    // Nombre stays null for a NULL column, whereas other columns become "".
                    // Referencia and Ambiente repeat this method's inputs, not database values.
                    TramitesMunicipales_DES.Requisito_des objRequisitos = new TramitesMunicipales_DES.Requisito_des
                    {
                        RequisitoID = (drDatos["RequisitoID"].ToString()),
                        Nombre = (drDatos["Nombre"] == DBNull.Value) ? null : (drDatos["Nombre"].ToString()),
                        Referencia = pm_RefBase,
                        Ambiente = pm_Ambiente,
                        Integrado = pm_Integrado != DBNull.Value ? "si" : "no"
                    };
                    listRequisitos.Add(objRequisitos);
                }
                objConexionAmbiente.m_ObtenerConexionAmbiente(pm_Ambiente).Close();

                getRepresentantesLegales.CommandType = CommandType.StoredProcedure;
                getRepresentantesLegales.CommandText = "sp_GetRepresentantesLegales";
                getRepresentantesLegales.Connection = objConexionAmbiente.m_ObtenerConexionAmbiente(pm_Ambiente);

                getRepresentantesLegales.Parameters.Add("@Referencia", SqlDbType.NVarChar).Value = pm_RefBase;

                drDatos = getRepresentantesLegales.ExecuteReader();
                while (drDatos.Read())
                {
                    // TipoRepresentante is filled from the TipoIdentificacion column, like
                    // TipoIdentificacion itself. TipoPersona is fixed to "F" and
                    // TelefonoTrabajoHabitacion to "0" for every representative.
                    TramitesMunicipales_DES.Representante_des objRepresentantes = new TramitesMunicipales_DES.Representante_des
                    {                       
         
                        TipoRepresentante = drDatos["TipoIdentificacion"].ToString(),
                        TipoPersona = "F",
                        TipoIdentificacion = drDatos["TipoIdentificacion"].ToString(),
                        Identificacion = drDatos["Identificacion"].ToString(),
                        NombreCompleto = drDatos["NombreRepresentante"].ToString(),
                        CorreoElectronico = drDatos["CorreoElectronico"].ToString(),
                        TelefonoMovil = drDatos["Telefono"].ToString(),
                        TelefonoTrabajoHabitacion = "0",
                        Provincia = drDatos["Provincia"].ToString(),
                        Canton = drDatos["Canton"].ToString(),
                        Distrito = drDatos["Distrito"].ToString(),
                        DireccionFiscal = drDatos["Direccion"].ToString(),
                    };
                    listRepresentantes.Add(objRepresentantes);
                }
                objConexionAmbiente.m_ObtenerConexionAmbiente(pm_Ambiente).Close();                

                // One incident is built per main row, but the variable is overwritten on each
                // pass, so only the incident from the last row is returned.
                foreach (cls_DatosIxlevik INFO in listDatos)
                {
                    // IncidentId and NumeroPatente start as "", and that empty NumeroPatente is
                    // what m_RegistroPatente reads as success. Each built incident gets arrays of
                    // all requirements, activities and representatives. IdPredial comes from
                    // ObtenerIDPredial, and Derecho is forced to three characters ("7" becomes
                    // "007"). The contributor and obligation flags and ParaRetirarEn are fixed
                    // values, whatever the database holds.
                    objTramitesMunicipales_DES = new TramitesMunicipales_DES.Incident_des                    
                    {
                        //Atributos del incidente.
                        IncidentId = "",
                        NumeroPatente = "",

                        //Requisitos
                        Requisitos = listRequisitos.ToArray(),

                        //Actividades Economicas
                        ActividadesEconomicas = listActividadEconomica.ToArray(),

                        Solicitante = new TramitesMunicipales_DES.Solicitante_des
                        {
                            //Datos del solicitante.
                            TipoPersona = INFO.TipoSolicitante,
                            TipoIdentificacion = INFO.TipoIdentificacion,
                            Identificacion = INFO.Identificacion,                         
                            NombreRazonSocial = INFO.NombreSolicitante,
                            CorreoElectronico = INFO.CorreoElectronico,
                            TelefonoMovil = INFO.TelefonoMovil,
                            TelefonoTrabajoHabitacion = INFO.TelefonoTrabajoHabitacion,
                            Provincia = INFO.Provincia,
                            Canton = INFO.Canton,
                            Distrito = INFO.Distrito,
                            DireccionFiscal = INFO.Direccion,

                           //Datos de los representantes
                           Representantes = listRepresentantes.ToArray()

                        },

                        //Dirección Física
                        Provincia = INFO.Provincia,
                        Canton = INFO.Canton,
                        Distrito = INFO.Distrito,
                        //Tipo de solicitud y datos de la misma.
                        NumeroFinca = INFO.Finca,
                        Duplicado = INFO.Duplicado,
                        Horizontal = INFO.Horizontal,
                        IdPredial = ObtenerIDPredial(INFO.Distrito, INFO.Finca, INFO.Duplicado, INFO.Horizontal),

                        //Derecho predial
                        Derecho = CerosIzquierda(INFO.Derecho, 3),

                        //Tipo de persona
                        TipoPersona = INFO.TipoSolicitante,

                        NumeroIdentificacion = INFO.Identificacion,
                        NombreComercial = INFO.NombreComercial,
                        TipoContribuyenteAnteCaja = "1",
                        AlDiaObligacionesMunicipales = true,
                        AlDiaFODESAF = "1",
                        PoseePolizaRiesgoTrabajo = "1",
                        NumeroPolizaRiesgoTrabajo = INFO.NumeroPoliza,                       
                        ParaRetirarEn = "0"
                    };
                }
            }
            catch (Exception ex)
            {
                // Closes the connection attached to the first command, if it has one, before the
                // error is returned.
                sqlDatosMuniIxlevik.Connection?.Close();
                // Puts the full exception text into NumeroPatente so that the caller's non-empty
                // check stops the registration. If an incident was already built, that incident
                // carries the text.
                objTramitesMunicipales_DES.NumeroPatente = ex.ToString();
                return objTramitesMunicipales_DES;
            }
            // Returns the incident from the last main row, or the initial empty incident when
            // there were no rows.
            return objTramitesMunicipales_DES;
        }



        //Webmethod para ambiente produccion
        [WebMethod]
        public TramitesMunicipales_PROD.Incident ConsultarDatos_PROD(string pm_RefBase, string pm_UserToken, string pm_PassToken)
        {
            // PROD counterpart of ConsultarDatosPatente, exposed as a web method. It validates the
            // token first, then runs the same four stored procedures through the shared
            // objConexion field against the PROD connection and builds a PROD incident by the same
            // rules. The environment is fixed here, so the Ambiente written into each requirement
            // is always "PROD".
            string Ambiente = "PROD";
            SqlCommand sqlDatosMuniIxlevik = new SqlCommand();
            SqlCommand getRequisitos = new SqlCommand();
            SqlCommand getRepresentantesLegales = new SqlCommand();
            SqlCommand getActividadEconomica = new SqlCommand();

            // Returned unchanged when there are no main rows. It also carries the token error or
            // exception text in NumeroPatente.
            TramitesMunicipales_PROD.Incident objTramitesMunicipales = new TramitesMunicipales_PROD.Incident();

            List<cls_DatosIxlevik> listDatos = new List<cls_DatosIxlevik>();
            List<TramitesMunicipales_PROD.Representante> listRepresentantes = new List<TramitesMunicipales_PROD.Representante>();
            List<TramitesMunicipales_PROD.Requisito> listRequisitos = new List<TramitesMunicipales_PROD.Requisito>();
            List<TramitesMunicipales_PROD.ActividadEconomica> listActividadEconomica = new List<TramitesMunicipales_PROD.ActividadEconomica>();
            try
            {
                //Validacion de Token
                var Token = m_ObtenerToken(Ambiente, pm_UserToken, pm_PassToken);
                // On a failed check no query runs; the error text goes where m_RegistroPatente
                // looks for it.
                if (!m_ValidarToken(Ambiente, Token))
                {
                    // The "Error: " prefix matches the CodigoDevolucion errors returned elsewhere,
                    // so the text can be passed on unchanged by m_RegistroPatente.
                    objTramitesMunicipales.NumeroPatente = "Error: Token no válido";
                    return objTramitesMunicipales;
                }
                //Fin del proceso de validacion

                sqlDatosMuniIxlevik.CommandType = CommandType.StoredProcedure;
                sqlDatosMuniIxlevik.CommandText = "sp_DatosMuniIxlevik";
                // Uses the shared objConexion field rather than a per-call helper; the connection
                // is requested for "PROD".
                sqlDatosMuniIxlevik.Connection = objConexion.m_ObtenerConexionAmbiente(Ambiente);

                sqlDatosMuniIxlevik.Parameters.Add("@referencia", SqlDbType.NVarChar).Value = pm_RefBase;

                SqlDataReader drDatos = sqlDatosMuniIxlevik.ExecuteReader();

                while (drDatos.Read())
                {
                    // Same column rules as the DES variant: NULL becomes "", Duplicado and
                    // Horizontal fall back to "0", and the start date is formatted as yyyy-MM-dd
                    // or left null.
                    cls_DatosIxlevik objDatos = new cls_DatosIxlevik
                    {
                        //Pestaña Datos de la Solicitud
                        ID = drDatos["ID"].ToString(),
                        Referencia = drDatos["Referencia"].ToString(),
                        NombreComercial = drDatos["NombreComercial"].ToString(),
                        TipoSolicitante = drDatos["TipoSolicitante"].ToString(),
                        TipoIdentificacion = drDatos["TipoIdentificacion"].ToString(),
                        Identificacion = drDatos["Identificacion"].ToString(),
                        Direccion = drDatos["Direccion"].ToString(),
                        //Datos del Solicitante
                        NombreSolicitante = drDatos["NombreSolicitante"].ToString(),
                        CorreoElectronico = drDatos["CorreoElectronico"].ToString(),
                        TelefonoMovil = drDatos["TelefonoMovil"].ToString(),
                        TelefonoTrabajoHabitacion = drDatos["TelefonoTrabajoHabitacion"].ToString(),
                        Email = drDatos["Email"].ToString(),
                        //Dirección Fiscal del Solicitante
                        Provincia = drDatos["Provincia"].ToString(),
                        Canton = drDatos["Canton"].ToString(),
                        Distrito = drDatos["Distrito"].ToString(),
                        Avenida = drDatos["Avenida"].ToString(),
                        Calle = drDatos["Calle"].ToString(),
                        Edificio = drDatos["Edificio"].ToString(),
                        Piso = drDatos["Piso"].ToString(),
                        //Datos Generales de la Solicitud
                        DireccionLocalComercial = drDatos["DireccionLocalComercial"].ToString(),
                        SitioWeb = drDatos["SitioWeb"].ToString(),
                        ApartadoPostal = drDatos["ApartadoPostal"].ToString(),
                        FrentePropiedad = drDatos["FrentePropiedad"].ToString(),
                        AreaTotal = drDatos["AreaTotal"].ToString(),
                        Plano = drDatos["Plano"].ToString(),
                        Finca = drDatos["Finca"].ToString(),
                        Duplicado = drDatos["Duplicado"] != DBNull.Value ? drDatos["Duplicado"].ToString() : "0",
                        Horizontal = drDatos["Horizontal"] != DBNull.Value ? drDatos["Horizontal"].ToString() : "0",
                        Derecho = drDatos["Derecho"].ToString(),
                        NumeroExoneracion = drDatos["NumeroExoneracion"].ToString(),
                        NumeroPoliza = drDatos["NumeroPoliza"].ToString(),
                        FechaInicioActividad = drDatos["FechaInicioActividad"] == DBNull.Value
                                                 ? null
                                                 : ((DateTime)drDatos["FechaInicioActividad"]).ToString("yyyy-MM-dd"),
                        //Otros
                        NumeroEmpleados = drDatos["NumeroEmpleados"].ToString(),
                        CondicionesLocal = drDatos["CondicionesLocal"].ToString(),
                        EstimacionMensualVentas = drDatos["EstimacionMensualVentas"].ToString(),
                        Inventarios = drDatos["Inventarios"].ToString(),
                        Ubicacion = drDatos["Ubicacion"].ToString(),
                        RetirarEn = drDatos["RetirarEn"].ToString()
                    };
                    listDatos.Add(objDatos);
                }
                // As in the DES variant, the connection returned for the environment is closed
                // after each query, before the next command is set up.
                objConexion.m_ObtenerConexionAmbiente(Ambiente).Close();



                getActividadEconomica.CommandType = CommandType.StoredProcedure;
                getActividadEconomica.CommandText = "sp_DatosUsosuelo_CVP";
                getActividadEconomica.Connection = objConexion.m_ObtenerConexionAmbiente(Ambiente);

                getActividadEconomica.Parameters.Add("@RefBase", SqlDbType.NVarChar).Value = pm_RefBase;

                drDatos = getActividadEconomica.ExecuteReader();

                while (drDatos.Read())
                {
                    // Every activity is marked primary, and its code is cut at the last dot by
                    // Truncar.
                    TramitesMunicipales_PROD.ActividadEconomica objActividadEconomica = new TramitesMunicipales_PROD.ActividadEconomica
                    {
                        Mun_CodigoCAER = Truncar(drDatos["codigo_actividad"].ToString()),
                        Sector = drDatos["Sector"].ToString(),
                        SubSector = drDatos["Subsector"].ToString(),
                        Actividad = drDatos["NombreActividad"].ToString(),
                        EsActividadPrimaria = true
                    };
                    listActividadEconomica.Add(objActividadEconomica);
                }
                objConexion.m_ObtenerConexionAmbiente(Ambiente).Close();



                getRequisitos.CommandType = CommandType.StoredProcedure;                
                getRequisitos.CommandText = "sp_GetRequisitos";              
                getRequisitos.Connection = objConexion.m_ObtenerConexionAmbiente(Ambiente);

                getRequisitos.Parameters.Add("@Referencia", SqlDbType.NVarChar).Value = pm_RefBase;

                drDatos = getRequisitos.ExecuteReader();
                while (drDatos.Read())
                {
                    // Only the NULL state of Imagen decides Integrado: "si" when present, "no"
                    // when NULL.
                    object pm_Integrado = drDatos["Imagen"];
                    TramitesMunicipales_PROD.Requisito objRequisitos = new TramitesMunicipales_PROD.Requisito
                    {
                        RequisitoID = (drDatos["RequisitoID"].ToString()),
                        Nombre = (drDatos["Nombre"] == DBNull.Value) ? null : (drDatos["Nombre"].ToString()),
                        Referencia = pm_RefBase,
                        Ambiente = Ambiente,
                        Integrado = pm_Integrado != DBNull.Value ? "si" : "no"
                    };
                    listRequisitos.Add(objRequisitos);
                }
                objConexion.m_ObtenerConexionAmbiente(Ambiente).Close();



                getRepresentantesLegales.CommandType = CommandType.StoredProcedure;
                getRepresentantesLegales.CommandText = "sp_GetRepresentantesLegales";
                getRepresentantesLegales.Connection = objConexion.m_ObtenerConexionAmbiente(Ambiente);

                getRepresentantesLegales.Parameters.Add("@Referencia", SqlDbType.NVarChar).Value = pm_RefBase;

                drDatos = getRepresentantesLegales.ExecuteReader();
                while (drDatos.Read())
                {
                    // Same fixed values as the DES variant: TipoPersona "F",
                    // TelefonoTrabajoHabitacion "0", and TipoRepresentante taken from the
                    // identification-type column.
                    TramitesMunicipales_PROD.Representante objRepresentantes = new TramitesMunicipales_PROD.Representante
                    {
                        TipoRepresentante = drDatos["TipoIdentificacion"].ToString(),
                        TipoPersona = "F",
                        TipoIdentificacion = drDatos["TipoIdentificacion"].ToString(),
                        Identificacion = drDatos["Identificacion"].ToString(),
                        NombreCompleto = drDatos["NombreRepresentante"].ToString(),
                        CorreoElectronico = drDatos["CorreoElectronico"].ToString(),
                        TelefonoMovil = drDatos["Telefono"].ToString(),
                        TelefonoTrabajoHabitacion = "0",
                        Provincia = drDatos["Provincia"].ToString(),
                        Canton = drDatos["Canton"].ToString(),
                        Distrito = drDatos["Distrito"].ToString(),
                        DireccionFiscal = drDatos["Direccion"].ToString(),
                    };
                    listRepresentantes.Add(objRepresentantes);
                }
                objConexion.m_ObtenerConexionAmbiente(Ambiente).Close();



                // As in the DES variant, each main row replaces the previous incident, so the last
                // row decides the result.
                foreach (cls_DatosIxlevik INFO in listDatos)
                {
                    // NumeroPatente "" marks success for the caller. IdPredial, Derecho and the
                    // fixed flags are derived exactly as in ConsultarDatosPatente, so a change to
                    // one builder likely needs the same change in the other.
                    objTramitesMunicipales = new TramitesMunicipales_PROD.Incident
                    {
                        //Atributos del incidente.
                        IncidentId = "",
                        NumeroPatente = "",

                        //Requisitos
                        Requisitos = listRequisitos.ToArray(),

                        //Actividades Economicas
                        ActividadesEconomicas = listActividadEconomica.ToArray(),

                        Solicitante = new TramitesMunicipales_PROD.Solicitante
                        {
                            //Datos del solicitante.
                            TipoPersona = INFO.TipoSolicitante,
                            TipoIdentificacion = INFO.TipoIdentificacion,
                            Identificacion = INFO.Identificacion,                         
                            NombreRazonSocial = INFO.NombreSolicitante,
                            CorreoElectronico = INFO.CorreoElectronico,
                            TelefonoMovil = INFO.TelefonoMovil,
                            TelefonoTrabajoHabitacion = INFO.TelefonoTrabajoHabitacion,
                            Provincia = INFO.Provincia,
                            Canton = INFO.Canton,
                            Distrito = INFO.Distrito,
                            DireccionFiscal = INFO.Direccion,

                           //Datos de los representantes
                           Representantes = listRepresentantes.ToArray()

                        },

                        //Dirección Física
                        Provincia = INFO.Provincia,
                        Canton = INFO.Canton,
                        Distrito = INFO.Distrito,

                        //Tipo de solicitud y datos de la misma.
                        NumeroFinca = INFO.Finca,
                        Duplicado = INFO.Duplicado,
                        Horizontal = INFO.Horizontal,
                        IdPredial = ObtenerIDPredial(INFO.Distrito, INFO.Finca, INFO.Duplicado, INFO.Horizontal),

                        //Derecho predial
                        Derecho = CerosIzquierda(INFO.Derecho, 3),

                        //Tipo de persona
                        TipoPersona = INFO.TipoSolicitante,

                        NumeroIdentificacion = INFO.Identificacion,
                        NombreComercial = INFO.NombreComercial,
                        TipoContribuyenteAnteCaja = "1",
                        AlDiaObligacionesMunicipales = true,
                        AlDiaFODESAF = "1",
                        PoseePolizaRiesgoTrabajo = "1",
                        NumeroPolizaRiesgoTrabajo = INFO.NumeroPoliza,  
                        ParaRetirarEn = "0"
                    };
                }
            }
            catch (Exception ex)
            {
                // Closes the connection attached to the first command, if any, before reporting
                // the failure.
                sqlDatosMuniIxlevik.Connection?.Close();
                // Exception text in NumeroPatente makes m_RegistroPatente return it as an error
                // instead of sending the incident.
                objTramitesMunicipales.NumeroPatente = ex.ToString();
                return objTramitesMunicipales;
            }
            return objTramitesMunicipales;
        }


        /// <summary>
        /// Queries the remote status of a tramite by id and copies Estado, Comentarios, Patente,
        /// Error and Documento into a cls_GetEstado. When a non-empty document comes back, it is
        /// attached in Aura to the process found for pm_Referencia, and Aura's reply becomes
        /// CodigoDevolucion. Otherwise Contenido is cleared and CodigoDevolucion is "Sin
        /// documento". pm_Referencia is used only for the Aura lookup and the file name.
        /// </summary>
        [WebMethod]
        public cls_GetEstado m_ConsultarEstadoTramite(string pm_IdTramite, string pm_Ambiente, string pm_UserToken, string pm_PassToken, string pm_Referencia)
        {
            //Se inicializan Variables.
            cls_GetEstado objGetEstadoWeb = new cls_GetEstado();
            // The text fields start as "" rather than null, so a response returned early, for
            // example after a token failure, carries empty strings in them.
            objGetEstadoWeb.Estado = "";
            objGetEstadoWeb.Comentarios = "";
            objGetEstadoWeb.Patente = "";
            objGetEstadoWeb.Error = "";
            objGetEstadoWeb.CodigoDevolucion = "";

            // Passed unchanged as the document-type argument of m_IntegrarDocumentos in both
            // environment branches.
            int CodigoTipoDocumento = 17147; //El tipo de documento en Aura debe existir para la integracion resolucion y debe ser configurado en el callejero. Debe existir para cada traduccion de municipalidad.
            try
            {
                //Validacion de Token
                var Token = m_ObtenerToken(pm_Ambiente, pm_UserToken, pm_PassToken);
                // A failed check returns before any remote call, with only CodigoDevolucion set.
                if (!m_ValidarToken(pm_Ambiente, Token))
                {
                    objGetEstadoWeb.CodigoDevolucion = "Error: Token no válido";
                    return objGetEstadoWeb;
                }
                //Fin de la Validacion

                if (pm_Ambiente == "PROD")
                {

                    ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
                    TramitesMunicipales_PROD.TramitesMunicipalesClient endPoint = new TramitesMunicipales_PROD.TramitesMunicipalesClient();
                    // pm_IdTramite is passed as-is; the reply's fields are copied below even when
                    // its Error field is filled.
                    TramitesMunicipales_PROD.ResultadoEstado ObjRespuesta = endPoint.GetEstadoTramite(pm_IdTramite);
                    endPoint.Close();
                    objGetEstadoWeb.Estado = ObjRespuesta.Estado;
                    objGetEstadoWeb.Comentarios = ObjRespuesta.Comentarios;
                    objGetEstadoWeb.Patente = ObjRespuesta.Patente;
                    objGetEstadoWeb.Error = ObjRespuesta.Error;
                    objGetEstadoWeb.Contenido = ObjRespuesta.Documento;

                    // A null or zero-length document skips Aura entirely and goes to the "Sin
                    // documento" branch.
                    if (ObjRespuesta.Documento != null && ObjRespuesta.Documento.Length != 0)
                    {
                        //Obtenemos los datos de aura 
                        string pm_Nombre = objGetEstadoWeb.Estado + "_" + pm_Referencia + ".pdf";
                        // The file name joins the status and the reference, for example Estado
                        // "E1" and reference "R9" give "E1_R9.pdf". m_DatosProceso finds the Aura
                        // process for this environment and reference, and its IdProceso is where
                        // the file is attached.
                        cls_DatosProceso ObjDatoProceso = Aura.m_DatosProceso(pm_Ambiente, pm_Referencia);
                        // CodigoDevolucion holds whatever m_IntegrarDocumentos returns, so the
                        // outcome is reported in Aura's terms, not the remote service's.
                        objGetEstadoWeb.CodigoDevolucion = Aura.m_IntegrarDocumentos(ObjDatoProceso.IdProceso, pm_Ambiente, objGetEstadoWeb.Contenido, pm_Nombre, CodigoTipoDocumento);  // Enviar a Aura
                    }
                    else
                    {
                        // Clearing Contenido turns a zero-length array into null, so both
                        // no-document cases return the same shape.
                        objGetEstadoWeb.Contenido = null;
                        objGetEstadoWeb.CodigoDevolucion = "Sin documento";
                    }



                }
                else
                {
                    // Mirrors the PROD branch with the DES client; Aura receives pm_Ambiente, so
                    // the document goes to the matching environment there too.
                    ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
                    TramitesMunicipales_DES.TramitesMunicipalesClient endPoint = new TramitesMunicipales_DES.TramitesMunicipalesClient();
                    TramitesMunicipales_DES.ResultadoEstado ObjRespuesta = endPoint.GetEstadoTramite(pm_IdTramite);
                    endPoint.Close();
                    objGetEstadoWeb.Estado = ObjRespuesta.Estado;
                    objGetEstadoWeb.Comentarios = ObjRespuesta.Comentarios;
                    objGetEstadoWeb.Patente = ObjRespuesta.Patente;
                    objGetEstadoWeb.Error = ObjRespuesta.Error;
                    objGetEstadoWeb.Contenido = ObjRespuesta.Documento;

                    if (ObjRespuesta.Documento != null && ObjRespuesta.Documento.Length != 0)
                    {
                        //Obtenemos los datos de aura 
                        string pm_Nombre = objGetEstadoWeb.Estado + "_" + pm_Referencia + ".pdf";
                        cls_DatosProceso ObjDatoProceso = Aura.m_DatosProceso(pm_Ambiente, pm_Referencia);
                        objGetEstadoWeb.CodigoDevolucion = Aura.m_IntegrarDocumentos(ObjDatoProceso.IdProceso, pm_Ambiente, objGetEstadoWeb.Contenido, pm_Nombre, CodigoTipoDocumento);  // Enviar a Aura
                    }
                    else
                    {
                        objGetEstadoWeb.Contenido = null;
                        objGetEstadoWeb.CodigoDevolucion = "Sin documento";
                    }

                }
            }
            catch (Exception ex)
            {
                // Any exception, from the remote call or from Aura, ends up here; the fields
                // already copied keep their values.
                objGetEstadoWeb.CodigoDevolucion = "Error: " + ex;
            }
            return objGetEstadoWeb;
        }

        /// <summary>
        /// Asks the remote service for the up-to-date certificate of an identifier. When Respuesta
        /// is "OK", DataRespuesta is JSON and becomes the returned object. Any other answer is
        /// reported through CodigoDevolucion and AlDia.
        /// </summary>
        [WebMethod]
        public cls_RespuestaMorosidad m_ConsultarConstanciaAlDia(string pm_Identificador, string pm_Ambiente, string pm_UserToken, string pm_PassToken)
        {
            // Replaced entirely on the "OK" path, so values set on this instance before that point
            // are not kept.
            cls_RespuestaMorosidad objRespuesta = new cls_RespuestaMorosidad();
            try
            {

                //Validacion de Token
                var Token = m_ObtenerToken(pm_Ambiente, pm_UserToken, pm_PassToken);
                // A failed token check returns before the remote service is called.
                if (!m_ValidarToken(pm_Ambiente, Token))
                {
                    objRespuesta.CodigoDevolucion = "Error: Token no válido";
                    return objRespuesta;
                }
                //Fin del proceso de validacion

                if (pm_Ambiente == "PROD")
                {
                    ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
                    TramitesMunicipales_PROD.TramitesMunicipalesClient endPoint = new TramitesMunicipales_PROD.TramitesMunicipalesClient();
                    TramitesMunicipales_PROD.Resultado objResultado = endPoint.ConstanciaAlDia(pm_Identificador);
                    endPoint.Close();
                    // The comparison is exact and case-sensitive, so "ok" takes the error branch.
                    if (objResultado.Respuesta == "OK")
                    {
                        // Json.NET fills the new object from matching JSON property names,
                        // matching case-insensitively by default. CodigoDevolucion is then
                        // overwritten with "OK".
                        objRespuesta = JsonConvert.DeserializeObject<cls_RespuestaMorosidad>(objResultado.DataRespuesta);
                        objRespuesta.CodigoDevolucion = objResultado.Respuesta;
                    }
                    else
                    {
                        // The two remote fields are swapped into different slots: a non-OK
                        // Respuesta R with payload P gives CodigoDevolucion P and AlDia R.
                        objRespuesta.CodigoDevolucion = objResultado.DataRespuesta;
                        objRespuesta.AlDia = objResultado.Respuesta;
                    }                   
                }
                else
                {
                    ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
                    TramitesMunicipales_DES.TramitesMunicipalesClient endPoint = new TramitesMunicipales_DES.TramitesMunicipalesClient();
                    TramitesMunicipales_DES.Resultado objResultado = endPoint.ConstanciaAlDia(pm_Identificador);
                    endPoint.Close();
                    if (objResultado.Respuesta == "OK")
                    {
                        // Same deserialization as in PROD; the new object replaces the one created
                        // at the start of the method.
                        objRespuesta = JsonConvert.DeserializeObject<cls_RespuestaMorosidad>(objResultado.DataRespuesta);
                        objRespuesta.CodigoDevolucion = objResultado.Respuesta;
                    }
                    else
                    {
                        objRespuesta.CodigoDevolucion = objResultado.DataRespuesta;
                        objRespuesta.AlDia = objResultado.Respuesta;
                    }
                }

            }
            catch (Exception ex)
            {
                // "Error: " plus the full exception text, including the stack trace.
                objRespuesta.CodigoDevolucion = "Error: " + ex;
            }
            return objRespuesta;
        }


        /// <summary>
        /// Fetches catalog "5" from the remote service, without a token check, and turns each entry
        /// into a cls_Requisitos_bandera with a short code from CodNombre. A non-OK reply leaves
        /// the list empty. This web method has no try/catch, so an exception from the client or
        /// from JSON parsing reaches the SOAP caller as a fault.
        /// </summary>
        [WebMethod]
        public List<cls_Requisitos_bandera> m_ObtenerListaRequisitos(string pm_Ambiente )
        {
            List<cls_Requisitos_bandera> listRequisitos = new List<cls_Requisitos_bandera>();
            // Stays empty unless the reply is "OK", so the loop below adds nothing on any other
            // answer.
            List<cls_Catalogo> lstRequisito = new List<cls_Catalogo>();
            if (pm_Ambiente == "PROD")
            {
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
                TramitesMunicipales_PROD.TramitesMunicipalesClient endPoint = new TramitesMunicipales_PROD.TramitesMunicipalesClient();
                TramitesMunicipales_PROD.Resultado objResultado = endPoint.ObtenerCatalogo("5");
                endPoint.Close();
                // Only an exact "OK" leads to deserializing DataRespuesta.
                if (objResultado.Respuesta == "OK")
                {
                    lstRequisito = JsonConvert.DeserializeObject<List<cls_Catalogo>>(objResultado.DataRespuesta);
                }
                foreach (cls_Catalogo item in lstRequisito)
                {
                    // RequisitoID and Nombre come from the catalog's Codigo and Descripcion; Cod
                    // depends on Descripcion matching CodNombre's text exactly.
                    listRequisitos.Add(new cls_Requisitos_bandera {  
                        RequisitoID = item.Codigo,
                        Nombre = item.Descripcion,
                        Cod = CodNombre(item.Descripcion)
                    });
                }
                
            }
            else
            {
                
                    // Same steps as the PROD branch with the DES client.
                    ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
                    TramitesMunicipales_DES.TramitesMunicipalesClient endPoint = new TramitesMunicipales_DES.TramitesMunicipalesClient();
                    TramitesMunicipales_DES.Resultado objResultado = endPoint.ObtenerCatalogo("5");
                    endPoint.Close();
                    if (objResultado.Respuesta == "OK")
                    {
                        lstRequisito = JsonConvert.DeserializeObject<List<cls_Catalogo>>(objResultado.DataRespuesta);
                    }
                    foreach (cls_Catalogo item in lstRequisito)
                    {
                        listRequisitos.Add(new cls_Requisitos_bandera
                        {
                            RequisitoID = item.Codigo,
                            Nombre = item.Descripcion,
                            Cod = CodNombre(item.Descripcion)
                        });
                    }                
            }            
            // Entries keep the order of the catalog JSON.
            return listRequisitos;
        }

        /// <summary>
        /// Maps a requirement description to a short code by exact string match, so case, accents
        /// and spacing must match the case labels. For example "Uso de Suelo" gives "UsoSuelo",
        /// while "uso de suelo" gives "NA".
        /// </summary>
        public string CodNombre(string nombre)
        {
            switch (nombre)
            {
                case "Documento de Identidad o personería juridica":
                    return "Cedula";
            case "Permiso Sanitario de Funcionamiento (P.S.F.)":
                    return "PSF";
                case "Póliza de Riesgos del Trabajo":
                    return "INS";
                case "Autorización, licencia, o exoneración de uso e repertorio musical emitido por ACAM":
                    return "ACAM";
                case "Uso de Suelo":
                    return "UsoSuelo";
            case "Inscripción ante la Dirección General de Tributación":
                return "Tributacion";
            case "Estar al dia con los tributos y precios municipales incluidos arreglos pago":
                return "pago";
            case "Formulario de solicitud del trámite":
                return "resumen";
            case "Estar al día con el pago de obligaciones con Caja Costarricense del Seguro Social":
                return "CCSS";
            case "Estar al día con las obligaciones ante FODESAF":
                return "FODESAF";
            // Any text not listed, including a null description, falls through to "NA".
            default:
                    return "NA";
            }
        }

        /// <summary>
        /// Builds the predial identifier as "301", then a two-digit district code, then the farm
        /// number forced to seven characters, then Duplicado and Horizontal appended unchanged. For
        /// example "CARMEN", "1234", "0", "0" gives "301" + "03" + "0001234" + "0" + "0" =
        /// "30103000123400". Multi-character Duplicado or Horizontal values make the result longer.
        /// </summary>
        public string ObtenerIDPredial (string pm_Distrito, string pm_Finca, string pm_Duplicado, string pm_Horizontal)
        {          

            // Two district codes appear under two names each, so either spelling gives the same
            // code; the lookup is ordinal and case-sensitive.
            Dictionary<string, string> distritos = new Dictionary<string, string>
                                        {
                                            { "ORIENTAL", "01" },
                                            { "OCCIDENTAL", "02" },
                                            { "CARMEN", "03" },
                                            { "SAN NICOLÁS", "04" },
                                            { "AGUACALIENTE o SAN FRANCISCO", "05" },
                                            { "SAN FRANCISCO", "05" },
                                            { "GUADALUPE o ARENILLA", "06" },
                                            { "ARENILLA", "06" },
                                            { "CORRALILLO", "07" },
                                            { "TIERRA BLANCA", "08" },
                                            { "DULCE NOMBRE", "09" },
                                            { "LLANO GRANDE", "10" },
                                            { "QUEBRADILLA", "11" },
                                        };

            // Pads or trims the farm number to seven characters: "1234" becomes "0001234" and
            // "123456789" becomes "3456789".
            pm_Finca = CerosIzquierda(pm_Finca, 7);
            string idDistrito;
            if (distritos.TryGetValue(pm_Distrito, out string value))
            {
                idDistrito = value;
            }
            else
            {
                // A district name not in the table, including one in different case, gives "00"
                // instead of failing.
                idDistrito = "00";
            }

            string idpredial = "301" + idDistrito + pm_Finca + pm_Duplicado + pm_Horizontal;

            return idpredial;

        }
        /// <summary>
        /// Forces a string to exactly minLength characters, either padding with leading zeros or
        /// keeping the rightmost characters. A null input throws on the Length check; the data
        /// methods pass ToString results, which are never null.
        /// </summary>
        private static string CerosIzquierda(string input, int minLength)
        {
            if (input.Length < minLength)
            {
                return input.PadLeft(minLength, '0');
            }
            else if (input.Length > minLength)
            {
                // Keeps the last minLength characters, for example "12345" with 3 gives "345".
                return input.Substring(input.Length - minLength); // Recorta los últimos caracteres
            }
            else
            {
                return input;
            }
        }

        /// <summary>
        /// Returns the text before the last dot, so "1.2.3" gives "1.2" and "4711" is returned
        /// unchanged. A null code throws on LastIndexOf.
        /// </summary>
        public string Truncar(string codigo)
        {
            int lastDotIndex = codigo.LastIndexOf('.');
            if (lastDotIndex != -1)
            {
                return codigo.Substring(0, lastDotIndex);
            }
            return codigo; // Retorna el código original si no se encuentra ningún punto
        }

        /// <summary>
        /// Gets a token from cls_Token.m_Api_ObtenerToken and waits for it. Failures come back as
        /// "Error: " plus the exception text instead of being thrown, so callers rely on
        /// m_ValidarToken to reject them.
        /// </summary>
        public string m_ObtenerToken(string pm_Ambiente, string pm_Usuario, string pm_Clave)
        {
            cls_Token objToken = new cls_Token();
            try
            {
                // For PROD only, a call with user "56" and this key is made as user "191" with a
                // different key; every other combination is passed on unchanged.
                if(pm_Ambiente == "PROD" && pm_Usuario == "56" && pm_Clave == "<CLAVE_SERVICIO>")
                {
                    pm_Usuario = "191";
                    pm_Clave = "<CLAVE_VUI>";
                }
                // Task.Run followed by Wait blocks the request thread until the token call ends.
                // An exception inside arrives wrapped in AggregateException and is caught below.
                var task = Task.Run(() => objToken.m_Api_ObtenerToken(pm_Ambiente, pm_Usuario, pm_Clave));
                task.Wait();
                return task.Result;
            }
            catch (Exception e)
            {
                return "Error: " + e;
            }
        }

        /// <summary>
        /// Asks cls_Token whether the token is valid for the environment and waits for the answer.
        /// Any exception counts as invalid, so the request is rejected rather than failing.
        /// </summary>
        public Boolean m_ValidarToken(string pm_Ambiente, string pm_Token)
        {
            cls_Token objToken = new cls_Token();
            try
            {
                var task = Task.Run(() => objToken.m_ValidarToken(pm_Ambiente, pm_Token));
                task.Wait();
                return task.Result;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Same body as m_ValidarToken: it waits on cls_Token.m_ValidarToken and reports false on
        /// any exception.
        /// </summary>
        public Boolean m_ValidarToken_Metodos(string pm_Ambiente, string pm_Token)
        {
            cls_Token objToken = new cls_Token();
            try
            {
                var task = Task.Run(() => objToken.m_ValidarToken(pm_Ambiente, pm_Token));
                task.Wait();
                return task.Result;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }



}
