namespace VUI_EvriLio.Aura_PROD {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class ValorCampo {
        
        private int idCampoField;
        
        private string nombreCampoInternoField;
        
        private object valorField;
        
        /// <remarks/>
        public int IdCampo {
            get {
                return this.idCampoField;
            }
            set {
                this.idCampoField = value;
            }
        }
        
        /// <remarks/>
        public string NombreCampoInterno {
            get {
                return this.nombreCampoInternoField;
            }
            set {
                this.nombreCampoInternoField = value;
            }
        }
        
        /// <remarks/>
        public object Valor {
            get {
                return this.valorField;
            }
            set {
                this.valorField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class ElementoFamilia {
        
        private string prioridadField;
        
        private string rangoField;
        
        private string naturalezaField;
        
        private string estadoField;
        
        private string remitenteField;
        
        private string creadorField;
        
        private string claseField;
        
        private string ultimaaccionField;
        
        private int idField;
        
        private string nombreField;
        
        private string temaField;
        
        private string tema2Field;
        
        private string codigoField;
        
        private Familia familiaField;
        
        private string claseElementoField;
        
        private string claseProcesoField;
        
        private string prioridadField1;
        
        private string rangoField1;
        
        private string naturalezaField1;
        
        private string estadoField1;
        
        private string remitenteField1;
        
        private string creadorField1;
        
        private string claseField1;
        
        private string ultimaAccionField;
        
        private System.DateTime fechaLLegadaField;
        
        private string accessURLField;
        
        private string taskTypeField;
        
        private string classProcessNameField;
        
        private int idClaseProcesoField;
        
        /// <remarks/>
        public string prioridad {
            get {
                return this.prioridadField;
            }
            set {
                this.prioridadField = value;
            }
        }
        
        /// <remarks/>
        public string rango {
            get {
                return this.rangoField;
            }
            set {
                this.rangoField = value;
            }
        }
        
        /// <remarks/>
        public string naturaleza {
            get {
                return this.naturalezaField;
            }
            set {
                this.naturalezaField = value;
            }
        }
        
        /// <remarks/>
        public string estado {
            get {
                return this.estadoField;
            }
            set {
                this.estadoField = value;
            }
        }
        
        /// <remarks/>
        public string remitente {
            get {
                return this.remitenteField;
            }
            set {
                this.remitenteField = value;
            }
        }
        
        /// <remarks/>
        public string creador {
            get {
                return this.creadorField;
            }
            set {
                this.creadorField = value;
            }
        }
        
        /// <remarks/>
        public string clase {
            get {
                return this.claseField;
            }
            set {
                this.claseField = value;
            }
        }
        
        /// <remarks/>
        public string ultimaaccion {
            get {
                return this.ultimaaccionField;
            }
            set {
                this.ultimaaccionField = value;
            }
        }
        
        /// <remarks/>
        public int Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        public string Nombre {
            get {
                return this.nombreField;
            }
            set {
                this.nombreField = value;
            }
        }
        
        /// <remarks/>
        public string Tema {
            get {
                return this.temaField;
            }
            set {
                this.temaField = value;
            }
        }
        
        /// <remarks/>
        public string Tema2 {
            get {
                return this.tema2Field;
            }
            set {
                this.tema2Field = value;
            }
        }
        
        /// <remarks/>
        public string Codigo {
            get {
                return this.codigoField;
            }
            set {
                this.codigoField = value;
            }
        }
        
        /// <remarks/>
        public Familia Familia {
            get {
                return this.familiaField;
            }
            set {
                this.familiaField = value;
            }
        }
        
        /// <remarks/>
        public string ClaseElemento {
            get {
                return this.claseElementoField;
            }
            set {
                this.claseElementoField = value;
            }
        }
        
        /// <remarks/>
        public string ClaseProceso {
            get {
                return this.claseProcesoField;
            }
            set {
                this.claseProcesoField = value;
            }
        }
        
        /// <remarks/>
        public string Prioridad {
            get {
                return this.prioridadField1;
            }
            set {
                this.prioridadField1 = value;
            }
        }
        
        /// <remarks/>
        public string Rango {
            get {
                return this.rangoField1;
            }
            set {
                this.rangoField1 = value;
            }
        }
        
        /// <remarks/>
        public string Naturaleza {
            get {
                return this.naturalezaField1;
            }
            set {
                this.naturalezaField1 = value;
            }
        }
        
        /// <remarks/>
        public string Estado {
            get {
                return this.estadoField1;
            }
            set {
                this.estadoField1 = value;
            }
        }
        
        /// <remarks/>
        public string Remitente {
            get {
                return this.remitenteField1;
            }
            set {
                this.remitenteField1 = value;
            }
        }
        
        /// <remarks/>
        public string Creador {
            get {
                return this.creadorField1;
            }
            set {
                this.creadorField1 = value;
            }
        }
        
        /// <remarks/>
        public string Clase {
            get {
                return this.claseField1;
            }
            set {
                this.claseField1 = value;
            }
        }
        
        /// <remarks/>
        public string UltimaAccion {
            get {
                return this.ultimaAccionField;
            }
            set {
                this.ultimaAccionField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime FechaLLegada {
            get {
                return this.fechaLLegadaField;
            }
            set {
                this.fechaLLegadaField = value;
            }
        }
        
        /// <remarks/>
        public string AccessURL {
            get {
                return this.accessURLField;
            }
            set {
                this.accessURLField = value;
            }
        }
        
        /// <remarks/>
        public string TaskType {
            get {
                return this.taskTypeField;
            }
            set {
                this.taskTypeField = value;
            }
        }
        
        /// <remarks/>
        public string ClassProcessName {
            get {
                return this.classProcessNameField;
            }
            set {
                this.classProcessNameField = value;
            }
        }
        
        /// <remarks/>
        public int IdClaseProceso {
            get {
                return this.idClaseProcesoField;
            }
            set {
                this.idClaseProcesoField = value;
            }
        }
    }
}
