/*
 * Contract for filling an agent's neighbour list from all agents, using the first dims
 * coordinates.
 */
using System.Collections.Generic;

namespace nGSO
{
    public interface INeighboursLocalizator
    {
        void SetAgentNeighbors(Agent agent, IEnumerable<Agent> agents, int dims);
    }
}
