// Stand-in for the Revit API (Autodesk.Revit.DB), which only the Revit host provides: just the members
// that the built code calls, working in memory.
using System.Collections.Generic;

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
    }

    public class Element
    {
        /// <summary>
        /// The stand-in's way to create an element: it is added to the document and gets the next id.
        /// </summary>
        public Element(Document document)
        {
            Document = document;
            Id = document.Add(this);
        }

        public Document Document { get; }

        public ElementId Id { get; }

        public string Name { get; set; }
    }

    public class FamilySymbol : Element
    {
        public FamilySymbol(Document document) : base(document)
        {
        }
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
