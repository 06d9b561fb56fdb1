namespace VUI_EvriLio.Aura_PROD {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class CampoTablaGrupoDeCampos : CampoTabla {
        
        private CampoTabla[] listaCamposAgrupadosField;
        
        private object[] listaPiesField;
        
        private int idTerminoGCPadreField;
        
        private eRequiredSignedType requiredSignedField;
        
        /// <remarks/>
        public CampoTabla[] ListaCamposAgrupados {
            get {
                return this.listaCamposAgrupadosField;
            }
            set {
                this.listaCamposAgrupadosField = value;
            }
        }
        
        /// <remarks/>
        public object[] ListaPies {
            get {
                return this.listaPiesField;
            }
            set {
                this.listaPiesField = value;
            }
        }
        
        /// <remarks/>
        public int IdTerminoGCPadre {
            get {
                return this.idTerminoGCPadreField;
            }
            set {
                this.idTerminoGCPadreField = value;
            }
        }
        
        /// <remarks/>
        public eRequiredSignedType RequiredSigned {
            get {
                return this.requiredSignedField;
            }
            set {
                this.requiredSignedField = value;
            }
        }
    }
}
