namespace VUI_EvriLio.SeltaNor {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class CampoTablaNumero : CampoTabla {
        private eFormatoEnteros formatoNumEnteroField;
        
        private eLongitudNEntero longitudNumEnteroField;
        
        private eTypeMask typeMaskFormField;
        
        private eTypeMask typeMaskGridField;
        
        private int maskRankStartField;
        
        private int maskRankEndField;
        
        private string maskColorInField;
        
        private string maskColorOutField;
        
        /// <remarks/>
        public eFormatoEnteros FormatoNumEntero {
            get {
                return this.formatoNumEnteroField;
            }
            set {
                this.formatoNumEnteroField = value;
            }
        }
        
        /// <remarks/>
        public eLongitudNEntero LongitudNumEntero {
            get {
                return this.longitudNumEnteroField;
            }
            set {
                this.longitudNumEnteroField = value;
            }
        }
        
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
        public int MaskRankStart {
            get {
                return this.maskRankStartField;
            }
            set {
                this.maskRankStartField = value;
            }
        }
        
        /// <remarks/>
        public int MaskRankEnd {
            get {
                return this.maskRankEndField;
            }
            set {
                this.maskRankEndField = value;
            }
        }
        
        /// <remarks/>
        public string MaskColorIn {
            get {
                return this.maskColorInField;
            }
            set {
                this.maskColorInField = value;
            }
        }
        
        /// <remarks/>
        public string MaskColorOut {
            get {
                return this.maskColorOutField;
            }
            set {
                this.maskColorOutField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class CampoTablaNumeroDecimal : CampoTabla {
        private int numeroDecimalesField;
        
        private eDecimalRounding decimalRoundingField;
        
        private eTypeMask typeMaskFormField;
        
        private eTypeMask typeMaskGridField;
        
        private decimal maskRankStartField;
        
        private decimal maskRankEndField;
        
        private string maskColorInField;
        
        private string maskColorOutField;
        
        /// <remarks/>
        public int NumeroDecimales {
            get {
                return this.numeroDecimalesField;
            }
            set {
                this.numeroDecimalesField = value;
            }
        }
        
        /// <remarks/>
        public eDecimalRounding DecimalRounding {
            get {
                return this.decimalRoundingField;
            }
            set {
                this.decimalRoundingField = value;
            }
        }
        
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
        public decimal MaskRankStart {
            get {
                return this.maskRankStartField;
            }
            set {
                this.maskRankStartField = value;
            }
        }
        
        /// <remarks/>
        public decimal MaskRankEnd {
            get {
                return this.maskRankEndField;
            }
            set {
                this.maskRankEndField = value;
            }
        }
        
        /// <remarks/>
        public string MaskColorIn {
            get {
                return this.maskColorInField;
            }
            set {
                this.maskColorInField = value;
            }
        }
        
        /// <remarks/>
        public string MaskColorOut {
            get {
                return this.maskColorOutField;
            }
            set {
                this.maskColorOutField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class CampoTablaSeleccionDocumentos : CampoTabla {
        private bool readOnlyField;
        
        private Accion accionConDocumentosField;
        
        private int defaultQueryIdField;
        
        /// <remarks/>
        public bool ReadOnly {
            get {
                return this.readOnlyField;
            }
            set {
                this.readOnlyField = value;
            }
        }
        
        /// <remarks/>
        public Accion AccionConDocumentos {
            get {
                return this.accionConDocumentosField;
            }
            set {
                this.accionConDocumentosField = value;
            }
        }
        
        /// <remarks/>
        public int DefaultQueryId {
            get {
                return this.defaultQueryIdField;
            }
            set {
                this.defaultQueryIdField = value;
            }
        }
    }
}
