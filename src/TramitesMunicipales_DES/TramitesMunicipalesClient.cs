namespace VUI_EvriLio.TramitesMunicipales_DES {

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class TramitesMunicipalesClient : System.ServiceModel.ClientBase<VUI_EvriLio.TramitesMunicipales_DES.ITramitesMunicipales>, VUI_EvriLio.TramitesMunicipales_DES.ITramitesMunicipales {
        
        public TramitesMunicipalesClient() {
        }
        
        public TramitesMunicipalesClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public TramitesMunicipalesClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public TramitesMunicipalesClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public TramitesMunicipalesClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public VUI_EvriLio.TramitesMunicipales_DES.Resultado RegistroPatente(VUI_EvriLio.TramitesMunicipales_DES.Incident_des datos) {
            return base.Channel.RegistroPatente(datos);
        }
        
        public System.Threading.Tasks.Task<VUI_EvriLio.TramitesMunicipales_DES.Resultado> RegistroPatenteAsync(VUI_EvriLio.TramitesMunicipales_DES.Incident_des datos) {
            return base.Channel.RegistroPatenteAsync(datos);
        }
        
        public VUI_EvriLio.TramitesMunicipales_DES.Resultado PlanoCatastro(string idPredial) {
            return base.Channel.PlanoCatastro(idPredial);
        }
        
        public System.Threading.Tasks.Task<VUI_EvriLio.TramitesMunicipales_DES.Resultado> PlanoCatastroAsync(string idPredial) {
            return base.Channel.PlanoCatastroAsync(idPredial);
        }
        
        public VUI_EvriLio.TramitesMunicipales_DES.ResultadoEstado GetEstadoTramite(string indicentId) {
            return base.Channel.GetEstadoTramite(indicentId);
        }
        
        public System.Threading.Tasks.Task<VUI_EvriLio.TramitesMunicipales_DES.ResultadoEstado> GetEstadoTramiteAsync(string indicentId) {
            return base.Channel.GetEstadoTramiteAsync(indicentId);
        }
        
        public VUI_EvriLio.TramitesMunicipales_DES.Resultado ActualizarEstadoTramite(string indicentId, string estado, int patente, byte[] documento, string comentarios) {
            return base.Channel.ActualizarEstadoTramite(indicentId, estado, patente, documento, comentarios);
        }
        
        public System.Threading.Tasks.Task<VUI_EvriLio.TramitesMunicipales_DES.Resultado> ActualizarEstadoTramiteAsync(string indicentId, string estado, int patente, byte[] documento, string comentarios) {
            return base.Channel.ActualizarEstadoTramiteAsync(indicentId, estado, patente, documento, comentarios);
        }
        
        public VUI_EvriLio.TramitesMunicipales_DES.Resultado ConstanciaAlDia(string identificacionConsultar) {
            return base.Channel.ConstanciaAlDia(identificacionConsultar);
        }
        
        public System.Threading.Tasks.Task<VUI_EvriLio.TramitesMunicipales_DES.Resultado> ConstanciaAlDiaAsync(string identificacionConsultar) {
            return base.Channel.ConstanciaAlDiaAsync(identificacionConsultar);
        }
        
        public VUI_EvriLio.TramitesMunicipales_DES.Resultado ActualizarTasacion(string tasacion) {
            return base.Channel.ActualizarTasacion(tasacion);
        }
        
        public System.Threading.Tasks.Task<VUI_EvriLio.TramitesMunicipales_DES.Resultado> ActualizarTasacionAsync(string tasacion) {
            return base.Channel.ActualizarTasacionAsync(tasacion);
        }
        
        public VUI_EvriLio.TramitesMunicipales_DES.Resultado ObtenerCatalogo(string valor) {
            return base.Channel.ObtenerCatalogo(valor);
        }
        
        public System.Threading.Tasks.Task<VUI_EvriLio.TramitesMunicipales_DES.Resultado> ObtenerCatalogoAsync(string valor) {
            return base.Channel.ObtenerCatalogoAsync(valor);
        }
        
        public VUI_EvriLio.TramitesMunicipales_DES.ResultadoTotal ConsultarTotalTasacion(string indicentId) {
            return base.Channel.ConsultarTotalTasacion(indicentId);
        }
        
        public System.Threading.Tasks.Task<VUI_EvriLio.TramitesMunicipales_DES.ResultadoTotal> ConsultarTotalTasacionAsync(string indicentId) {
            return base.Channel.ConsultarTotalTasacionAsync(indicentId);
        }
    }
}
