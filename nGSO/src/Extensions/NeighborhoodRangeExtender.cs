using System.Linq;

namespace nGSO.Extensions
{
    /// <summary>
    /// Extend the neighborhood range by 5%
    /// </summary>
    public class NeighborhoodRangeExtender : BaseAfterAgentMoveExtension
    {
        public override void Apply(Agent agent, GsoConfig config, ObjectiveFunction fitnessFun)
        {
            // Multiplies this agent's own range; the shared config's range stays as it is.
            if (agent.Neighbors.Count < config.DesiredNoOfNeighbors)
            {
                agent.NeighborhoodRange *= 1.05;
                agent.History.Last().AppliedGsoV2 = true;
            }
        }
    }
}
