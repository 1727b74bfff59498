namespace nGSO.Model
{
    #region Entities

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="nGSO.Model", Name="PerfKp")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public class PerfKp : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new PerfKp object.
        /// </summary>
        /// <param name="perfTestId">Initial value of the PerfTestId property.</param>
        /// <param name="weight">Initial value of the Weight property.</param>
        /// <param name="cost">Initial value of the Cost property.</param>
        /// <param name="isOptimum">Initial value of the IsOptimum property.</param>
        /// <param name="testAttempt">Initial value of the TestAttempt property.</param>
        /// <param name="solutionId">Initial value of the SolutionId property.</param>
        /// <param name="effecinity">Initial value of the Effecinity property.</param>
        public static PerfKp CreatePerfKp(global::System.Int32 perfTestId, global::System.Int32 weight, global::System.Int32 cost, global::System.Boolean isOptimum, global::System.Int32 testAttempt, global::System.Int32 solutionId, global::System.Single effecinity)
        {
            PerfKp perfKp = new PerfKp();
            perfKp.PerfTestId = perfTestId;
            perfKp.Weight = weight;
            perfKp.Cost = cost;
            perfKp.IsOptimum = isOptimum;
            perfKp.TestAttempt = testAttempt;
            perfKp.SolutionId = solutionId;
            perfKp.Effecinity = effecinity;
            return perfKp;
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
        public global::System.Int32 Weight
        {
            get
            {
                return _Weight;
            }
            set
            {
                this.ReportPropertyChanging("Weight");
                _Weight = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Weight");
            }
        }
        private global::System.Int32 _Weight;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 Cost
        {
            get
            {
                return _Cost;
            }
            set
            {
                this.ReportPropertyChanging("Cost");
                _Cost = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Cost");
            }
        }
        private global::System.Int32 _Cost;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean IsOptimum
        {
            get
            {
                return _IsOptimum;
            }
            set
            {
                this.ReportPropertyChanging("IsOptimum");
                _IsOptimum = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IsOptimum");
            }
        }
        private global::System.Boolean _IsOptimum;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 TestAttempt
        {
            get
            {
                return _TestAttempt;
            }
            set
            {
                if (_TestAttempt != value)
                {
                    this.ReportPropertyChanging("TestAttempt");
                    _TestAttempt = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("TestAttempt");
                }
            }
        }
        private global::System.Int32 _TestAttempt;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 SolutionId
        {
            get
            {
                return _SolutionId;
            }
            set
            {
                if (_SolutionId != value)
                {
                    this.ReportPropertyChanging("SolutionId");
                    _SolutionId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("SolutionId");
                }
            }
        }
        private global::System.Int32 _SolutionId;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Single Effecinity
        {
            get
            {
                return _Effecinity;
            }
            set
            {
                this.ReportPropertyChanging("Effecinity");
                _Effecinity = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Effecinity");
            }
        }
        private global::System.Single _Effecinity;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String EncodedSolution
        {
            get
            {
                return _EncodedSolution;
            }
            set
            {
                this.ReportPropertyChanging("EncodedSolution");
                _EncodedSolution = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("EncodedSolution");
            }
        }
        private global::System.String _EncodedSolution;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> Neighbours
        {
            get
            {
                return _Neighbours;
            }
            set
            {
                this.ReportPropertyChanging("Neighbours");
                _Neighbours = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Neighbours");
            }
        }
        private global::System.Nullable<global::System.Int32> _Neighbours;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("nGSO.Model", "FK_PerfKp_PerfTests", "PerfTests")]
        public PerfTests PerfTests
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PerfTests>("nGSO.Model.FK_PerfKp_PerfTests", "PerfTests").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PerfTests>("nGSO.Model.FK_PerfKp_PerfTests", "PerfTests").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<PerfTests> PerfTestsReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PerfTests>("nGSO.Model.FK_PerfKp_PerfTests", "PerfTests");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<PerfTests>("nGSO.Model.FK_PerfKp_PerfTests", "PerfTests", value);
                }
            }
        }

        #endregion
    }

    #endregion

    
}
