/*
 * Gathers every GSO algorithm parameter, compiles the objective function, and loads the after-move
 * extensions. The parameterless constructor reads appSettings, picks the first configured
 * optimization task, copies that task's parameters, compiles the function body to an
 * IMultimodalFun held in a static property, loads extensions, and traces every property. The
 * second constructor only stores the values it is given. It does not compile a function or choose
 * a task, so FitnessFunPointer keeps whatever an earlier instance set.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;
using System.Xml.Serialization;
using nGSO.Config;
using nGSO.Utils;

namespace nGSO
{
    [XmlRoot("config")]
    public class GsoConfig
    {

        public int Population { get; set; }
        public int DefaultLuminescence { get; set; }
        public int MaxIterations { get; set; }

        public int SpaceSize { get; set; }

        public int DesiredNoOfNeighbors { get; set; }
        public double BetaConst { get; set; }
        public double StepSize { get; set; }
        public double RadialSensorRange { get; set; }
        public int Dims { get; set; }

        [XmlIgnore]
        public List<BaseAfterAgentMoveExtension> AfterAgentMoveExtensions { get; set; }

        public string FitnessFunctionCode { get; set; }

        /// <summary>
        /// Static, so every GsoConfig instance shares the one compiled function, and each compile
        /// overwrites it for all of them.
        /// </summary>
        public static IMultimodalFun FitnessFunPointer { get; set; }
        public bool UseRandomizeSelector { get; set; }

        public int StepInterval { get; set; }

        public double Decay { get; set; }
        public double LuciferinEnhancement { get; set; }

        internal INeighbourSelector NeighbourSelector { get; set; }

        public OptimizationTaskElement SelectedOptimizationTask { get; set; }

        /// <summary>
        /// The fractional settings are parsed with a comma as the decimal separator, so "0,4" reads
        /// as 0.4. Dims is parsed as a byte, so a value above 255 throws before it is widened to
        /// int.
        /// </summary>
        public GsoConfig()
        {
            var nfi = new NumberFormatInfo() { NumberDecimalSeparator = "," };

            Decay = double.Parse(ConfigurationManager.AppSettings["Decay"], nfi);
            LuciferinEnhancement = double.Parse(ConfigurationManager.AppSettings["LuciferinEnhancement"], nfi);
            BetaConst = double.Parse(ConfigurationManager.AppSettings["BetaConst"], nfi);
            DesiredNoOfNeighbors = int.Parse(ConfigurationManager.AppSettings["DesiredNoOfNeighbors"]);
            StepSize = double.Parse(ConfigurationManager.AppSettings["StepSize"], nfi);
            DefaultLuminescence = int.Parse(ConfigurationManager.AppSettings["DefaultLuminescence"], nfi);
            Dims = byte.Parse(ConfigurationManager.AppSettings["Dims"], nfi);
            UseRandomizeSelector = bool.Parse(ConfigurationManager.AppSettings["UseRandomizeSelector"]);

            //select function to optimize
            SelectedOptimizationTask = OptimizationTaskConfig.Tasks.First().Value;

            if (UseRandomizeSelector)
            {
                NeighbourSelector = new RandomizeSelector();
            }
            else
            {
                NeighbourSelector = new MaximumProbabilitySelector();
            }

            // These calls depend on order. Task parameters need SelectedOptimizationTask, the
            // compile reads its FunctionBody, and the printout runs last so it shows the final
            // values.
            SetOptimizationTaskParameters();

            CompileFitnessEvaluator();
            LoadAfterMoveExt();
            PrintInitialAlgorithmConfig();
        }

        /// <summary>
        /// Builds a configuration from explicit values without reading appSettings; extensions
        /// start as an empty list.
        /// </summary>
        public GsoConfig(double betaConst, int defaultLuminescence, double decay, int population,
                      double radialSensorRange, int maxIterations, int desiredNoOfNeighbours, double luceferinEnhancment,
                      double stepSize, int spaceSize, INeighbourSelector selector)
        {
            BetaConst = betaConst;
            DefaultLuminescence = defaultLuminescence;
            Decay = decay;
            Population = population;
            RadialSensorRange = radialSensorRange;
            MaxIterations = maxIterations;
            DesiredNoOfNeighbors = desiredNoOfNeighbours;
            LuciferinEnhancement = luceferinEnhancment;
            StepSize = stepSize;
            SpaceSize = spaceSize;
            AfterAgentMoveExtensions = new List<BaseAfterAgentMoveExtension>();
            NeighbourSelector = selector;
        }


        /// <summary>
        /// Overwrites population, iteration count, space size, function code and sensor range with
        /// the selected task's values, so it must run again after SelectedOptimizationTask changes.
        /// </summary>
        public void SetOptimizationTaskParameters()
        {
            Population = SelectedOptimizationTask.Population;
            MaxIterations = SelectedOptimizationTask.MaxIterations;
            SpaceSize = SelectedOptimizationTask.SpaceSize;
            FitnessFunctionCode = SelectedOptimizationTask.FunctionBody;
            RadialSensorRange = SelectedOptimizationTask.RadialSensorRange;
        }

        /// <summary>
        /// Wraps the task's function body in a generated class named nGSO.MultimodalFunDefHelper,
        /// compiles it in memory and creates an instance. GetType with true throws if the class is
        /// absent, and a type that does not implement IMultimodalFun leaves the pointer null.
        /// </summary>
        public void CompileFitnessEvaluator()
        {
            var functionSrc = DynamicFunctionGenerator.GenerateCode("nGSO", "MultimodalFunDefHelper", SelectedOptimizationTask.FunctionBody);
            var asm = DynamicFunctionGenerator.CompileInMemory(functionSrc);
            if (asm == null) throw new ArgumentNullException("Unable to create dynamic assembly!");
            var t = asm.GetType("nGSO.MultimodalFunDefHelper", true);

            FitnessFunPointer = Activator.CreateInstance(t) as IMultimodalFun;
        }


        /// <summary>
        /// GetProperties returns public instance and static properties, so the shared
        /// FitnessFunPointer is traced too.
        /// </summary>
        private void PrintInitialAlgorithmConfig()
        {
            var configproperties = this.GetType().GetProperties();
            foreach (var property in configproperties)
            {
                Trace.WriteLine(property.Name + ": " + property.GetValue(this, null));
            }
        }

        /// <summary>
        /// Every appSettings key that begins with "AfterMoveExt" names a type to create. A null
        /// assembly name makes Activator search the executing assembly. Each extension is added
        /// disabled and has to be switched on separately.
        /// </summary>
        private void LoadAfterMoveExt()
        {
            var moveExt = "AfterMoveExt";
            AfterAgentMoveExtensions = new List<BaseAfterAgentMoveExtension>();
            foreach (var s in ConfigurationManager.AppSettings.Keys)
            {
                if (((string)s).StartsWith(moveExt))
                {
                    var ex = Activator.CreateInstance(null, ConfigurationManager.AppSettings[(string)s]).Unwrap() as BaseAfterAgentMoveExtension;
                    ex.Enabled = false;
                    AfterAgentMoveExtensions.Add(ex);
                }

            }

        }


    }

}
