namespace nGSO.Model
{
    #region Entities

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="nGSO.Model", Name="PerfEntryHistory")]
    public class PerfEntryHistory : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Simple Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 PerfEntryId
        {
            get
            {
                return _PerfEntryId;
            }
            set
            {
                if (_PerfEntryId != value)
                {
                    this.ReportPropertyChanging("PerfEntryId");
                    _PerfEntryId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("PerfEntryId");
                }
            }
        }
        private global::System.Int32 _PerfEntryId;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 PerfTestId
        {
            get
            {
                return _PerfTestId;
            }
            set
            {
                this.ReportPropertyChanging("PerfTestId");
                _PerfTestId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PerfTestId");
            }
        }
        private global::System.Int32 _PerfTestId;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 Iteration
        {
            get
            {
                return _Iteration;
            }
            set
            {
                this.ReportPropertyChanging("Iteration");
                _Iteration = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Iteration");
            }
        }
        private global::System.Int32 _Iteration;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 Peaks
        {
            get
            {
                return _Peaks;
            }
            set
            {
                this.ReportPropertyChanging("Peaks");
                _Peaks = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Peaks");
            }
        }
        private global::System.Int32 _Peaks;
        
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

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("nGSO.Model", "FK_PerfEntryHistory_PerfTests", "PerfTests")]
        public PerfTests PerfTests
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PerfTests>("nGSO.Model.FK_PerfEntryHistory_PerfTests", "PerfTests").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PerfTests>("nGSO.Model.FK_PerfEntryHistory_PerfTests", "PerfTests").Value = value;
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
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PerfTests>("nGSO.Model.FK_PerfEntryHistory_PerfTests", "PerfTests");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<PerfTests>("nGSO.Model.FK_PerfEntryHistory_PerfTests", "PerfTests", value);
                }
            }
        }

        #endregion
    }

    #endregion

    
}
