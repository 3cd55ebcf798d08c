/*
 * Exposes one read-only SearchResultTCollection, SearchResultModel, to its consumers.
 */
namespace JALDETRO.UIFramework
{
    public interface ISearchService
    {
        SearchResultTCollection SearchResultModel { get; }
    }
}
