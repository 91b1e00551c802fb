// Stand-in for ComplexA5.PolyBoolean (c30), the polygon boolean library of the DB682 3D view (006
// MyRegion, PfeilBase). It hands on to Clipper2 (NuGet): the two regions are read through the
// caller's IRegionIterator in integer grid coordinates, combined by Clipper2 and handed back
// through the caller's IRegionBuilder, polygon by polygon (outer contour first, then its holes),
// with Clipper2's triangulation when asked for.
using System.Collections.Generic;
using Clipper2Lib;

namespace ComplexA5.PolyBoolean.c30
{
    public enum Operation { Union, Intersection, Difference, Xor }

    /// <summary>Reads a region: polygons, their contours and the contours' vertices.</summary>
    public interface IRegionIterator
    {
        void Initialize(object region);
        bool NextPolygon();
        bool NextContour();
        bool NextVertex(out object vertex, out int x, out int y);
    }

    /// <summary>Builds the result region.</summary>
    public interface IRegionBuilder
    {
        object CreateNewRegion();
        object AddNewPolygon();
        object AddNewContour();
        object AddVertex(object vertex, int x, int y);
        void AddTriangle(object polygon, object v1, object v2, object v3);
    }

    public class Factory
    {
        private readonly IRegionIterator _iterator;
        private readonly object _a;
        private readonly object _b;

        public Factory(IRegionIterator iterator, object a, object b)
        {
            _iterator = iterator;
            _a = a;
            _b = b;
        }

        private Paths64 Read(object region)
        {
            var paths = new Paths64();
            _iterator.Initialize(region);
            while (_iterator.NextPolygon())
            {
                while (_iterator.NextContour())
                {
                    var path = new Path64();
                    while (_iterator.NextVertex(out _, out int x, out int y)) path.Add(new Point64(x, y));
                    paths.Add(path);
                }
            }
            return paths;
        }

        public object CalculateResult(Operation operation, IRegionBuilder builder, bool triangulate)
        {
            ClipType clipType = operation == Operation.Union ? ClipType.Union
                : operation == Operation.Intersection ? ClipType.Intersection
                : operation == Operation.Difference ? ClipType.Difference : ClipType.Xor;
            var tree = new PolyTree64();
            Clipper.BooleanOp(clipType, Read(_a), Read(_b), tree, FillRule.EvenOdd);

            object result = builder.CreateNewRegion();
            AddOuters(tree, builder, triangulate);
            return result;
        }

        private static void AddOuters(PolyPath64 parent, IRegionBuilder builder, bool triangulate)
        {
            for (int i = 0; i < parent.Count; i++)
            {
                var outer = (PolyPath64)parent[i];
                object polygon = builder.AddNewPolygon();
                var vertices = new Dictionary<Point64, object>();
                var contours = new Paths64 { outer.Polygon };
                AddContour(outer.Polygon, builder, vertices);
                for (int j = 0; j < outer.Count; j++)
                {
                    var hole = (PolyPath64)outer[j];
                    contours.Add(hole.Polygon);
                    AddContour(hole.Polygon, builder, vertices);
                    AddOuters(hole, builder, triangulate);
                }
                if (triangulate && Clipper.Triangulate(contours, out Paths64 triangles, false) == TriangulateResult.success)
                {
                    foreach (var t in triangles)
                    {
                        if (t.Count == 3 && vertices.ContainsKey(t[0]) && vertices.ContainsKey(t[1]) && vertices.ContainsKey(t[2]))
                            builder.AddTriangle(polygon, vertices[t[0]], vertices[t[1]], vertices[t[2]]);
                    }
                }
            }
        }

        private static void AddContour(Path64 path, IRegionBuilder builder, Dictionary<Point64, object> vertices)
        {
            builder.AddNewContour();
            foreach (var p in path) vertices[p] = builder.AddVertex(null, (int)p.X, (int)p.Y);
        }
    }
}
