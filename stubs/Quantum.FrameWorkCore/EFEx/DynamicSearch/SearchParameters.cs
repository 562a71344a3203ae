// Stand-in for the framework's search parameters; the contracts only pass them along.
namespace Quantum.FrameWorkCore.EFEx.DynamicSearch
{
    public class SearchParameters
    {
    }
}
