// Stand-in for the Eyeshot entities and geometry helpers (see Viewport.cs): plain holders of what
// the program sets and reads; no geometry is computed.
using System;
using System.Collections.Generic;
using System.Linq;

namespace devDept.Geometry
{
    public enum linearUnitsType { Millimeters, Meters }

    public class Point3D
    {
        public Point3D(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        public double X { get; }
        public double Y { get; }
        public double Z { get; }

        public static double Distance(Point3D a, Point3D b)
        {
            return Math.Sqrt((a.X - b.X) * (a.X - b.X) + (a.Y - b.Y) * (a.Y - b.Y) + (a.Z - b.Z) * (a.Z - b.Z));
        }
    }

    public class Vector3D : Point3D
    {
        public Vector3D(double x, double y, double z) : base(x, y, z)
        {
        }
    }
}

namespace devDept.Eyeshot.Entities
{
    using devDept.Geometry;

    public abstract class Entity
    {
        public System.Drawing.Color Color { get; set; }
        public string LayerName { get; set; }
        public object EntityData { get; set; }
    }

    public interface ICurve
    {
        Point3D StartPoint { get; }
        Point3D EndPoint { get; }
        bool IsClosed { get; }
    }

    public class Line : Entity, ICurve
    {
        public Line(Point3D start, Point3D end)
        {
            StartPoint = start;
            EndPoint = end;
        }

        public Point3D StartPoint { get; }
        public Point3D EndPoint { get; }
        public bool IsClosed { get { return false; } }
    }

    public class CompositeCurve : Entity, ICurve
    {
        public List<ICurve> CurveList { get; } = new List<ICurve>();
        public Point3D StartPoint { get { return CurveList.First().StartPoint; } }
        public Point3D EndPoint { get { return CurveList.Last().EndPoint; } }
        public bool IsClosed { get { return CurveList.Count > 0 && Point3D.Distance(StartPoint, EndPoint) == 0; } }

        public ICurve[] GetIndividualCurves()
        {
            return CurveList.ToArray();
        }
    }

    public class Text : Entity
    {
    }

    public class BlockReference : Entity
    {
        /// <summary>
        /// The block name is dropped in this stub, while Eyeshot's BlockReference keeps it to name
        /// the block it points at.
        /// </summary>
        public BlockReference(string blockName)
        {
        }
    }

    public class Solid3D : Entity
    {
    }

    public class Region : Entity
    {
        public List<ICurve> ContourList { get; } = new List<ICurve>();

        /// <summary>
        /// This stub ignores the direction, draft angle and tolerance and returns a solid with no
        /// geometry, carrying only the region's layer name; Eyeshot builds the solid by extruding
        /// the region's contours.
        /// </summary>
        public Solid3D ExtrudeAsSolid3D(Vector3D direction, double draftAngle, double tolerance)
        {
            return new Solid3D { LayerName = LayerName };
        }
    }

    public static class UtilityEx
    {
        /// <summary>
        /// The stand-in joins no curves: each curve is its own contour.
        /// </summary>
        public static ICurve[] GetConnectedCurves(IList<ICurve> curves, double tolerance)
        {
            return curves.ToArray();
        }

        /// <summary>
        /// The stand-in detects no regions.
        /// </summary>
        public static Region[] DetectRegionsFromContours(IList<ICurve> contours, double tolerance)
        {
            return new Region[0];
        }
    }
}
