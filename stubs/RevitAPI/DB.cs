// Stand-in for the Revit API (Autodesk.Revit.DB), which only the Revit host provides: just the members
// that the built code calls, working in memory.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB.ExtensibleStorage;
using Autodesk.Revit.DB.Structure;

namespace Autodesk.Revit.DB
{
    public class ElementId
    {
        public ElementId(int id)
        {
            IntegerValue = id;
        }

        public int IntegerValue { get; }

        public override bool Equals(object obj) => obj is ElementId other && other.IntegerValue == IntegerValue;

        public override int GetHashCode() => IntegerValue;

        public override string ToString() => IntegerValue.ToString();
    }

    public class Document
    {
        private readonly List<Element> _elements = new List<Element>();

        internal ElementId Add(Element element)
        {
            _elements.Add(element);
            return new ElementId(_elements.Count);
        }

        public Element GetElement(ElementId id) => _elements.Find(x => x.Id.Equals(id));

        internal IEnumerable<Element> Elements => _elements;

        public bool IsModifiable { get; internal set; }
    }

    public class ElementSet
    {
    }

    public enum TransactionStatus
    {
        Uninitialized,
        Started,
        Committed,
        RolledBack
    }

    /// <summary>
    /// Changes to a document are made inside a started transaction; one document holds one at a time.
    /// </summary>
    public class Transaction
    {
        private readonly Document _document;

        public Transaction(Document document, string name)
        {
            _document = document;
        }

        public TransactionStatus Start()
        {
            if (_document.IsModifiable)
            {
                throw new InvalidOperationException("The document already has an open transaction.");
            }
            _document.IsModifiable = true;
            return TransactionStatus.Started;
        }

        /// <summary>
        /// Commit succeeds here even when Start was never called, whereas Revit throws for a
        /// transaction that has not been started.
        /// </summary>
        public TransactionStatus Commit()
        {
            _document.IsModifiable = false;
            return TransactionStatus.Committed;
        }

        /// <summary>
        /// RollBack here only closes the transaction and elements created meanwhile stay in the
        /// document, whereas Revit undoes every change made since Start.
        /// </summary>
        public TransactionStatus RollBack()
        {
            _document.IsModifiable = false;
            return TransactionStatus.RolledBack;
        }
    }

    public class FilteredElementCollector : IEnumerable<Element>
    {
        private IEnumerable<Element> _elements;

        public FilteredElementCollector(Document document)
        {
            _elements = document.Elements;
        }

        public FilteredElementCollector OfClass(Type type)
        {
            _elements = _elements.Where(type.IsInstanceOfType);
            return this;
        }

        /// <summary>
        /// Elements can be listed here with no filter applied, while Revit's collector throws when
        /// it is iterated or extracted before any filter is set.
        /// </summary>
        public IList<Element> ToElements() => _elements.ToList();

        public IEnumerator<Element> GetEnumerator() => _elements.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class Element
    {
        /// <summary>
        /// The stand-in's way to create an element: it is added to the document and gets the next id.
        /// </summary>
        public Element(Document document)
        {
            Document = document;
            // No open transaction is needed here to add an element, unlike Revit, which throws
            // when a document is changed outside one.
            Id = document.Add(this);
        }

        public Document Document { get; }

        public ElementId Id { get; }

        public string Name { get; set; }

        private readonly Dictionary<Guid, Entity> _entities = new Dictionary<Guid, Entity>();

        public Entity GetEntity(Schema schema) => _entities.TryGetValue(schema.GUID, out var entity) ? entity : new Entity();

        /// <summary>
        /// No open transaction is needed here either, unlike Revit, where setting an entity outside
        /// a transaction throws.
        /// </summary>
        public void SetEntity(Entity entity)
        {
            _entities[entity.Schema.GUID] = entity;
        }
    }

    public class ElementType : Element
    {
        public ElementType(Document document) : base(document)
        {
        }

        public string FamilyName { get; set; }
    }

    public class FamilySymbol : ElementType
    {
        public FamilySymbol(Document document) : base(document)
        {
        }
    }

    public class FamilyInstance : Element
    {
        public FamilyInstance(Document document, FamilySymbol symbol, StructuralType structuralType) : base(document)
        {
            Symbol = symbol;
            StructuralType = structuralType;
        }

        public FamilySymbol Symbol { get; }

        public StructuralType StructuralType { get; }
    }

    public class HostObjAttributes : ElementType
    {
        private readonly CompoundStructure _structure;

        public HostObjAttributes(Document document, CompoundStructure structure) : base(document)
        {
            _structure = structure;
        }

        public CompoundStructure GetCompoundStructure() => _structure;
    }

    public class WallType : HostObjAttributes
    {
        public WallType(Document document, CompoundStructure structure) : base(document, structure)
        {
        }
    }

    public enum MaterialFunctionAssignment
    {
        None,
        Structure,
        Substrate,
        Insulation,
        Finish1,
        Finish2,
        Membrane,
        StructuralDeck
    }

    public class CompoundStructureLayer
    {
        public CompoundStructureLayer(double width, MaterialFunctionAssignment function, ElementId materialId)
        {
            Width = width;
            Function = function;
            MaterialId = materialId;
        }

        public int LayerId { get; internal set; }
        public double Width { get; }
        public MaterialFunctionAssignment Function { get; }
        public ElementId MaterialId { get; }
    }

    public class CompoundStructure
    {
        private readonly List<CompoundStructureLayer> _layers;

        private CompoundStructure(IList<CompoundStructureLayer> layers)
        {
            _layers = layers.ToList();
            for (var i = 0; i < _layers.Count; i++)
            {
                _layers[i].LayerId = i;
            }
        }

        public static CompoundStructure CreateSimpleCompoundStructure(IList<CompoundStructureLayer> layers) => new CompoundStructure(layers);

        public IList<CompoundStructureLayer> GetLayers() => _layers;
    }

    public class Dimension : Element
    {
        public Dimension(Document document) : base(document)
        {
        }
    }

    public class IndependentTag : Element
    {
        public IndependentTag(Document document) : base(document)
        {
        }
    }

    public class XYZ
    {
        public XYZ(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        public double X { get; }
        public double Y { get; }
        public double Z { get; }
    }

    public abstract class Curve
    {
    }

    public class Plane
    {
    }
}

namespace Autodesk.Revit.DB.Structure
{
    public enum StructuralType
    {
        NonStructural,
        Beam,
        Brace,
        Column,
        Footing,
        UnknownFraming
    }
}
