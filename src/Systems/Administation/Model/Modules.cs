namespace GARVEREL.Systems.Administation.Model
{
    /// <summary>
    /// Module reference (only ID is read).
    /// </summary>
    public class Modules
    {
        public int ID { get; set; }
    }
}
