/*
 * Two scale kinds: Percent is 0, and Area takes 1 implicitly.
 */
namespace AlroVo
{
    public enum ScaleSort
    { 
        Percent = 0,
        Area
    }
}
