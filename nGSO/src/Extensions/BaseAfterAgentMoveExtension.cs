/*
 * Base for an extension that adjusts an agent after it moves; Apply does the work.
 */
namespace nGSO.Extensions
{
    public abstract class BaseAfterAgentMoveExtension
    {
        public abstract void Apply(Agent agent, GsoConfig config, ObjectiveFunction fitnessFun);

        public bool Enabled { get; set; }

        public string Name { get; set; }
    }
}
