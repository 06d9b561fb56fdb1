namespace VUI_EvriLio.Aura_PROD {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3761.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ServicioAuraSoap", Namespace="http://tempuri.org/")]
    public partial class ServicioAura : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ObtenerElementoPorCodigo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ElementoFamilia ObtenerElementoPorCodigo(string apiKey, string codigo) {
            object[] results = this.Invoke("ObtenerElementoPorCodigo", new object[] {
                        apiKey,
                        codigo});
            return ((ElementoFamilia)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IntegrarDocumento", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string IntegrarDocumento(string apiKey, int idElemento, int idTipoDocumento, string nombre, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] contenido) {
            object[] results = this.Invoke("IntegrarDocumento", new object[] {
                        apiKey,
                        idElemento,
                        idTipoDocumento,
                        nombre,
                        contenido});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ObtenerDocumento", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ObtenerDocumento(string apiKey, int idDocumento) {
            object[] results = this.Invoke("ObtenerDocumento", new object[] {
                        apiKey,
                        idDocumento});
            return ((string)(results[0]));
        }
    }
}
