namespace VUI_EvriLio.TramitesMunicipales_PROD {

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class TramitesMunicipalesClient : System.ServiceModel.ClientBase<VUI_EvriLio.TramitesMunicipales_PROD.ITramitesMunicipales>, VUI_EvriLio.TramitesMunicipales_PROD.ITramitesMunicipales {
        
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
        
        public VUI_EvriLio.TramitesMunicipales_PROD.Resultado RegistroPatente(VUI_EvriLio.TramitesMunicipales_PROD.Incident datos) {
            return base.Channel.RegistroPatente(datos);
        }
        
        public System.Threading.Tasks.Task<VUI_EvriLio.TramitesMunicipales_PROD.Resultado> RegistroPatenteAsync(VUI_EvriLio.TramitesMunicipales_PROD.Incident datos) {
            return base.Channel.RegistroPatenteAsync(datos);
        }
        
        public VUI_EvriLio.TramitesMunicipales_PROD.Resultado PlanoCatastro(string idPredial) {
            return base.Channel.PlanoCatastro(idPredial);
        }
        
        public System.Threading.Tasks.Task<VUI_EvriLio.TramitesMunicipales_PROD.Resultado> PlanoCatastroAsync(string idPredial) {
            return base.Channel.PlanoCatastroAsync(idPredial);
        }
        
        public VUI_EvriLio.TramitesMunicipales_PROD.ResultadoEstado GetEstadoTramite(string indicentId) {
            return base.Channel.GetEstadoTramite(indicentId);
        }
        
        public System.Threading.Tasks.Task<VUI_EvriLio.TramitesMunicipales_PROD.ResultadoEstado> GetEstadoTramiteAsync(string indicentId) {
            return base.Channel.GetEstadoTramiteAsync(indicentId);
        }
        
        public VUI_EvriLio.TramitesMunicipales_PROD.Resultado ActualizarEstadoTramite(string indicentId, string estado, int patente, byte[] documento, string comentarios) {
            return base.Channel.ActualizarEstadoTramite(indicentId, estado, patente, documento, comentarios);
        }
        
        public System.Threading.Tasks.Task<VUI_EvriLio.TramitesMunicipales_PROD.Resultado> ActualizarEstadoTramiteAsync(string indicentId, string estado, int patente, byte[] documento, string comentarios) {
            return base.Channel.ActualizarEstadoTramiteAsync(indicentId, estado, patente, documento, comentarios);
        }
        
        public VUI_EvriLio.TramitesMunicipales_PROD.Resultado ConstanciaAlDia(string identificacionConsultar) {
            return base.Channel.ConstanciaAlDia(identificacionConsultar);
        }
        
        public System.Threading.Tasks.Task<VUI_EvriLio.TramitesMunicipales_PROD.Resultado> ConstanciaAlDiaAsync(string identificacionConsultar) {
            return base.Channel.ConstanciaAlDiaAsync(identificacionConsultar);
        }
        
        public VUI_EvriLio.TramitesMunicipales_PROD.Resultado ActualizarTasacion(string tasacion) {
            return base.Channel.ActualizarTasacion(tasacion);
        }
        
        public System.Threading.Tasks.Task<VUI_EvriLio.TramitesMunicipales_PROD.Resultado> ActualizarTasacionAsync(string tasacion) {
            return base.Channel.ActualizarTasacionAsync(tasacion);
        }
        
        public VUI_EvriLio.TramitesMunicipales_PROD.Resultado ObtenerCatalogo(string valor) {
            return base.Channel.ObtenerCatalogo(valor);
        }
        
        public System.Threading.Tasks.Task<VUI_EvriLio.TramitesMunicipales_PROD.Resultado> ObtenerCatalogoAsync(string valor) {
            return base.Channel.ObtenerCatalogoAsync(valor);
        }
        
        public VUI_EvriLio.TramitesMunicipales_PROD.ResultadoTotal ConsultarTotalTasacion(string indicentId) {
            return base.Channel.ConsultarTotalTasacion(indicentId);
        }
        
        public System.Threading.Tasks.Task<VUI_EvriLio.TramitesMunicipales_PROD.ResultadoTotal> ConsultarTotalTasacionAsync(string indicentId) {
            return base.Channel.ConsultarTotalTasacionAsync(indicentId);
        }
    }
}
