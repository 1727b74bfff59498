/*
 * Saves a picture of a search space's agents.
 */
namespace nGSO.Visualization
{
    public interface ICharting
    {
        void SaveSearchSpace(SearchSpace space);
    }
}
