namespace nGSO
{
    /// <summary>
    /// Chooses which neighbour an agent moves toward.
    /// </summary>
    public interface INeighbourSelector
    {
        Agent GetAgentToMoveToward(Agent forAgent);

    }
}
