/*
 * Two interchangeable ways to evaluate an objective for an agent at a given location: an interface
 * and a delegate with the same signature.
 */
namespace nGSO
{
    public interface IMultimodalFun
    {
        double EvaluateMultimodalFunction(Agent agent, double[] loc);
    }

    public delegate double ObjectiveFunction(Agent agent, double[] loc);
}
