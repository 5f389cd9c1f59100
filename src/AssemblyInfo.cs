using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;

[assembly: SuppressMessage("Design", "CA1014:Mark assemblies with CLSCompliant", Justification = "Is internal")]
[assembly: InternalsVisibleTo("BrowserIntegration")]

namespace DeepL.ViewModels.Registry
{
    internal class AssemblyInfo
    {
    }
}
