/*
 * Reports whether an agent's Id appears in any of the Id groups, scanning them in order and
 * stopping at the first hit; an empty group list gives false.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace nGSO
{
    public static class AgentGroupsExtensions
    {
        public static bool IsInGroup(this List<List<Guid>> groupList, Agent agent)
        {
            foreach (var group in groupList)
            {
                if (group.Contains(agent.Id))
                {
                    return true;
                }
            }

            return false;
        }
    }
}
