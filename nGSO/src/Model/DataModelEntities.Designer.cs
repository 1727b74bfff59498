#region EDM Relationship Metadata

[assembly: global::System.Data.Objects.DataClasses.EdmSchemaAttribute()]
[assembly: global::System.Data.Objects.DataClasses.EdmRelationshipAttribute("nGSO.Model", "FK_PerfKp_PerfTests", "PerfTests", global::System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(nGSO.Model.PerfTests), "PerfKp", global::System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(nGSO.Model.PerfKp), true)]
[assembly: global::System.Data.Objects.DataClasses.EdmRelationshipAttribute("nGSO.Model", "FK_PerfEntryHistory_PerfTests", "PerfTests", global::System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(nGSO.Model.PerfTests), "PerfEntryHistory", global::System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(nGSO.Model.PerfEntryHistory), true)]
[assembly: global::System.Data.Objects.DataClasses.EdmRelationshipAttribute("nGSO.Model", "FK_PerfTests_PerfKpResult", "PerfKpResult", global::System.Data.Metadata.Edm.RelationshipMultiplicity.ZeroOrOne, typeof(nGSO.Model.PerfKpResult), "PerfTests", global::System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(nGSO.Model.PerfTests), true)]

#endregion

namespace nGSO.Model
{
    #region Contexts

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    public partial class DataModelEntities : global::System.Data.Objects.ObjectContext
    {
        #region Constructors

        /// <summary>
        /// Initializes a new DataModelEntities object using the connection string found in the 'DataModelEntities' section of the application configuration file.
        /// </summary>
        public DataModelEntities() : base("name=DataModelEntities", "DataModelEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
            OnContextCreated();
        }

        #endregion

        #region Partial Methods

        partial void OnContextCreated();

        #endregion

        #region ObjectSet Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<PerfTests> PerfTests
        {
            get
            {
                if ((_PerfTests == null))
                {
                    _PerfTests = base.CreateObjectSet<PerfTests>("PerfTests");
                }
                return _PerfTests;
            }
        }
        private global::System.Data.Objects.ObjectSet<PerfTests> _PerfTests;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<PerfKp> PerfKp
        {
            get
            {
                if ((_PerfKp == null))
                {
                    _PerfKp = base.CreateObjectSet<PerfKp>("PerfKp");
                }
                return _PerfKp;
            }
        }
        private global::System.Data.Objects.ObjectSet<PerfKp> _PerfKp;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<PerfKpResult> PerfKpResult
        {
            get
            {
                if ((_PerfKpResult == null))
                {
                    _PerfKpResult = base.CreateObjectSet<PerfKpResult>("PerfKpResult");
                }
                return _PerfKpResult;
            }
        }
        private global::System.Data.Objects.ObjectSet<PerfKpResult> _PerfKpResult;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<PerfEntryHistory> PerfEntryHistory
        {
            get
            {
                if ((_PerfEntryHistory == null))
                {
                    _PerfEntryHistory = base.CreateObjectSet<PerfEntryHistory>("PerfEntryHistory");
                }
                return _PerfEntryHistory;
            }
        }
        private global::System.Data.Objects.ObjectSet<PerfEntryHistory> _PerfEntryHistory;

        #endregion

        #region AddTo Methods

        /// <summary>
        /// Deprecated Method for adding a new object to the PerfTests EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToPerfTests(PerfTests perfTests)
        {
            base.AddObject("PerfTests", perfTests);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the PerfKp EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToPerfKp(PerfKp perfKp)
        {
            base.AddObject("PerfKp", perfKp);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the PerfKpResult EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToPerfKpResult(PerfKpResult perfKpResult)
        {
            base.AddObject("PerfKpResult", perfKpResult);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the PerfEntryHistory EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToPerfEntryHistory(PerfEntryHistory perfEntryHistory)
        {
            base.AddObject("PerfEntryHistory", perfEntryHistory);
        }

        #endregion
    }

    #endregion
}
