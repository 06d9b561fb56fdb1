namespace VUI_EvriLio.Aura_PROD {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class CampoTablaFamiliaClase : CampoTabla {
        
        private eFamilia familiaEnSeleccionFamiliaField;
        
        private TipoSeleccionFamilia tipoDeSeleccionField;
        
        private ePrefiltroFamilia prefiltroFamiliaField;
        
        private int idFamiliaDefinibleField;
        
        /// <remarks/>
        public eFamilia FamiliaEnSeleccionFamilia {
            get {
                return this.familiaEnSeleccionFamiliaField;
            }
            set {
                this.familiaEnSeleccionFamiliaField = value;
            }
        }
        
        /// <remarks/>
        public TipoSeleccionFamilia TipoDeSeleccion {
            get {
                return this.tipoDeSeleccionField;
            }
            set {
                this.tipoDeSeleccionField = value;
            }
        }
        
        /// <remarks/>
        public ePrefiltroFamilia PrefiltroFamilia {
            get {
                return this.prefiltroFamiliaField;
            }
            set {
                this.prefiltroFamiliaField = value;
            }
        }
        
        /// <remarks/>
        public int IdFamiliaDefinible {
            get {
                return this.idFamiliaDefinibleField;
            }
            set {
                this.idFamiliaDefinibleField = value;
            }
        }
    }
}
