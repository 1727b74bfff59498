using System.Security.Cryptography;
using System.Timers;

namespace nGSO
{
    /// <summary>
    /// Lifecycle of the engine run; Paused is entered through Pause and left through Resume.
    /// </summary>
    public enum GsoEngineStates
    {
        Off, Running, Paused, End, Stoped
    }

    public delegate void ChangedAgentLocationEventHandler(object sender, AgentChangedLocationEventArgs e);

    public delegate void IterationCompletedHandler(object sender, IterationProgressEventArgs e);
    
    public interface IGsoEngine
    {
        /// <summary>
        /// Runs the search and returns the final search space.
        /// </summary>
        SearchSpace StartGSOSolving();
        
        event ChangedAgentLocationEventHandler AgentMoved;
        
        event IterationCompletedHandler IterationCompleted;

        void Pause();
        
        void Resume();
        
        void Stop();

        GsoEngineStates CurrentState { get; }
    }
}
