/*
 * Two verification orderings, with ByNumber as 0 and BySumMoney as 1.
 */
namespace AlroVo
{
    public enum VerificationSort
    {
        ByNumber = 0,
        BySumMoney = 1
    }
}
