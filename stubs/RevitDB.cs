// Stand-in for the CAD host's API (Autodesk.Revit.DB): small classes that hold values and keep
// the host's rules that the code relies on. It is not the host.
using System;
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public class ElementId
    {
        public ElementId(int value)
        {
            IntegerValue = value;
        }

        public int IntegerValue { get; }

        public override string ToString()
        {
            return IntegerValue.ToString();
        }
    }

    public class Element
    {
        /// <summary>
        /// Settable here, while Revit's Element.Id is read-only; the tests set it directly.
        /// </summary>
        public ElementId Id { get; set; }

        public Document Document { get; set; }
    }

    public class FamilySymbol : Element
    {
    }

    public class FamilyInstance : Element
    {
    }

    public class Dimension : Element
    {
    }

    public class IndependentTag : Element
    {
    }

    public enum BuiltInCategory
    {
    }

    public enum DisplayUnit
    {
        IMPERIAL,
        METRIC
    }

    public class Document
    {
        public DisplayUnit DisplayUnitSystem { get; set; }

        public List<View> Views { get; } = new List<View>();
    }

    /// <summary>
    /// A view's name is unique in its document: setting a name that another view holds throws.
    /// </summary>
    public class View : Element
    {
        private string _name;

        /// <summary>
        /// Revit offers no such public constructor; this one also adds the view to its document's
        /// list.
        /// </summary>
        public View(Document document, string name)
        {
            Document = document;
            _name = name;
            document.Views.Add(this);
        }

        public string Name
        {
            get { return _name; }
            set
            {
                if (Document.Views.Exists(v => v != this && v.Name == value))
                {
                    throw new ArgumentException("The name \"" + value + "\" is already in use.");
                }
                _name = value;
            }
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

        public bool IsAlmostEqualTo(XYZ source)
        {
            const double tolerance = 1.0e-9;
            return Math.Abs(X - source.X) < tolerance && Math.Abs(Y - source.Y) < tolerance && Math.Abs(Z - source.Z) < tolerance;
        }

        public override string ToString()
        {
            return "(" + X + ", " + Y + ", " + Z + ")";
        }
    }

    public abstract class Curve
    {
        private readonly XYZ[] _endPoints;

        protected Curve(XYZ start, XYZ end)
        {
            _endPoints = new[] { start, end };
        }

        public XYZ GetEndPoint(int index)
        {
            if (index != 0 && index != 1)
            {
                throw new ArgumentOutOfRangeException(nameof(index), "The index must be 0 or 1.");
            }
            return _endPoints[index];
        }
    }

    public class Line : Curve
    {
        private Line(XYZ start, XYZ end) : base(start, end)
        {
        }

        /// <summary>
        /// Unlike Revit, which throws for endpoints closer than its short-curve tolerance, this
        /// accepts any two points.
        /// </summary>
        public static Line CreateBound(XYZ endpoint1, XYZ endpoint2)
        {
            return new Line(endpoint1, endpoint2);
        }
    }
}
