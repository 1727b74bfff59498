namespace nGSO.Model
{
    #region Entities

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="nGSO.Model", Name="PerfKpResult")]
    public class PerfKpResult : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new PerfKpResult object.
        /// </summary>
        /// <param name="numberOfTests">Initial value of the NumberOfTests property.</param>
        /// <param name="totalSolutions">Initial value of the TotalSolutions property.</param>
        /// <param name="perfKpBest">Initial value of the PerfKpBest property.</param>
        /// <param name="correctSolutions">Initial value of the CorrectSolutions property.</param>
        /// <param name="firstSolutionTestIndx">Initial value of the FirstSolutionTestIndx property.</param>
        /// <param name="successTests">Initial value of the SuccessTests property.</param>
        /// <param name="perfKpResultId">Initial value of the PerfKpResultId property.</param>
        /// <param name="costs">Initial value of the Costs property.</param>
        /// <param name="weights">Initial value of the Weights property.</param>
        /// <param name="desiredCost">Initial value of the DesiredCost property.</param>
        /// <param name="maxCapacity">Initial value of the MaxCapacity property.</param>
        public static PerfKpResult CreatePerfKpResult(global::System.Int32 numberOfTests, global::System.Int32 totalSolutions, global::System.Int32 perfKpBest, global::System.Int32 correctSolutions, global::System.Int32 firstSolutionTestIndx, global::System.Int32 successTests, global::System.Int32 perfKpResultId, global::System.String costs, global::System.String weights, global::System.Int32 desiredCost, global::System.Int32 maxCapacity)
        {
            PerfKpResult perfKpResult = new PerfKpResult();
            perfKpResult.NumberOfTests = numberOfTests;
            perfKpResult.TotalSolutions = totalSolutions;
            perfKpResult.PerfKpBest = perfKpBest;
            perfKpResult.CorrectSolutions = correctSolutions;
            perfKpResult.FirstSolutionTestIndx = firstSolutionTestIndx;
            perfKpResult.SuccessTests = successTests;
            perfKpResult.PerfKpResultId = perfKpResultId;
            perfKpResult.Costs = costs;
            perfKpResult.Weights = weights;
            perfKpResult.DesiredCost = desiredCost;
            perfKpResult.MaxCapacity = maxCapacity;
            return perfKpResult;
        }

        #endregion

        #region Simple Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 NumberOfTests
        {
            get
            {
                return _NumberOfTests;
            }
            set
            {
                this.ReportPropertyChanging("NumberOfTests");
                _NumberOfTests = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("NumberOfTests");
            }
        }
        private global::System.Int32 _NumberOfTests;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 TotalSolutions
        {
            get
            {
                return _TotalSolutions;
            }
            set
            {
                this.ReportPropertyChanging("TotalSolutions");
                _TotalSolutions = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TotalSolutions");
            }
        }
        private global::System.Int32 _TotalSolutions;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 PerfKpBest
        {
            get
            {
                return _PerfKpBest;
            }
            set
            {
                this.ReportPropertyChanging("PerfKpBest");
                _PerfKpBest = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PerfKpBest");
            }
        }
        private global::System.Int32 _PerfKpBest;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 CorrectSolutions
        {
            get
            {
                return _CorrectSolutions;
            }
            set
            {
                this.ReportPropertyChanging("CorrectSolutions");
                _CorrectSolutions = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CorrectSolutions");
            }
        }
        private global::System.Int32 _CorrectSolutions;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 FirstSolutionTestIndx
        {
            get
            {
                return _FirstSolutionTestIndx;
            }
            set
            {
                this.ReportPropertyChanging("FirstSolutionTestIndx");
                _FirstSolutionTestIndx = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("FirstSolutionTestIndx");
            }
        }
        private global::System.Int32 _FirstSolutionTestIndx;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 SuccessTests
        {
            get
            {
                return _SuccessTests;
            }
            set
            {
                this.ReportPropertyChanging("SuccessTests");
                _SuccessTests = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SuccessTests");
            }
        }
        private global::System.Int32 _SuccessTests;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 PerfKpResultId
        {
            get
            {
                return _PerfKpResultId;
            }
            set
            {
                if (_PerfKpResultId != value)
                {
                    this.ReportPropertyChanging("PerfKpResultId");
                    _PerfKpResultId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("PerfKpResultId");
                }
            }
        }
        private global::System.Int32 _PerfKpResultId;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Costs
        {
            get
            {
                return _Costs;
            }
            set
            {
                this.ReportPropertyChanging("Costs");
                _Costs = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Costs");
            }
        }
        private global::System.String _Costs;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Weights
        {
            get
            {
                return _Weights;
            }
            set
            {
                this.ReportPropertyChanging("Weights");
                _Weights = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Weights");
            }
        }
        private global::System.String _Weights;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 DesiredCost
        {
            get
            {
                return _DesiredCost;
            }
            set
            {
                this.ReportPropertyChanging("DesiredCost");
                _DesiredCost = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DesiredCost");
            }
        }
        private global::System.Int32 _DesiredCost;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 MaxCapacity
        {
            get
            {
                return _MaxCapacity;
            }
            set
            {
                this.ReportPropertyChanging("MaxCapacity");
                _MaxCapacity = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MaxCapacity");
            }
        }
        private global::System.Int32 _MaxCapacity;

        #endregion

        #region Non-Database Properties
     
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>    
        public string BestSolutionWithWeight { get; set; }

        #endregion
    }

    #endregion

    
}
