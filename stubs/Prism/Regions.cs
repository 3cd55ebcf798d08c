// Stand-in for Prism v2 (Microsoft.Practices.Composite.Regions / .Presentation.Regions): the region manager is
// injected by 005 but never called, so it holds nothing.
namespace Microsoft.Practices.Composite.Regions
{
    public interface IRegionManager
    {
    }
}

namespace Microsoft.Practices.Composite.Presentation.Regions
{
    using Microsoft.Practices.Composite.Regions;

    public class RegionManager : IRegionManager
    {
    }
}

// A namespace that callers only name in `using` lines; a referenced namespace exists only through a type in it.
namespace Microsoft.Practices.Composite.Presentation.Services
{
    internal static class NamespaceMarker
    {
    }
}
