namespace TelreLin.Common.Model
{
    /// <summary>
    /// An item that a list shows by its name.
    /// </summary>
    public class DisplayModel
    {
        public string Name { get; set; }
    }
}
