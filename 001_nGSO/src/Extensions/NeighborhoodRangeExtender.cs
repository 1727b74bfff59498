using System.Linq;

namespace nGSO.Extensions
{
    /// <summary>
    /// Extend the neighborhood range by 5%
    /// </summary>
    public class NeighborhoodRangeExtender : BaseAfterAgentMoveExtension
    {
        public override void Apply(Agent agent, GsoConfig _config, ObjectiveFunction fitnessFun)
        {
            // Multiplies the shared config's range, so the growth compounds across agents and
            // calls: 1.0 becomes 1.05, then 1.1025.
            if (agent.Neighbors.Count < _config.DesiredNoOfNeighbors)
            {
                _config.RadialSensorRange *= 1.05;
                agent.History.Last().AppliedGosV2 = true;
            }
        }
    }
}
