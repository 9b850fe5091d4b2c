/*
 * Enumerates two modes: Product has value 0 and Material has value 1.
 */
namespace AlroVo
{
    public enum Mode
    {
        Product = 0,
        Material = 1
    }
}
