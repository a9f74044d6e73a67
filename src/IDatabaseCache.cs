/*
 * Empty interface passed to the cache-based Execute overload.
 */
namespace LANTAVIA.Libraries.VirtDatabase
{
    public interface IDatabaseCache { }
}
