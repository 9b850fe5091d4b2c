namespace AlroVo
{
    /// <summary>
    /// Selects which save and recalculation rules apply; only Dictate, Plan and Standard get their
    /// own handling in this screen.
    /// </summary>
    public enum xzProduceBoard
    {
        Dictate,               
        Plan,                       
        Standard,            
        Product,  
        ProdTask
    }
}
