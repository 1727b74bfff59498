/*
 * Chooses which neighbor an agent should move toward.
 */
namespace nGSO.NeighbourSelector
{
    public interface INeighbourSelector
    {
        Agent GetAgentToMoveToward(Agent forAgent);
    }
}
