namespace VUI_EvriLio.Aura_PROD {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CampoTabla))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CampoTablaFamiliaClase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CampoTablaBooleano))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CampoTablaCalculado))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CampoTablaFecha))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CampoTablaGrupoDeCampos))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CampoTablaListaOpciones))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CampoTablaListaOpcionesMultiple))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CampoTablaListaRegistros))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CampoTablaMultilinea))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CampoTablaNumero))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CampoTablaNumeroDecimal))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CampoTablaSeleccionDocumentos))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CampoTablaSeleccionFamilia))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CampoTablaAdaptadorPrefijo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CampoTablaAdaptadorMultiregistro))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CampoTablaFechaCorta))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CampoTablaMultilineaRico))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CampoTablaTexto))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CampoTablaSeleccionRoles))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CampoTablaSeleccionAsignado))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CampoTablaIdentificadorResolver))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CampoTablaDeDiccionario))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CampoTablaBusquedaCargo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CampoTablaFirma))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CampoTablaSeleccionInterna))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CampoTablaTareasIntegradas))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CampoTablaAutoIncremento))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CampoTablaComplementoUsuario))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CampoTablaMultimedia))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CampoTablaFamilyPrefix))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Diccionario_TerminoOpciones))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DiccionarioGrupoCampos_PieCol))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Diccionario_TerminoAgrupado))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public abstract partial class BaseEntidad {
        
        private int idField;
        
        private int idCreadorField;
        
        private int idModificadorField;
        
        private string creadorField;
        
        private string modificadorField;
        
        private System.DateTime fechaCreacionField;
        
        private System.DateTime fechaModificacionField;
        
        private TipoUsuarioAP tipoCreadorField;
        
        private TipoUsuarioAP tipoModificadorField;
        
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
        public int IdCreador {
            get {
                return this.idCreadorField;
            }
            set {
                this.idCreadorField = value;
            }
        }
        
        /// <remarks/>
        public int IdModificador {
            get {
                return this.idModificadorField;
            }
            set {
                this.idModificadorField = value;
            }
        }
        
        /// <remarks/>
        public string Creador {
            get {
                return this.creadorField;
            }
            set {
                this.creadorField = value;
            }
        }
        
        /// <remarks/>
        public string Modificador {
            get {
                return this.modificadorField;
            }
            set {
                this.modificadorField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime FechaCreacion {
            get {
                return this.fechaCreacionField;
            }
            set {
                this.fechaCreacionField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime FechaModificacion {
            get {
                return this.fechaModificacionField;
            }
            set {
                this.fechaModificacionField = value;
            }
        }
        
        /// <remarks/>
        public TipoUsuarioAP TipoCreador {
            get {
                return this.tipoCreadorField;
            }
            set {
                this.tipoCreadorField = value;
            }
        }
        
        /// <remarks/>
        public TipoUsuarioAP TipoModificador {
            get {
                return this.tipoModificadorField;
            }
            set {
                this.tipoModificadorField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CampoTablaFamiliaClase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CampoTablaBooleano))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CampoTablaCalculado))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CampoTablaFecha))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CampoTablaGrupoDeCampos))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CampoTablaListaOpciones))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CampoTablaListaOpcionesMultiple))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CampoTablaListaRegistros))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CampoTablaMultilinea))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CampoTablaNumero))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CampoTablaNumeroDecimal))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CampoTablaSeleccionDocumentos))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CampoTablaSeleccionFamilia))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CampoTablaAdaptadorPrefijo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CampoTablaAdaptadorMultiregistro))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CampoTablaFechaCorta))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CampoTablaMultilineaRico))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CampoTablaTexto))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CampoTablaSeleccionRoles))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CampoTablaSeleccionAsignado))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CampoTablaIdentificadorResolver))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CampoTablaDeDiccionario))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CampoTablaBusquedaCargo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CampoTablaFirma))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CampoTablaSeleccionInterna))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CampoTablaTareasIntegradas))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CampoTablaAutoIncremento))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CampoTablaComplementoUsuario))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CampoTablaMultimedia))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CampoTablaFamilyPrefix))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public abstract partial class CampoTabla : BaseEntidad {
        
        private TipoCampoTabla tipoCampoField;
        
        private string fieldTypeNameField;
        
        private string nombreField;
        
        private string nombreInternoField;
        
        private string nombreInternoCompletoField;
        
        private string descripcionField;
        
        private string valorPorDefectoField;
        
        private string nombreTablaField;
        
        private bool obligatorioField;
        
        private OrigenCampoTabla origenDelCampoField;
        
        private TipoTermino tipoDeTerminoField;
        
        private int idTerminoField;
        
        private string termTypeNameField;
        
        private TipoDatoEnTabla tipoDeDatoEnTablaField;
        
        private int ordenTabFormularioField;
        
        private int idCampoGrupoAscField;
        
        private string nombrePrefijoAscField;
        
        private bool esIdentificadorField;
        
        private int idPrefijoAscField;
        
        private eTipoTerminoPrefijo tipoTerminoPrefijoField;
        
        private int idSufijoPrefijoField;
        
        private int idSufijoPrefijoSuperiorField;
        
        private int idCampoContactoAscField;
        
        private eTipoTermino tipoTerminoCampoContactoAscField;
        
        private eTipoDato tipoDatoPrefijoField;
        
        private eTipoDato tipoDatoPrefijoInmediatoField;
        
        private string nombreCampoInternoField;
        
        private int idAnexoField;
        
        private string nombreGrupoCampoAscField;
        
        private TipoCampoEspecial campoEspecialDiccField;
        
        private string nombreTraducidoField;
        
        private TipoTermino tipoTerminoPieColField;
        
        private int idTerminoPieColField;
        
        private eFamilia familiaPrefijoField;
        
        private int idFamiliaDefiniblePrefijoField;
        
        private bool sufijoNoActualizableField;
        
        private string nombreSufijoPrefijoField;
        
        private string nombrePrefijoSufijoPrefijoField;
        
        private int idContenedorAscField;
        
        private int idTerminoDerivadoField;
        
        private bool esTemaEnElFormularioField;
        
        private eFormatoOrdenacion formatoOrdenacionField;
        
        private string nombreInternoColumnaOrigenPieField;
        
        private int idTablaOverflowField;
        
        private int idReglaAscField;
        
        private eCalculationType tipoResultadoReglaField;
        
        private int ownerTreePathLevelTableFieldIdField;
        
        private int ordenDatosPanelField;
        
        private TipoDatoEnTabla secondaryColumnTypeField;
        
        private string secondaryInternalNameField;
        
        /// <remarks/>
        public TipoCampoTabla TipoCampo {
            get {
                return this.tipoCampoField;
            }
            set {
                this.tipoCampoField = value;
            }
        }
        
        /// <remarks/>
        public string FieldTypeName {
            get {
                return this.fieldTypeNameField;
            }
            set {
                this.fieldTypeNameField = value;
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
        public string NombreInterno {
            get {
                return this.nombreInternoField;
            }
            set {
                this.nombreInternoField = value;
            }
        }
        
        /// <remarks/>
        public string NombreInternoCompleto {
            get {
                return this.nombreInternoCompletoField;
            }
            set {
                this.nombreInternoCompletoField = value;
            }
        }
        
        /// <remarks/>
        public string Descripcion {
            get {
                return this.descripcionField;
            }
            set {
                this.descripcionField = value;
            }
        }
        
        /// <remarks/>
        public string ValorPorDefecto {
            get {
                return this.valorPorDefectoField;
            }
            set {
                this.valorPorDefectoField = value;
            }
        }
        
        /// <remarks/>
        public string NombreTabla {
            get {
                return this.nombreTablaField;
            }
            set {
                this.nombreTablaField = value;
            }
        }
        
        /// <remarks/>
        public bool Obligatorio {
            get {
                return this.obligatorioField;
            }
            set {
                this.obligatorioField = value;
            }
        }
        
        /// <remarks/>
        public OrigenCampoTabla OrigenDelCampo {
            get {
                return this.origenDelCampoField;
            }
            set {
                this.origenDelCampoField = value;
            }
        }
        
        /// <remarks/>
        public TipoTermino TipoDeTermino {
            get {
                return this.tipoDeTerminoField;
            }
            set {
                this.tipoDeTerminoField = value;
            }
        }
        
        /// <remarks/>
        public int IdTermino {
            get {
                return this.idTerminoField;
            }
            set {
                this.idTerminoField = value;
            }
        }
        
        /// <remarks/>
        public string TermTypeName {
            get {
                return this.termTypeNameField;
            }
            set {
                this.termTypeNameField = value;
            }
        }
        
        /// <remarks/>
        public TipoDatoEnTabla TipoDeDatoEnTabla {
            get {
                return this.tipoDeDatoEnTablaField;
            }
            set {
                this.tipoDeDatoEnTablaField = value;
            }
        }
        
        /// <remarks/>
        public int OrdenTabFormulario {
            get {
                return this.ordenTabFormularioField;
            }
            set {
                this.ordenTabFormularioField = value;
            }
        }
        
        /// <remarks/>
        public int IdCampoGrupoAsc {
            get {
                return this.idCampoGrupoAscField;
            }
            set {
                this.idCampoGrupoAscField = value;
            }
        }
        
        /// <remarks/>
        public string NombrePrefijoAsc {
            get {
                return this.nombrePrefijoAscField;
            }
            set {
                this.nombrePrefijoAscField = value;
            }
        }
        
        /// <remarks/>
        public bool EsIdentificador {
            get {
                return this.esIdentificadorField;
            }
            set {
                this.esIdentificadorField = value;
            }
        }
        
        /// <remarks/>
        public int IdPrefijoAsc {
            get {
                return this.idPrefijoAscField;
            }
            set {
                this.idPrefijoAscField = value;
            }
        }
        
        /// <remarks/>
        public eTipoTerminoPrefijo TipoTerminoPrefijo {
            get {
                return this.tipoTerminoPrefijoField;
            }
            set {
                this.tipoTerminoPrefijoField = value;
            }
        }
        
        /// <remarks/>
        public int IdSufijoPrefijo {
            get {
                return this.idSufijoPrefijoField;
            }
            set {
                this.idSufijoPrefijoField = value;
            }
        }
        
        /// <remarks/>
        public int IdSufijoPrefijoSuperior {
            get {
                return this.idSufijoPrefijoSuperiorField;
            }
            set {
                this.idSufijoPrefijoSuperiorField = value;
            }
        }
        
        /// <remarks/>
        public int IdCampoContactoAsc {
            get {
                return this.idCampoContactoAscField;
            }
            set {
                this.idCampoContactoAscField = value;
            }
        }
        
        /// <remarks/>
        public eTipoTermino TipoTerminoCampoContactoAsc {
            get {
                return this.tipoTerminoCampoContactoAscField;
            }
            set {
                this.tipoTerminoCampoContactoAscField = value;
            }
        }
        
        /// <remarks/>
        public eTipoDato TipoDatoPrefijo {
            get {
                return this.tipoDatoPrefijoField;
            }
            set {
                this.tipoDatoPrefijoField = value;
            }
        }
        
        /// <remarks/>
        public eTipoDato TipoDatoPrefijoInmediato {
            get {
                return this.tipoDatoPrefijoInmediatoField;
            }
            set {
                this.tipoDatoPrefijoInmediatoField = value;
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
        public int IdAnexo {
            get {
                return this.idAnexoField;
            }
            set {
                this.idAnexoField = value;
            }
        }
        
        /// <remarks/>
        public string NombreGrupoCampoAsc {
            get {
                return this.nombreGrupoCampoAscField;
            }
            set {
                this.nombreGrupoCampoAscField = value;
            }
        }
        
        /// <remarks/>
        public TipoCampoEspecial CampoEspecialDicc {
            get {
                return this.campoEspecialDiccField;
            }
            set {
                this.campoEspecialDiccField = value;
            }
        }
        
        /// <remarks/>
        public string NombreTraducido {
            get {
                return this.nombreTraducidoField;
            }
            set {
                this.nombreTraducidoField = value;
            }
        }
        
        /// <remarks/>
        public TipoTermino TipoTerminoPieCol {
            get {
                return this.tipoTerminoPieColField;
            }
            set {
                this.tipoTerminoPieColField = value;
            }
        }
        
        /// <remarks/>
        public int IdTerminoPieCol {
            get {
                return this.idTerminoPieColField;
            }
            set {
                this.idTerminoPieColField = value;
            }
        }
        
        /// <remarks/>
        public eFamilia FamiliaPrefijo {
            get {
                return this.familiaPrefijoField;
            }
            set {
                this.familiaPrefijoField = value;
            }
        }
        
        /// <remarks/>
        public int IdFamiliaDefiniblePrefijo {
            get {
                return this.idFamiliaDefiniblePrefijoField;
            }
            set {
                this.idFamiliaDefiniblePrefijoField = value;
            }
        }
        
        /// <remarks/>
        public bool SufijoNoActualizable {
            get {
                return this.sufijoNoActualizableField;
            }
            set {
                this.sufijoNoActualizableField = value;
            }
        }
        
        /// <remarks/>
        public string NombreSufijoPrefijo {
            get {
                return this.nombreSufijoPrefijoField;
            }
            set {
                this.nombreSufijoPrefijoField = value;
            }
        }
        
        /// <remarks/>
        public string NombrePrefijoSufijoPrefijo {
            get {
                return this.nombrePrefijoSufijoPrefijoField;
            }
            set {
                this.nombrePrefijoSufijoPrefijoField = value;
            }
        }
        
        /// <remarks/>
        public int IdContenedorAsc {
            get {
                return this.idContenedorAscField;
            }
            set {
                this.idContenedorAscField = value;
            }
        }
        
        /// <remarks/>
        public int IdTerminoDerivado {
            get {
                return this.idTerminoDerivadoField;
            }
            set {
                this.idTerminoDerivadoField = value;
            }
        }
        
        /// <remarks/>
        public bool EsTemaEnElFormulario {
            get {
                return this.esTemaEnElFormularioField;
            }
            set {
                this.esTemaEnElFormularioField = value;
            }
        }
        
        /// <remarks/>
        public eFormatoOrdenacion FormatoOrdenacion {
            get {
                return this.formatoOrdenacionField;
            }
            set {
                this.formatoOrdenacionField = value;
            }
        }
        
        /// <remarks/>
        public string NombreInternoColumnaOrigenPie {
            get {
                return this.nombreInternoColumnaOrigenPieField;
            }
            set {
                this.nombreInternoColumnaOrigenPieField = value;
            }
        }
        
        /// <remarks/>
        public int IdTablaOverflow {
            get {
                return this.idTablaOverflowField;
            }
            set {
                this.idTablaOverflowField = value;
            }
        }
        
        /// <remarks/>
        public int IdReglaAsc {
            get {
                return this.idReglaAscField;
            }
            set {
                this.idReglaAscField = value;
            }
        }
        
        /// <remarks/>
        public eCalculationType TipoResultadoRegla {
            get {
                return this.tipoResultadoReglaField;
            }
            set {
                this.tipoResultadoReglaField = value;
            }
        }
        
        /// <remarks/>
        public int OwnerTreePathLevelTableFieldId {
            get {
                return this.ownerTreePathLevelTableFieldIdField;
            }
            set {
                this.ownerTreePathLevelTableFieldIdField = value;
            }
        }
        
        /// <remarks/>
        public int OrdenDatosPanel {
            get {
                return this.ordenDatosPanelField;
            }
            set {
                this.ordenDatosPanelField = value;
            }
        }
        
        /// <remarks/>
        public TipoDatoEnTabla SecondaryColumnType {
            get {
                return this.secondaryColumnTypeField;
            }
            set {
                this.secondaryColumnTypeField = value;
            }
        }
        
        /// <remarks/>
        public string SecondaryInternalName {
            get {
                return this.secondaryInternalNameField;
            }
            set {
                this.secondaryInternalNameField = value;
            }
        }
    }
}
