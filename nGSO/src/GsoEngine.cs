/*
 * Drives a GSO run and exposes pause, resume and stop to other threads, plus events for agent
 * moves and finished iterations. StartGSOSolving runs on the caller's thread. Each iteration first
 * updates fitness and luciferin for all agents. Then, per agent, it finds neighbours, stages the
 * move, applies enabled extensions and stages the range. Only after that does it commit the staged
 * values to history. Pause and Stop reach the loop through a volatile state field and a manual
 * reset event checked at the top of each iteration.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Security.Cryptography;
using System.Threading;
using System.Timers;

namespace nGSO
{
    public enum GsoEngineStates
    {
        Off, Running, Paused, End, Stoped
    }

    public delegate void ChangedAgentLocationEventHandler(object sender, AgentChangedLocationEventArgs e);

    public delegate void IterationCompletedHandler(object sender, IterationProgressEventArgs e);
    
    public interface IGsoEngine
    {
        SearchSpace StartGSOSolving();
        
        event ChangedAgentLocationEventHandler AgentMoved;
        
        event IterationCompletedHandler IterationCompleted;

        void Pause();
        
        void Resume();
        
        void Stop();

        GsoEngineStates CurrentState { get; }
    }

    public class AgentChangedLocationEventArgs : EventArgs
    {
        public Agent Agent { get; private set; }

        public AgentChangedLocationEventArgs(Agent agent)
        {
            Agent = agent;
        }
    }

    public class IterationProgressEventArgs : EventArgs
    {
        public int Iteration { get; private set; }

        public int MaxIterations { get; private set; }

        public IterationProgressEventArgs(int iteration, int maxIterations)
        {
            Iteration = iteration;
            MaxIterations = maxIterations;
        }
    }

    /// <summary>
    /// Runs the GSO rules over a search space: luciferin update, neighbour choice, movement,
    /// after-move extensions and the neighbourhood range update, once per iteration.
    /// </summary>
    public class GsoEngine : IGsoEngine
    {
        private readonly GsoConfig _config;
        private readonly SearchSpace _space;
        private readonly INeighboursLocalizator _neighboursLocalizator = new DefaultNeighboursLocalizator();
        /// <summary>
        /// Starts signalled, so the loop runs freely until Pause resets it.
        /// </summary>
        private readonly ManualResetEvent _resumed = new ManualResetEvent(true);
        /// <summary>
        /// Volatile because Pause, Resume and Stop may be called from another thread while the loop
        /// reads it.
        /// </summary>
        private volatile GsoEngineStates _state = GsoEngineStates.Off;

        public event ChangedAgentLocationEventHandler AgentMoved;

        public event IterationCompletedHandler IterationCompleted;

        public GsoEngine(GsoConfig config) : this(config, new SearchSpace(config))
        {
        }

        public GsoEngine(GsoConfig config, SearchSpace space)
        {
            _config = config;
            _space = space;
        }

        public GsoEngineStates CurrentState
        {
            get { return _state; }
        }

        public SearchSpace StartGSOSolving()
        {
            _state = GsoEngineStates.Running;
            // Agents must be created before the Agents collection is read.
            _space.InitAgents();
            var agents = _space.Agents;

            for (int iteration = 1; iteration <= _config.MaxIterations; iteration++)
            {
                // Blocks here while paused, so a pause takes effect only between iterations, never
                // partway through one.
                _resumed.WaitOne();
                // Stop also sets the event, so a paused run wakes up and ends here.
                if (_state == GsoEngineStates.Stoped)
                {
                    break;
                }

                // All luciferin values are updated before any neighbour search, so every agent
                // compares against this iteration's levels. For example, decay 0.4, luciferin 5,
                // enhancement 0.6 and fitness 2 give 0.6*5+0.6*2=4.2.
                foreach (var agent in agents)
                {
                    agent.Fitness = _space.AgentObjectiveFun(agent, agent.Loc);
                    agent.Luciferin = (1 - _config.Decay) * agent.Luciferin + _config.LuciferinEnhancement * agent.Fitness;
                }

                foreach (var agent in agents)
                {
                    _neighboursLocalizator.SetAgentNeighbors(agent, agents, _config.Dims);
                    if (agent.Neighbors.Count > 0)
                    {
                        _space.MoveAgent(agent, _config.NeighbourSelector.GetAgentToMoveToward(agent));
                    }
                    else
                    {
                        // With no neighbours the agent stays put. NextLoc then refers to the same
                        // array as Loc, which the later SequenceEqual check treats as not moved.
                        agent.NextLoc = agent.Loc;
                    }

                    // Extensions run after the move is staged and may overwrite NextLoc; they see
                    // this step's Neighbors.
                    foreach (var extension in _config.AfterAgentMoveExtensions.Where(e => e.Enabled))
                    {
                        extension.Apply(agent, _config, _space.AgentObjectiveFun);
                    }

                    // The range becomes r + beta*(desired - neighbour count), clamped to [0,
                    // RadialSensorRange]. For example, r 3, beta 0.08, desired 5 and 2 neighbours
                    // give 3.24. Fewer neighbours than desired widen the range; more shrink it.
                    var range = agent.NeighborhoodRange + _config.BetaConst * (_config.DesiredNoOfNeighbors - agent.Neighbors.Count);
                    agent.NextNeighborhoodRange = Math.Min(_config.RadialSensorRange, Math.Max(0, range));
                }

                var best = agents.OrderByDescending(a => a.Fitness).First();
                Trace.WriteLine(string.Format("Iteration {0}: best fitness {1} at [{2}]", iteration, best.Fitness, string.Join("; ", best.Loc)));

                // The commit phase runs only after every agent is staged, so the neighbour
                // searches above all saw unchanged positions.
                foreach (var agent in agents)
                {
                    // Computed before the entry is added, because afterwards Loc would return
                    // NextLoc.
                    bool moved = !agent.NextLoc.SequenceEqual(agent.Loc);
                    // After this Add, the Agent properties point at the new entry. Fitness is not
                    // copied and is recomputed next iteration.
                    agent.History.Add(new AgentHistory
                    {
                        Step = iteration,
                        Loc = agent.NextLoc,
                        NeighborhoodRange = agent.NextNeighborhoodRange,
                        Luciferin = agent.Luciferin
                    });
                    // Raised on the solving thread, and only for agents whose position changed.
                    if (moved && AgentMoved != null)
                    {
                        AgentMoved(this, new AgentChangedLocationEventArgs(agent));
                    }
                }

                if (IterationCompleted != null)
                {
                    IterationCompleted(this, new IterationProgressEventArgs(iteration, _config.MaxIterations));
                }

                // Optional delay between iterations, in milliseconds.
                if (_config.StepInterval > 0)
                {
                    Thread.Sleep(_config.StepInterval);
                }
            }

            // A stopped run keeps the Stoped state; a run that completes MaxIterations ends in
            // End.
            if (_state != GsoEngineStates.Stoped)
            {
                _state = GsoEngineStates.End;
            }
            return _space;
        }

        public void Pause()
        {
            _resumed.Reset();
            _state = GsoEngineStates.Paused;
        }

        public void Resume()
        {
            // The state is set before the event, so the woken loop does not observe Paused.
            _state = GsoEngineStates.Running;
            _resumed.Set();
        }

        public void Stop()
        {
            // The state is set before the event, so a paused loop wakes up and sees Stoped.
            _state = GsoEngineStates.Stoped;
            _resumed.Set();
        }
    }
}
