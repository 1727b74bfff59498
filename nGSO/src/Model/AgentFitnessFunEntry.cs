/*
 * Plain holder for a named function text and whether that entry is selected.
 */
namespace nGSO.Model
{
    public class AgentFitnessFunEntry
    {
        public string Name { get; set; }

        public string Function { get; set; }

        public bool IsSelected { get; set; }
    }
}
