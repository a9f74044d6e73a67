/*
 * Three-valued filter outcome, where NULL marks an undetermined result.
 */
namespace LANTAVIA.Libraries.Core
{
    public enum CTriState
    {
        FALSE, TRUE, NULL
    }
}
