/*
 * Widens the range of an agent that has fewer neighbours than desired.
 */
using System.Linq;

namespace nGSO
{
    public class NeighborhoodRangeExtender : BaseAfterAgentMoveExtension
    {

        public override string Name
        {
            get { return "NeighborhoodRangeExtender"; }
        }

        public override void Apply(Agent agent, GsoConfig config, ObjectiveFunction fitnessFun)
        {
            // Each call multiplies the range by 1.05, so 10 becomes 10.5. It then flags the latest
            // history entry, which must exist.
            if (agent.Neighbors.Count < config.DesiredNoOfNeighbors)       //agent is isolated, need to extend its range.
            {
                //update its NeighborhoodRange
                agent.NeighborhoodRange *= 1.05;
                var history = agent.History.Last();
                history.AppliedGsoV2 = true;
            }
        }
    }
}
