// Stand-in for the Windows SDK's XSLT compiler xsltc.exe, which is not to be had here: compiles each
// XSL view into <out>/xsl_<name>.dll holding the global type <name>, as the page engine loads views
// (LORLARIA.WA.N300.WebPageManager.Utility.LoadXSLFromDLL: Assembly.LoadFrom, GetType(name),
// XslCompiledTransform.Load(Type)). Runs under Mono, whose System.Xml has
// XslCompiledTransform.CompileToType.
// Usage: mono Xsltc.exe <output directory> <view.xsl>...
using System;
using System.CodeDom.Compiler;
using System.IO;
using System.Reflection;
using System.Reflection.Emit;
using System.Xml;
using System.Xml.Xsl;

namespace Xsltc
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.Error.WriteLine("Usage: Xsltc.exe <output directory> <view.xsl>...");
                return 2;
            }

            string outputDirectory = Path.GetFullPath(args[0]);
            Directory.CreateDirectory(outputDirectory);
            int failed = 0;
            for (int i = 1; i < args.Length; i++)
            {
                if (!Compile(args[i], outputDirectory))
                {
                    failed++;
                }
            }
            return failed == 0 ? 0 : 1;
        }

        private static bool Compile(string xslFile, string outputDirectory)
        {
            string name = Path.GetFileNameWithoutExtension(xslFile);
            string assemblyFile = "xsl_" + name + ".dll";

            AssemblyBuilder assembly = AppDomain.CurrentDomain.DefineDynamicAssembly(new AssemblyName("xsl_" + name), AssemblyBuilderAccess.Save, outputDirectory);
            ModuleBuilder module = assembly.DefineDynamicModule(assemblyFile, assemblyFile);
            TypeBuilder type = module.DefineType(name, TypeAttributes.Public | TypeAttributes.Abstract | TypeAttributes.Sealed);

            CompilerErrorCollection errors;
            using (XmlReader reader = XmlReader.Create(xslFile))
            {
                errors = XslCompiledTransform.CompileToType(reader, XsltSettings.Default, new XmlUrlResolver(), false, type, null);
            }
            foreach (CompilerError error in errors)
            {
                Console.Error.WriteLine("{0}({1},{2}): {3} {4}", xslFile, error.Line, error.Column, error.IsWarning ? "warning" : "error", error.ErrorText);
            }
            if (errors.HasErrors)
            {
                return false;
            }

            // CompileToType has created the type; the assembly is written as it stands.
            assembly.Save(assemblyFile);
            Console.WriteLine("{0} -> {1}", xslFile, Path.Combine(outputDirectory, assemblyFile));
            return true;
        }
    }
}
