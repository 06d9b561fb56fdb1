namespace VUI_EvriLio.Aura_PROD {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class CampoTablaBooleano : CampoTabla {
        
        private eTypeMask typeMaskFormField;
        
        private eTypeMask typeMaskGridField;
        
        private string maskGridOKColorField;
        
        private string maskGridKOColorField;
        
        /// <remarks/>
        public eTypeMask TypeMaskForm {
            get {
                return this.typeMaskFormField;
            }
            set {
                this.typeMaskFormField = value;
            }
        }
        
        /// <remarks/>
        public eTypeMask TypeMaskGrid {
            get {
                return this.typeMaskGridField;
            }
            set {
                this.typeMaskGridField = value;
            }
        }
        
        /// <remarks/>
        public string MaskGridOKColor {
            get {
                return this.maskGridOKColorField;
            }
            set {
                this.maskGridOKColorField = value;
            }
        }
        
        /// <remarks/>
        public string MaskGridKOColor {
            get {
                return this.maskGridKOColorField;
            }
            set {
                this.maskGridKOColorField = value;
            }
        }
    }
}
