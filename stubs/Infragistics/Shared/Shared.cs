// Stand-in for Infragistics (Infragistics.Shared), written from this project's callers only.
namespace Infragistics.Shared
{
    /// <summary>Placeholder: the namespace is imported but none of its types is used.</summary>
    public static class NamespaceAnchor { }
}
