namespace VUI_EvriLio.TramitesMunicipales_DES {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="TramitesMunicipales_DES.ITramitesMunicipales")]
    public interface ITramitesMunicipales {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITramitesMunicipales/RegistroPatente", ReplyAction="http://tempuri.org/ITramitesMunicipales/RegistroPatenteResponse")]
        Resultado RegistroPatente(Incident_des datos);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITramitesMunicipales/RegistroPatente", ReplyAction="http://tempuri.org/ITramitesMunicipales/RegistroPatenteResponse")]
        System.Threading.Tasks.Task<Resultado> RegistroPatenteAsync(Incident_des datos);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITramitesMunicipales/PlanoCatastro", ReplyAction="http://tempuri.org/ITramitesMunicipales/PlanoCatastroResponse")]
        Resultado PlanoCatastro(string idPredial);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITramitesMunicipales/PlanoCatastro", ReplyAction="http://tempuri.org/ITramitesMunicipales/PlanoCatastroResponse")]
        System.Threading.Tasks.Task<Resultado> PlanoCatastroAsync(string idPredial);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITramitesMunicipales/GetEstadoTramite", ReplyAction="http://tempuri.org/ITramitesMunicipales/GetEstadoTramiteResponse")]
        ResultadoEstado GetEstadoTramite(string indicentId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITramitesMunicipales/GetEstadoTramite", ReplyAction="http://tempuri.org/ITramitesMunicipales/GetEstadoTramiteResponse")]
        System.Threading.Tasks.Task<ResultadoEstado> GetEstadoTramiteAsync(string indicentId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITramitesMunicipales/ActualizarEstadoTramite", ReplyAction="http://tempuri.org/ITramitesMunicipales/ActualizarEstadoTramiteResponse")]
        Resultado ActualizarEstadoTramite(string indicentId, string estado, int patente, byte[] documento, string comentarios);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITramitesMunicipales/ActualizarEstadoTramite", ReplyAction="http://tempuri.org/ITramitesMunicipales/ActualizarEstadoTramiteResponse")]
        System.Threading.Tasks.Task<Resultado> ActualizarEstadoTramiteAsync(string indicentId, string estado, int patente, byte[] documento, string comentarios);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITramitesMunicipales/ConstanciaAlDia", ReplyAction="http://tempuri.org/ITramitesMunicipales/ConstanciaAlDiaResponse")]
        Resultado ConstanciaAlDia(string identificacionConsultar);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITramitesMunicipales/ConstanciaAlDia", ReplyAction="http://tempuri.org/ITramitesMunicipales/ConstanciaAlDiaResponse")]
        System.Threading.Tasks.Task<Resultado> ConstanciaAlDiaAsync(string identificacionConsultar);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITramitesMunicipales/ActualizarTasacion", ReplyAction="http://tempuri.org/ITramitesMunicipales/ActualizarTasacionResponse")]
        Resultado ActualizarTasacion(string tasacion);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITramitesMunicipales/ActualizarTasacion", ReplyAction="http://tempuri.org/ITramitesMunicipales/ActualizarTasacionResponse")]
        System.Threading.Tasks.Task<Resultado> ActualizarTasacionAsync(string tasacion);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITramitesMunicipales/ObtenerCatalogo", ReplyAction="http://tempuri.org/ITramitesMunicipales/ObtenerCatalogoResponse")]
        Resultado ObtenerCatalogo(string valor);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITramitesMunicipales/ObtenerCatalogo", ReplyAction="http://tempuri.org/ITramitesMunicipales/ObtenerCatalogoResponse")]
        System.Threading.Tasks.Task<Resultado> ObtenerCatalogoAsync(string valor);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITramitesMunicipales/ConsultarTotalTasacion", ReplyAction="http://tempuri.org/ITramitesMunicipales/ConsultarTotalTasacionResponse")]
        ResultadoTotal ConsultarTotalTasacion(string indicentId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITramitesMunicipales/ConsultarTotalTasacion", ReplyAction="http://tempuri.org/ITramitesMunicipales/ConsultarTotalTasacionResponse")]
        System.Threading.Tasks.Task<ResultadoTotal> ConsultarTotalTasacionAsync(string indicentId);
    }
}
