// Stand-in for the Revit API's user interface side (Autodesk.Revit.UI, .UI.Selection, .Attributes): the
// running application with its active document and selection, external commands and external events,
// which are raised at once.
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI.Selection;

namespace Autodesk.Revit.Attributes
{
    public enum TransactionMode
    {
        Manual,
        ReadOnly
    }

    [System.AttributeUsage(System.AttributeTargets.Class)]
    public class TransactionAttribute : System.Attribute
    {
        public TransactionAttribute(TransactionMode mode)
        {
            Mode = mode;
        }

        public TransactionMode Mode { get; }
    }
}

namespace Autodesk.Revit.UI
{
    public enum Result
    {
        Failed = -1,
        Succeeded = 0,
        Cancelled = 1
    }

    public interface IExternalCommand
    {
        Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements);
    }

    public interface IExternalEventHandler
    {
        void Execute(UIApplication app);

        string GetName();
    }

    public class ExternalEvent
    {
        private readonly IExternalEventHandler _handler;

        private ExternalEvent(IExternalEventHandler handler)
        {
            _handler = handler;
        }

        public static ExternalEvent Create(IExternalEventHandler handler) => new ExternalEvent(handler);

        /// <summary>
        /// Raise returns nothing here, while Revit's returns an ExternalEventRequest stating
        /// whether the request was accepted.
        /// </summary>
        public void Raise()
        {
            _handler.Execute(UIApplication.Running);
        }
    }

    public class ExternalCommandData
    {
        public UIApplication Application { get; set; }
    }

    /// <summary>
    /// The running application: the last one made is the one that external events are raised in.
    /// </summary>
    public class UIApplication
    {
        /// <summary>
        /// Revit's UIApplication is built from an Application object, not a UIDocument. Here the
        /// document passed in stays the active one.
        /// </summary>
        public UIApplication(UIDocument activeUIDocument)
        {
            ActiveUIDocument = activeUIDocument;
            Running = this;
        }

        internal static UIApplication Running { get; private set; }

        public UIDocument ActiveUIDocument { get; }
    }

    public class UIDocument
    {
        public UIDocument(Document document)
        {
            Document = document;
        }

        public Document Document { get; }

        public Selection.Selection Selection { get; } = new Selection.Selection();
    }
}

namespace Autodesk.Revit.UI.Selection
{
    public class Selection
    {
        private List<ElementId> _ids = new List<ElementId>();

        public ICollection<ElementId> GetElementIds() => _ids.ToList();

        public void SetElementIds(ICollection<ElementId> ids)
        {
            _ids = ids.ToList();
        }
    }
}
