[System.CodeDom.Compiler.GeneratedCode("Nerdbank.GitVersioning.Tasks", "3.7.115.8147")]
[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
internal static class ThisAssembly
{
    internal const string AssemblyConfiguration = "Release";
    internal const string AssemblyFileVersion = "1.11";
    internal const string AssemblyInformationalVersion = "1.11.0-preview.17+d51f7c445e";
    internal const string AssemblyName = "Chaos.Geometry";
    internal const string AssemblyTitle = "Chaos.Geometry";
    internal const string AssemblyVersion = "1.11.0.0";
    internal const string GitCommitId = "d51f7c445e1f63245a01a5b61931b8f8fceaa036";
    internal const bool IsPrerelease = true;
    internal const bool IsPublicRelease = false;
    internal const string RootNamespace = "Chaos.Geometry";
    internal static readonly global::System.DateTime GitCommitAuthorDate = new global::System.DateTime(639135677920000000L, global::System.DateTimeKind.Utc);
    internal static readonly global::System.DateTime GitCommitDate = new global::System.DateTime(639135677920000000L, global::System.DateTimeKind.Utc);
}
