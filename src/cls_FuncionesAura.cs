/*
 * Wraps the Aura SOAP client for both environments: each method uses the PROD proxy with Url_PROD
 * and ApiKeyAuraPROD when the environment is "PROD", and the DES proxy with its own URL and key
 * for any other value. m_DatosProceso finds the element whose code is the request reference and
 * keeps its Id, which a caller can then pass as pm_IdProceso to m_IntegrarDocumentos.
 * m_ConsultarDocumento reads a stored document back by its id. A new proxy is created on every
 * call, so calls share nothing but the Parametros values.
 */
using VUI_EvriLio.Entidades;

namespace VUI_EvriLio
{
    public class cls_FuncionesAura
    {
        //Datos del proceso de Aura cuyo codigo es la referencia de la solicitud.
        public cls_DatosProceso m_DatosProceso(string pm_Ambiente, string pm_Referencia)
        {
            cls_DatosProceso objDatosProceso = new cls_DatosProceso();
            if (pm_Ambiente == "PROD")
            {
                Aura_PROD.ServicioAura objAura = new Aura_PROD.ServicioAura { Url = Parametros.Url_PROD };
                // Only the element's Id is kept; everything else the lookup returns is dropped.
                objDatosProceso.IdProceso = objAura.ObtenerElementoPorCodigo(Parametros.ApiKeyAuraPROD, pm_Referencia).Id;
            }
            else
            {
                Aura_DES.ServicioAura objAura = new Aura_DES.ServicioAura { Url = Parametros.Url_DES };
                objDatosProceso.IdProceso = objAura.ObtenerElementoPorCodigo(Parametros.ApiKeyAuraDES, pm_Referencia).Id;
            }
            return objDatosProceso;
        }

        //Integra el documento en el elemento del proceso y devuelve la respuesta de Aura.
        public string m_IntegrarDocumentos(int pm_IdProceso, string pm_Ambiente, byte[] pm_Contenido, string pm_Nombre, int pm_TipoDocumento)
        {
            if (pm_Ambiente == "PROD")
            {
                Aura_PROD.ServicioAura objAura = new Aura_PROD.ServicioAura { Url = Parametros.Url_PROD };
                // The service takes the arguments in a different order from this method: key,
                // process id, document type, name, then content.
                return objAura.IntegrarDocumento(Parametros.ApiKeyAuraPROD, pm_IdProceso, pm_TipoDocumento, pm_Nombre, pm_Contenido);
            }
            else
            {
                Aura_DES.ServicioAura objAura = new Aura_DES.ServicioAura { Url = Parametros.Url_DES };
                return objAura.IntegrarDocumento(Parametros.ApiKeyAuraDES, pm_IdProceso, pm_TipoDocumento, pm_Nombre, pm_Contenido);
            }
        }

        //Contenido del documento en base64.
        public string m_ConsultarDocumento(int pm_IdDocumento, string pm_Ambiente)
        {
            if (pm_Ambiente == "PROD")
            {
                Aura_PROD.ServicioAura objAura = new Aura_PROD.ServicioAura { Url = Parametros.Url_PROD };
                return objAura.ObtenerDocumento(Parametros.ApiKeyAuraPROD, pm_IdDocumento);
            }
            else
            {
                Aura_DES.ServicioAura objAura = new Aura_DES.ServicioAura { Url = Parametros.Url_DES };
                return objAura.ObtenerDocumento(Parametros.ApiKeyAuraDES, pm_IdDocumento);
            }
        }
    }
}
