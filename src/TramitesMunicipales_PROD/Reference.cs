namespace VUI_EvriLio.TramitesMunicipales_PROD {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Incident", Namespace="http://schemas.datacontract.org/2004/07/TramitesMunicipales")]
    [System.SerializableAttribute()]
    public partial class Incident : object {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IncidentId { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NumeroPatente { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Requisito[] Requisitos { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ActividadEconomica[] ActividadesEconomicas { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Solicitante Solicitante { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Provincia { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Canton { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Distrito { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NumeroFinca { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Duplicado { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Horizontal { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IdPredial { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Derecho { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TipoPersona { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NumeroIdentificacion { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NombreComercial { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TipoContribuyenteAnteCaja { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool AlDiaObligacionesMunicipales { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AlDiaFODESAF { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PoseePolizaRiesgoTrabajo { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NumeroPolizaRiesgoTrabajo { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ParaRetirarEn { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Solicitante", Namespace="http://schemas.datacontract.org/2004/07/TramitesMunicipales")]
    [System.SerializableAttribute()]
    public partial class Solicitante : object {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TipoPersona { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TipoIdentificacion { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Identificacion { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NombreRazonSocial { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CorreoElectronico { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TelefonoMovil { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TelefonoTrabajoHabitacion { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Provincia { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Canton { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Distrito { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DireccionFiscal { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Representante[] Representantes { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Representante", Namespace="http://schemas.datacontract.org/2004/07/TramitesMunicipales")]
    [System.SerializableAttribute()]
    public partial class Representante : object {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TipoRepresentante { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TipoPersona { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TipoIdentificacion { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Identificacion { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NombreCompleto { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CorreoElectronico { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TelefonoMovil { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TelefonoTrabajoHabitacion { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Provincia { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Canton { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Distrito { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DireccionFiscal { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Requisito", Namespace="http://schemas.datacontract.org/2004/07/TramitesMunicipales")]
    [System.SerializableAttribute()]
    public partial class Requisito : object {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RequisitoID { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Nombre { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Referencia { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Ambiente { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Integrado { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ActividadEconomica", Namespace="http://schemas.datacontract.org/2004/07/TramitesMunicipales")]
    [System.SerializableAttribute()]
    public partial class ActividadEconomica : object {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Mun_CodigoCAER { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Sector { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SubSector { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Actividad { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool EsActividadPrimaria { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Resultado", Namespace="http://schemas.datacontract.org/2004/07/TramitesMunicipales")]
    [System.SerializableAttribute()]
    public partial class Resultado : object {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Respuesta { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DataRespuesta { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ResultadoEstado", Namespace="http://schemas.datacontract.org/2004/07/TramitesMunicipales")]
    [System.SerializableAttribute()]
    public partial class ResultadoEstado : object {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Estado { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Comentarios { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Patente { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Error { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] Documento { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ResultadoTotal", Namespace="http://schemas.datacontract.org/2004/07/TramitesMunicipales")]
    [System.SerializableAttribute()]
    public partial class ResultadoTotal : object {
    }
}
