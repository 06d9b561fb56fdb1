namespace VUI_EvriLio.Aura_PROD {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class CampoTablaListaOpciones : CampoTabla {
        
        private System.Data.DataTable opcionesField;
        
        private bool campoSPField;
        
        private eOpSeleccionVer viewOptionsTypeField;
        
        /// <remarks/>
        public System.Data.DataTable Opciones {
            get {
                return this.opcionesField;
            }
            set {
                this.opcionesField = value;
            }
        }
        
        /// <remarks/>
        public bool CampoSP {
            get {
                return this.campoSPField;
            }
            set {
                this.campoSPField = value;
            }
        }
        
        /// <remarks/>
        public eOpSeleccionVer ViewOptionsType {
            get {
                return this.viewOptionsTypeField;
            }
            set {
                this.viewOptionsTypeField = value;
            }
        }
    }
}
