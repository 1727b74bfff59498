/*
 * Checks the GSO engine by running real searches built from a GsoConfig and inspecting the agents
 * of the space that StartGSOSolving returns. Some runs use a SearchSpace subclass with fixed
 * starting spots, so a single iteration can be traced by hand. Other tests drive the engine from a
 * second thread through its pause, resume and stop calls, count its iteration and move events, and
 * check config compilation, XML serialization and agent equality on their own.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Xml.Serialization;
using nGSO.Config;
using nGSO.Utils;
using Xunit;

namespace nGSO.Tests
{
    public class GsoEngineTests
    {
        [Fact]
        public void SearchOverTheConfiguredFunctionEndsWithAgentsAtItsOptima()
        {
            var config = new GsoConfig();
            var optima = new OptimumCsvProvider().CreateFromConfigValue(config.SelectedOptimizationTask.EncodedOptima);

            SearchSpace space = new GsoEngine(config).StartGSOSolving();

            Assert.Equal(config.Population, space.Agents.Count);
            // An agent counts as near an optimum when its distance to any decoded optimum is under
            // 0.3; the integer division sets the floor at 80 percent, for example 40 of 50 agents.
            int nearOptimum = space.Agents.Count(a => optima.Any(o => o.GetDistance(config.Dims, a.Loc) < 0.3));
            Assert.True(nearOptimum >= space.Agents.Count * 8 / 10, nearOptimum + " agents near an optimum");
            // Every optimum also needs at least one agent within 0.3, so a swarm that gathers on a
            // single peak fails.
            foreach (var optimum in optima)
            {
                Assert.Contains(space.Agents, a => optimum.GetDistance(config.Dims, a.Loc) < 0.3);
            }
        }

        [Fact]
        public void FunctionBodyThatDoesNotCompileStopsTheConfig()
        {
            var config = new GsoConfig();
            config.SelectedOptimizationTask = new OptimizationTaskElement { Name = "broken", FunctionBody = "return loc[0] +;" };

            // A body with a syntax error must throw ArgumentNullException carrying this message.
            var error = Assert.Throws<ArgumentNullException>(() => config.CompileFitnessEvaluator());
            Assert.Contains("Unable to create dynamic assembly!", error.Message);

            // A body that compiles with only a warning still counts as compiled.
            config.SelectedOptimizationTask = new OptimizationTaskElement { Name = "warning", FunctionBody = "int unused; return loc[0];" };
            config.CompileFitnessEvaluator();
            // FitnessFunPointer is static, so it holds the evaluator compiled last; this body
            // returns loc[0], which is 2 for the location (2, 0).
            Assert.Equal(2, GsoConfig.FitnessFunPointer.EvaluateMultimodalFunction(null, new double[] { 2, 0 }));
        }

        [Fact]
        public void SearchSpaceKeepsItsConfigThroughXml()
        {
            var serializer = new XmlSerializer(typeof(SearchSpace));
            var xml = new StringWriter();
            // One iteration with 7 agents is enough, because only the space's config has to
            // survive the round trip.
            serializer.Serialize(xml, new GsoEngine(new GsoConfig { MaxIterations = 1, Population = 7 }).StartGSOSolving());

            var space = (SearchSpace)serializer.Deserialize(new StringReader(xml.ToString()));
            // The deserialized agents are cleared and rebuilt by InitAgents, so a count of 7 shows
            // that Population came back through the XML rather than from the stored agent list.
            space.Agents.Clear();
            space.InitAgents();

            Assert.Equal(7, space.Agents.Count);
        }

        [Fact]
        public void AgentsAreEqualByIdAlsoInHashedSets()
        {
            var agent = new Agent();

            // A fresh agent that only shares the Id must be found in a HashSet holding the
            // original, which requires Equals and GetHashCode to agree on Id.
            Assert.Contains(new Agent { Id = agent.Id }, new HashSet<Agent> { agent });
        }

        [Fact]
        public void EngineReportsEachIterationAndMoveAndEnds()
        {
            var config = new GsoConfig { MaxIterations = 5 };
            var engine = new GsoEngine(config);
            var iterations = new List<int>();
            int moves = 0;
            engine.IterationCompleted += (s, e) => iterations.Add(e.Iteration);
            engine.AgentMoved += (s, e) => moves++;
            Assert.Equal(GsoEngineStates.Off, engine.CurrentState);

            SearchSpace space = engine.StartGSOSolving();

            // Iterations are reported once each, numbered from 1.
            Assert.Equal(new[] { 1, 2, 3, 4, 5 }, iterations);
            Assert.True(moves > 0);
            Assert.Equal(GsoEngineStates.End, engine.CurrentState);
            // Each agent's History holds one entry more than the iteration count: 6 for 5
            // iterations.
            Assert.All(space.Agents, a => Assert.Equal(6, a.History.Count));
        }

        [Fact]
        public void PauseHoldsTheRunUntilResumeAndStopEndsItEarly()
        {
            var config = new GsoConfig { MaxIterations = 1000 };
            var engine = new GsoEngine(config);
            int completed = 0;
            // The event lets the test thread wait until the engine thread has paused inside
            // iteration 3's handler.
            var paused = new ManualResetEvent(false);
            engine.IterationCompleted += (s, e) =>
            {
                completed = e.Iteration;
                if (e.Iteration == 3)
                {
                    // Pause runs inside the handler, on the engine's own thread, so the run holds
                    // right after iteration 3.
                    engine.Pause();
                    paused.Set();
                }
            };
            SearchSpace space = null;
            var run = new Thread(() => space = engine.StartGSOSolving());
            run.Start();

            paused.WaitOne();
            // The sleep gives the engine thread time to continue if the pause had not held;
            // completed still being 3 afterwards shows that it did.
            Thread.Sleep(200);
            Assert.Equal(GsoEngineStates.Paused, engine.CurrentState);
            Assert.Equal(3, completed);
            engine.Resume();
            Assert.Equal(GsoEngineStates.Running, engine.CurrentState);
            // Stop after Resume ends the run early; completed below 1000 and completed + 1 history
            // entries per agent show that every agent stopped at the same iteration.
            engine.Stop();
            run.Join();

            Assert.Equal(GsoEngineStates.Stoped, engine.CurrentState);
            Assert.True(completed < 1000);
            Assert.All(space.Agents, a => Assert.Equal(completed + 1, a.History.Count));
        }

        [Fact]
        public void OneIterationAppliesTheLuciferinMovementAndRangeRules()
        {
            // Arguments follow the order that Knapsack.Config uses: range update 0.5, initial
            // luciferin 5, dissipation 0.4, 2 agents, range 3, one iteration, neighbour threshold
            // 0, luciferin gain 0.6 and step 0.1; Dims = 2 replaces the 10.
            var config = new GsoConfig(0.5, 5, 0.4, 2, 3, 1, 0, 0.6, 0.1, 10, new MaximumProbabilitySelector()) { Dims = 2 };
            var space = new AgentsOnALine(config);

            new GsoEngine(config, space).StartGSOSolving();

            Agent dim = space.Agents[0], bright = space.Agents[1];
            // Luciferin becomes (1 - 0.4) * 5 + 0.6 * fitness, and both factors are 0.6 here: 3
            // for the agent at x = 0 and 3.6 for the agent at x = 1.
            Assert.Equal(0.6 * 5 + 0.6 * 0, dim.Luciferin, 9);
            Assert.Equal(0.6 * 5 + 0.6 * 1, bright.Luciferin, 9);
            // The dim agent steps 0.1 toward its only brighter neighbour, from 0 to 0.1, while the
            // bright agent has no brighter neighbour and stays at 1.
            Assert.Equal(new[] { 0.1, 0 }, dim.Loc);
            Assert.Equal(new[] { 1.0, 0 }, bright.Loc);
            // The range becomes r + 0.5 * (threshold - neighbours): 3 + 0.5 * (0 - 1) = 2.5 for
            // the dim agent, which sees one neighbour, and 3 for the bright agent, which sees
            // none.
            Assert.Equal(3 + 0.5 * (0 - 1), dim.NeighborhoodRange, 9);
            Assert.Equal(3, bright.NeighborhoodRange, 9);
        }

        [Fact]
        public void AnAgentMovingTowardANeighbourAtItsOwnLocationStays()
        {
            var space = new SearchSpace(new GsoConfig(), (agent, loc) => 0);
            var mover = new Agent { Loc = new double[] { 1, 2 } };

            space.MoveAgent(mover, new Agent { Loc = new double[] { 1, 2 } });

            // The direction to a neighbour at the same spot has zero length, and the mover must
            // keep its location (1, 2) instead of getting an undefined step.
            Assert.Equal(new double[] { 1, 2 }, mover.NextLoc);
        }

        /// <summary>
        /// Agents start at x = 0, 1, 2, ... and their fitness is x.
        /// </summary>
        private class AgentsOnALine : SearchSpace
        {
            /// <summary>
            /// Hands out x = 0, 1, 2 in the order that SetInitialAgentLocation is called, so the
            /// first agent is the dimmest.
            /// </summary>
            private int _next;

            /// <summary>
            /// Fitness is the first coordinate, so an agent further along x is always brighter.
            /// </summary>
            public AgentsOnALine(GsoConfig config) : base(config, (agent, loc) => loc[0])
            {
            }

            protected override void SetInitialAgentLocation(Random rand, Agent agent)
            {
                agent.Loc = new double[] { _next++, 0 };
            }
        }
    }
}
