/*
 * Reads averaged run statistics from the performance database. The constructor takes an entity
 * context, GetAnalyticsParameterModel runs a raw SQL aggregate over PerfTests and maps each row
 * onto AnalyticsOptions, and Dispose releases the context. Only runs with an EndDate, no
 * PerfKpResultId and a FunctionKey starting with AgentFunction are averaged, one row per parameter
 * combination.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics.Contracts;
using nGSO.Model;
using System.Data.Objects;
using System.Data.Common;
using System.Data.SqlClient;

namespace nGSO.Performance
{
    /// <summary>
    /// Property names must match the query's column names and aliases, since ExecuteStoreQuery maps
    /// result columns onto properties by name.
    /// </summary>
    public class AnalyticsOptions {
        public string FunctionKey { get; set; }
        public int Population  { get; set; }
        public int MaxIterations  { get; set; }
        public float RadialSensorRange { get; set; }
        public int DesiredNoOfNeighbors  { get; set; }
        public double AvgEfficiency { get; set; }
        public double AvgDetectedPeaks { get; set; }
    }

    public class AnalyticsManager: IDisposable
    {
        public DataModelEntities Context { get; private set; }


        /// <summary>
        /// DetectedPeaks is cast to real so its average keeps fractions instead of being averaged
        /// as an integer.
        /// </summary>
        static string casesQuery = @"SELECT FunctionKey, Population, MaxIterations, RadialSensorRange, DesiredNoOfNeighbors, 
                                            avg(OverallEfficiency) AvgEfficiency,
                                            avg(cast( DetectedPeaks as real)) AvgDetectedPeaks
                                            FROM PerfTests
                                            WHERE PerfKpResultId is null AND FunctionKey like 'AgentFunction%' AND EndDate is not null
                                            GROUP BY FunctionKey, Population, MaxIterations, RadialSensorRange, DesiredNoOfNeighbors";


        public AnalyticsManager()
        {
            Context = PerfDatabase.GetContext();
        }


        public IList<AnalyticsOptions> GetAnalyticsParameterModel()
        {

            return Context.ExecuteStoreQuery<AnalyticsOptions>(casesQuery).ToList();
        }

        public void Dispose()
        {
            Context.Dispose();
        }
    }
}
