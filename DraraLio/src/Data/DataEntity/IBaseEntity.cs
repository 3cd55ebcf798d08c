/*
 * Declares one Save operation that every implementing entity must provide.
 */
namespace DraraLio.Data.DataEntity
{
    public interface IBaseEntity
    {
        void Save();
    }
}
