/*
 * Chooses which neighbour an agent moves toward.
 */
namespace nGSO
{
    public interface INeighbourSelector
    {
        Agent GetAgentToMoveToward(Agent forAgent);

    }
}
