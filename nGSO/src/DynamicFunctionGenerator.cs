/*
 * Builds and compiles C# source for fitness functions supplied as text at run time.
 * CreateExecutionClass wraps a method body in a CodeDom graph for a class that implements
 * IMultimodalFun. GenerateCode renders that graph to tab-indented C# text. CompileInMemory
 * compiles source text into an in-memory assembly that references nGSO.dll, so the generated class
 * can use that assembly's types.
 */
using System.IO;
using System.CodeDom;
using System.CodeDom.Compiler;
using Microsoft.CSharp;
using System.Reflection;

namespace nGSO
{
    public class DynamicFunctionGenerator
    {
        /// <summary>
        /// Returns null when there are any compile errors, so callers must check the result; the
        /// errors themselves are not passed back. Warnings alone do not stop the compile.
        /// </summary>
        public static Assembly CompileInMemory(string code)
        {
            var CSharpProvider = new CSharpCodeProvider();
            CompilerParameters CSharpParams = new CompilerParameters();

            CSharpParams.IncludeDebugInformation = false;
            CSharpParams.GenerateExecutable = false;
            CSharpParams.GenerateInMemory = true;
            // The generated class names Agent and IMultimodalFun, so the compile needs this
            // assembly, which is referenced by file name only.
            CSharpParams.ReferencedAssemblies.Add("nGSO.dll");
            CompilerResults Results = CSharpProvider.CompileAssemblyFromSource(CSharpParams, new[] { code });
            CSharpProvider.Dispose();

            Assembly assembly = null;
            if (!Results.Errors.HasErrors)
                assembly = Results.CompiledAssembly;
            return assembly;
        }

        /// <summary>
        /// Produces namespace typeNamespace with an import of System and one class typeName. Its
        /// single public method, EvaluateMultimodalFunction(Agent agent, double[] loc), returns
        /// double.
        /// </summary>
        public static CodeCompileUnit CreateExecutionClass(string typeNamespace, string typeName, string scriptBody)
        {
            CodeCompileUnit Code = new CodeCompileUnit();

            CodeNamespace TypeNamespace = new CodeNamespace(typeNamespace);
            TypeNamespace.Imports.Add(new CodeNamespaceImport("System"));
            Code.Namespaces.Add(TypeNamespace);

            CodeTypeDeclaration DynamicType = new CodeTypeDeclaration(typeName);
            TypeNamespace.Types.Add(DynamicType);
            // Passing the interface as a Type makes the generator write its full name, so the
            // System import is not what resolves it.
            DynamicType.BaseTypes.Add(typeof(IMultimodalFun));

            CodeMemberMethod mainMethod = new CodeMemberMethod();
            mainMethod.Name = "EvaluateMultimodalFunction";
            mainMethod.Attributes = MemberAttributes.Public;

            var agentParam = new CodeParameterDeclarationExpression(typeof(Agent), "agent");
            mainMethod.Parameters.Add(agentParam);

            var locParam = new CodeParameterDeclarationExpression(typeof(double[]), "loc");
            mainMethod.Parameters.Add(locParam);

            mainMethod.ReturnType = new CodeTypeReference(typeof(double));
            // scriptBody is pasted verbatim as the method body. It must be C# statements that
            // return a double on every path, and it may use the parameters agent and loc. Its text
            // is only checked when the generated source is compiled.
            CodeSnippetStatement body = new CodeSnippetStatement(scriptBody);
            mainMethod.Statements.Add(body);

            DynamicType.Members.Add(mainMethod);
            return Code;
        }

        public static string GenerateCode(string typeNamespace, string typeName, string scriptBody)
        {
            var compileUnit = CreateExecutionClass(typeNamespace, typeName, scriptBody);
            var csharpProvider = new CSharpCodeProvider();
            
            var options = new CodeGeneratorOptions();
            options.BlankLinesBetweenMembers = false;
            options.IndentString = "\t";
            var sw = new StringWriter();
            try
            {
                csharpProvider.GenerateCodeFromCompileUnit(compileUnit, sw, options);
                sw.Flush();
            }
            finally
            {
                sw.Close();
            }
            return sw.GetStringBuilder().ToString();
        }
    }    
}
