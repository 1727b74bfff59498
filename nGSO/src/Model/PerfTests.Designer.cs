namespace nGSO.Model
{
    #region Entities

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="nGSO.Model", Name="PerfTests")]
    public class PerfTests : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new PerfTests object.
        /// </summary>
        /// <param name="perfTestId">Initial value of the PerfTestId property.</param>
        /// <param name="functionKey">Initial value of the FunctionKey property.</param>
        /// <param name="population">Initial value of the Population property.</param>
        /// <param name="defaultLuminescence">Initial value of the DefaultLuminescence property.</param>
        /// <param name="maxIterations">Initial value of the MaxIterations property.</param>
        /// <param name="dims">Initial value of the Dims property.</param>
        /// <param name="spaceSize">Initial value of the SpaceSize property.</param>
        /// <param name="radialSensorRange">Initial value of the RadialSensorRange property.</param>
        /// <param name="betaConst">Initial value of the BetaConst property.</param>
        /// <param name="decay">Initial value of the Decay property.</param>
        /// <param name="desiredNoOfNeighbors">Initial value of the DesiredNoOfNeighbors property.</param>
        /// <param name="lucifierinEnhancement">Initial value of the LucifierinEnhancement property.</param>
        /// <param name="useRandomizeEnhancement">Initial value of the UseRandomizeEnhancement property.</param>
        /// <param name="stepSize">Initial value of the StepSize property.</param>
        /// <param name="createDate">Initial value of the CreateDate property.</param>
        /// <param name="gsoVer">Initial value of the GsoVer property.</param>
        public static PerfTests CreatePerfTests(global::System.Int32 perfTestId, global::System.String functionKey, global::System.Int32 population, global::System.Single defaultLuminescence, global::System.Int32 maxIterations, global::System.Int32 dims, global::System.Int32 spaceSize, global::System.Single radialSensorRange, global::System.Single betaConst, global::System.Single decay, global::System.Int32 desiredNoOfNeighbors, global::System.Single lucifierinEnhancement, global::System.Boolean useRandomizeEnhancement, global::System.Single stepSize, global::System.DateTime createDate, global::System.String gsoVer)
        {
            PerfTests perfTests = new PerfTests();
            perfTests.PerfTestId = perfTestId;
            perfTests.FunctionKey = functionKey;
            perfTests.Population = population;
            perfTests.DefaultLuminescence = defaultLuminescence;
            perfTests.MaxIterations = maxIterations;
            perfTests.Dims = dims;
            perfTests.SpaceSize = spaceSize;
            perfTests.RadialSensorRange = radialSensorRange;
            perfTests.BetaConst = betaConst;
            perfTests.Decay = decay;
            perfTests.DesiredNoOfNeighbors = desiredNoOfNeighbors;
            perfTests.LucifierinEnhancement = lucifierinEnhancement;
            perfTests.UseRandomizeEnhancement = useRandomizeEnhancement;
            perfTests.StepSize = stepSize;
            perfTests.CreateDate = createDate;
            perfTests.GsoVer = gsoVer;
            return perfTests;
        }

        #endregion

        #region Simple Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 PerfTestId
        {
            get
            {
                return _PerfTestId;
            }
            set
            {
                if (_PerfTestId != value)
                {
                    this.ReportPropertyChanging("PerfTestId");
                    _PerfTestId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("PerfTestId");
                }
            }
        }
        private global::System.Int32 _PerfTestId;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String FunctionKey
        {
            get
            {
                return _FunctionKey;
            }
            set
            {
                this.ReportPropertyChanging("FunctionKey");
                _FunctionKey = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("FunctionKey");
            }
        }
        private global::System.String _FunctionKey;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 Population
        {
            get
            {
                return _Population;
            }
            set
            {
                this.ReportPropertyChanging("Population");
                _Population = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Population");
            }
        }
        private global::System.Int32 _Population;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Single DefaultLuminescence
        {
            get
            {
                return _DefaultLuminescence;
            }
            set
            {
                this.ReportPropertyChanging("DefaultLuminescence");
                _DefaultLuminescence = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DefaultLuminescence");
            }
        }
        private global::System.Single _DefaultLuminescence;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 MaxIterations
        {
            get
            {
                return _MaxIterations;
            }
            set
            {
                this.ReportPropertyChanging("MaxIterations");
                _MaxIterations = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MaxIterations");
            }
        }
        private global::System.Int32 _MaxIterations;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 Dims
        {
            get
            {
                return _Dims;
            }
            set
            {
                this.ReportPropertyChanging("Dims");
                _Dims = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Dims");
            }
        }
        private global::System.Int32 _Dims;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 SpaceSize
        {
            get
            {
                return _SpaceSize;
            }
            set
            {
                this.ReportPropertyChanging("SpaceSize");
                _SpaceSize = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SpaceSize");
            }
        }
        private global::System.Int32 _SpaceSize;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Single RadialSensorRange
        {
            get
            {
                return _RadialSensorRange;
            }
            set
            {
                this.ReportPropertyChanging("RadialSensorRange");
                _RadialSensorRange = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("RadialSensorRange");
            }
        }
        private global::System.Single _RadialSensorRange;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Single BetaConst
        {
            get
            {
                return _BetaConst;
            }
            set
            {
                this.ReportPropertyChanging("BetaConst");
                _BetaConst = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("BetaConst");
            }
        }
        private global::System.Single _BetaConst;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Single Decay
        {
            get
            {
                return _Decay;
            }
            set
            {
                this.ReportPropertyChanging("Decay");
                _Decay = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Decay");
            }
        }
        private global::System.Single _Decay;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 DesiredNoOfNeighbors
        {
            get
            {
                return _DesiredNoOfNeighbors;
            }
            set
            {
                this.ReportPropertyChanging("DesiredNoOfNeighbors");
                _DesiredNoOfNeighbors = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DesiredNoOfNeighbors");
            }
        }
        private global::System.Int32 _DesiredNoOfNeighbors;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Single LucifierinEnhancement
        {
            get
            {
                return _LucifierinEnhancement;
            }
            set
            {
                this.ReportPropertyChanging("LucifierinEnhancement");
                _LucifierinEnhancement = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("LucifierinEnhancement");
            }
        }
        private global::System.Single _LucifierinEnhancement;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean UseRandomizeEnhancement
        {
            get
            {
                return _UseRandomizeEnhancement;
            }
            set
            {
                this.ReportPropertyChanging("UseRandomizeEnhancement");
                _UseRandomizeEnhancement = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("UseRandomizeEnhancement");
            }
        }
        private global::System.Boolean _UseRandomizeEnhancement;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Single StepSize
        {
            get
            {
                return _StepSize;
            }
            set
            {
                this.ReportPropertyChanging("StepSize");
                _StepSize = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("StepSize");
            }
        }
        private global::System.Single _StepSize;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime CreateDate
        {
            get
            {
                return _CreateDate;
            }
            set
            {
                this.ReportPropertyChanging("CreateDate");
                _CreateDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CreateDate");
            }
        }
        private global::System.DateTime _CreateDate;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> EndDate
        {
            get
            {
                return _EndDate;
            }
            set
            {
                this.ReportPropertyChanging("EndDate");
                _EndDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EndDate");
            }
        }
        private global::System.Nullable<global::System.DateTime> _EndDate;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Single> OverallEfficiency
        {
            get
            {
                return _OverallEfficiency;
            }
            set
            {
                this.ReportPropertyChanging("OverallEfficiency");
                _OverallEfficiency = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("OverallEfficiency");
            }
        }
        private global::System.Nullable<global::System.Single> _OverallEfficiency;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> DetectedPeaks
        {
            get
            {
                return _DetectedPeaks;
            }
            set
            {
                this.ReportPropertyChanging("DetectedPeaks");
                _DetectedPeaks = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DetectedPeaks");
            }
        }
        private global::System.Nullable<global::System.Int32> _DetectedPeaks;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> AssertPeaks
        {
            get
            {
                return _AssertPeaks;
            }
            set
            {
                this.ReportPropertyChanging("AssertPeaks");
                _AssertPeaks = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("AssertPeaks");
            }
        }
        private global::System.Nullable<global::System.Int32> _AssertPeaks;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String GsoVer
        {
            get
            {
                return _GsoVer;
            }
            set
            {
                this.ReportPropertyChanging("GsoVer");
                _GsoVer = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("GsoVer");
            }
        }
        private global::System.String _GsoVer;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> PerfKpResultId
        {
            get
            {
                return _PerfKpResultId;
            }
            set
            {
                this.ReportPropertyChanging("PerfKpResultId");
                _PerfKpResultId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PerfKpResultId");
            }
        }
        private global::System.Nullable<global::System.Int32> _PerfKpResultId;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("nGSO.Model", "FK_PerfEntryHistory_PerfTests", "PerfEntryHistory")]
        public global::System.Data.Objects.DataClasses.EntityCollection<PerfEntryHistory> PerfEntryHistory
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<PerfEntryHistory>("nGSO.Model.FK_PerfEntryHistory_PerfTests", "PerfEntryHistory");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<PerfEntryHistory>("nGSO.Model.FK_PerfEntryHistory_PerfTests", "PerfEntryHistory", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("nGSO.Model", "FK_PerfKp_PerfTests", "PerfKp")]
        public global::System.Data.Objects.DataClasses.EntityCollection<PerfKp> PerfKp
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<PerfKp>("nGSO.Model.FK_PerfKp_PerfTests", "PerfKp");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<PerfKp>("nGSO.Model.FK_PerfKp_PerfTests", "PerfKp", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("nGSO.Model", "FK_PerfTests_PerfKpResult", "PerfKpResult")]
        public PerfKpResult PerfKpResult_1
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PerfKpResult>("nGSO.Model.FK_PerfTests_PerfKpResult", "PerfKpResult").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PerfKpResult>("nGSO.Model.FK_PerfTests_PerfKpResult", "PerfKpResult").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<PerfKpResult> PerfKpResult_1Reference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PerfKpResult>("nGSO.Model.FK_PerfTests_PerfKpResult", "PerfKpResult");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<PerfKpResult>("nGSO.Model.FK_PerfTests_PerfKpResult", "PerfKpResult", value);
                }
            }
        }

        #endregion
    }

    #endregion

    
}
