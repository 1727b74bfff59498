// Stand-in for SQL Server on PostgreSQL: Mono's System.Data.Entity.dll has no embedded resources
// (the CSDL/SSDL/MSL schemas and the SQL Server provider manifest), so every context would fail
// while loading metadata. Mono raises AppDomain.ResourceResolve for a missing resource; this
// answers it from EntityFramework 6.4.4's EntityFramework.dll and EntityFramework.SqlServer.dll,
// which carry the same resources under the same names.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;

namespace SqlServerStandIn
{
    internal static class MonoEfResources
    {
        private static bool _installed;

        internal static void Install()
        {
            if (_installed)
            {
                return;
            }
            _installed = true;

            string dir = Path.GetDirectoryName(typeof(MonoEfResources).Assembly.Location);
            var sources = new[]
                              {
                                  Assembly.LoadFrom(Path.Combine(dir, "EntityFramework.dll")),
                                  Assembly.LoadFrom(Path.Combine(dir, "EntityFramework.SqlServer.dll"))
                              };
            AppDomain.CurrentDomain.ResourceResolve += (sender, e) =>
            {
                var source = sources.FirstOrDefault(a => a.GetManifestResourceNames().Contains(e.Name));
                if (source == null)
                {
                    return null;
                }
                return e.Name.EndsWith("ProviderManifest.xml") ? new ManifestWithoutHierarchyId(source) : source;
            };
        }

        /// <summary>
        /// EF6's SQL Server provider manifest knows the HierarchyId type, which this Entity
        /// Framework rejects: its type and the functions using it are removed.
        /// </summary>
        private sealed class ManifestWithoutHierarchyId : Assembly
        {
            private readonly Assembly _source;

            public ManifestWithoutHierarchyId(Assembly source)
            {
                _source = source;
            }

            public override Stream GetManifestResourceStream(string name)
            {
                var doc = XDocument.Load(_source.GetManifestResourceStream(name));
                doc.Descendants()
                    .Where(x => x.Attributes().Any(a => a.Value == "HierarchyId"))
                    .Select(x => x.Name.LocalName == "Type" ? x : x.Ancestors().First(f => f.Name.LocalName == "Function"))
                    .Distinct().ToList()
                    .ForEach(x => x.Remove());
                var stream = new MemoryStream();
                doc.Save(stream);
                stream.Position = 0;
                return stream;
            }
        }
    }
}
