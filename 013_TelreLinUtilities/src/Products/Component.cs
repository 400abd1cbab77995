using System.Collections.Generic;
using TelreLin.Licensing;

namespace Ac.Products
{
    /// <summary>
    /// A product component, described by its key and value parameters (AppGuid among them).
    /// </summary>
    public class Component
    {
        public List<AddElement> Parameters { get; set; } = new List<AddElement>();
    }
}
