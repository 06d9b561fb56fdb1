namespace VUI_EvriLio.Aura_PROD {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class CampoTablaListaOpcionesMultiple : CampoTabla {
        
        private System.Data.DataTable opcionesField;
        
        /// <remarks/>
        public System.Data.DataTable Opciones {
            get {
                return this.opcionesField;
            }
            set {
                this.opcionesField = value;
            }
        }
    }
}
