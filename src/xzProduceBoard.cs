namespace AlroVo
{
    /// <summary>
    /// Selects which save and recalculation rules apply; only Dictate, Plan and Standard get their
    /// own handling in this screen.
    /// 生产计划里
    /// </summary>
    public enum xzProduceBoard
    {
        /// <summary>
        /// Production plan board kinds; the stored value is the number.
        /// </summary>
        Plan = 0,
        Dictate = 1,
        Standard = 2,
        Product,  
        ProdTask
    }
}
