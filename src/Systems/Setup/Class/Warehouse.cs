namespace GARVEREL.Systems.Setup.Class
{
    /// <summary>
    /// Warehouse master row (warehouseCode, description, bCode, branch).
    /// </summary>
    class Warehouse
    {
        public string bCode { get; set; }
        public Branch branch { get; set; }
        public string description { get; set; }
        public string warehouseCode { get; set; }
    }
}
