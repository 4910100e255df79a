// Part of the AnyCAD stand-in: the STL export (BrepTools.SaveFile) and import (ModelReader.LoadFile)
// Form_3d's STL menu uses. Export triangulates the solids Form_3d collects (boxes, cylinders,
// cones, lofts and extrusions of polygons, revolved profiles, compounds) from what each shape
// holds, round outlines in 24 segments, and writes ASCII STL; import reads ASCII or binary STL.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

namespace AnyCAD.Platform
{
    public partial class BrepTools
    {
        public bool SaveFile(TopoShapeGroup shapes, Path filePath)
        {
            StringBuilder stl = new StringBuilder("solid model\n");
            foreach (TopoShape shape in shapes)
                foreach (Vector3[] t in Mesh.Of(shape))
                {
                    Vector3 n = Mesh.Unit(Mesh.Cross(Mesh.Sub(t[1], t[0]), Mesh.Sub(t[2], t[0])));
                    stl.Append(" facet normal ").Append(Mesh.Text(n)).Append("\n  outer loop\n");
                    foreach (Vector3 v in t)
                        stl.Append("   vertex ").Append(Mesh.Text(v)).Append('\n');
                    stl.Append("  endloop\n endfacet\n");
                }
            File.WriteAllText(filePath.ToString(), stl.Append("endsolid model\n").ToString());
            return true;
        }
    }

    public class ModelReader
    {
        /// <summary>The triangles of an STL file; null when the file is not STL.</summary>
        public GroupSceneNode LoadFile(Path filePath)
        {
            byte[] bytes = File.ReadAllBytes(filePath.ToString());
            GroupSceneNode model = new GroupSceneNode();
            if (bytes.Length >= 84 && bytes.Length == 84 + 50L * BitConverter.ToUInt32(bytes, 80))
            {
                Func<int, Vector3> at = o => new Vector3(BitConverter.ToSingle(bytes, o), BitConverter.ToSingle(bytes, o + 4), BitConverter.ToSingle(bytes, o + 8));
                for (int o = 84; o < bytes.Length; o += 50)
                    model.Facets.Add(new[] { at(o + 12), at(o + 24), at(o + 36) });
                return model;
            }
            string text = Encoding.ASCII.GetString(bytes);
            if (!text.TrimStart().StartsWith("solid"))
                return null;
            List<Vector3> v = new List<Vector3>();
            foreach (string line in text.Split('\n'))
            {
                string[] w = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
                if (w.Length == 4 && w[0] == "vertex")
                    v.Add(new Vector3(Mesh.Number(w[1]), Mesh.Number(w[2]), Mesh.Number(w[3])));
            }
            for (int i = 0; i + 2 < v.Count; i += 3)
                model.Facets.Add(new[] { v[i], v[i + 1], v[i + 2] });
            return model;
        }
    }

    /// <summary>Triangulation of the shapes from what they hold.</summary>
    static class Mesh
    {
        const int Segments = 24;

        public static List<Vector3[]> Of(TopoShape s)
        {
            List<Vector3[]> t = new List<Vector3[]>();
            object[] a = s.Args;
            switch (s.Kind)
            {
                case "Box":
                    {
                        Vector3 size = (Vector3)a[2];
                        Frame((Vector3)a[1], out Vector3 x, out Vector3 y, out Vector3 z);
                        Vector3 c = (Vector3)a[0];
                        List<Vector3> bottom = new List<Vector3> { c, Add(c, Mul(x, size.X)), Add(c, Add(Mul(x, size.X), Mul(y, size.Y))), Add(c, Mul(y, size.Y)) };
                        Solid(t, bottom, Move(bottom, Mul(z, size.Z)));
                        break;
                    }
                case "Cylinder":
                case "Cone":
                    {
                        double r1 = Convert.ToDouble(a[2]), h = Convert.ToDouble(a[3]);
                        double r2 = s.Kind == "Cone" ? Convert.ToDouble(a[4]) : r1;
                        Frame((Vector3)a[1], out Vector3 x, out Vector3 y, out Vector3 z);
                        Vector3 b = (Vector3)a[0];
                        Solid(t, Circle(b, r1, x, y), Circle(Add(b, Mul(z, h)), r2, x, y));
                        break;
                    }
                case "Loft":
                    {
                        List<Vector3> p = Outline((TopoShape)a[0]), q = Outline((TopoShape)a[1]);
                        if (p.Count == q.Count && p.Count > 2)
                            Solid(t, p, q);
                        break;
                    }
                case "Extrude":
                    {
                        List<Vector3> p = Outline((TopoShape)a[0]);
                        if (p.Count > 2)
                            Solid(t, p, Move(p, Mul(Unit((Vector3)a[2]), Convert.ToDouble(a[1]))));
                        break;
                    }
                case "Revol":
                    {
                        List<Vector3> p = Chain((TopoShapeGroup)((TopoShape)a[0]).Args[0], false);
                        Vector3 o = (Vector3)a[1], k = Unit((Vector3)a[2]);
                        int n = (int)Math.Ceiling(Segments * Convert.ToDouble(a[3]) / 360);
                        for (int i = 0; i < n; i++)
                            Band(t, Turn(p, o, k, Convert.ToDouble(a[3]) * i / n), Turn(p, o, k, Convert.ToDouble(a[3]) * (i + 1) / n), false);
                        break;
                    }
                case "Compound":
                    t.AddRange(Of((TopoShape)a[0]));
                    t.AddRange(Of((TopoShape)a[1]));
                    break;
            }
            return t;
        }

        /// <summary>The closed outline of a planar shape (rectangle, circle, polyline, wire, face).</summary>
        static List<Vector3> Outline(TopoShape s)
        {
            object[] a = s.Args;
            switch (s.Kind)
            {
                case "Rectangle":
                    {
                        Coordinate3 c = (Coordinate3)a[3];
                        Vector3 w = Mul(Unit(c.X), Convert.ToDouble(a[0])), h = Mul(Unit(c.Y), Convert.ToDouble(a[1]));
                        return new List<Vector3> { c.Origin, Add(c.Origin, w), Add(c.Origin, Add(w, h)), Add(c.Origin, h) };
                    }
                case "Circle":
                    {
                        Frame((Vector3)a[2], out Vector3 x, out Vector3 y, out Vector3 z);
                        return Circle((Vector3)a[0], Convert.ToDouble(a[1]), x, y);
                    }
                case "Polyline": return a.Cast<Vector3>().ToList();
                case "Wire": return Chain((TopoShapeGroup)a[0], true);
                case "Face": return Outline((TopoShape)a[0]);
            }
            return new List<Vector3>();
        }

        /// <summary>The points of the edges (lines and three-point arcs) joined end to end.</summary>
        static List<Vector3> Chain(TopoShapeGroup edges, bool closed)
        {
            List<List<Vector3>> left = edges.Select(Points).Where(p => p.Count > 1).ToList();
            if (left.Count == 0)
                return new List<Vector3>();
            List<Vector3> chain = left[0];
            left.RemoveAt(0);
            while (left.Count > 0)
            {
                Vector3 end = chain[chain.Count - 1];
                int i = left.FindIndex(p => Near(p[0], end) || Near(p[p.Count - 1], end));
                if (i < 0)
                    break;
                List<Vector3> next = left[i];
                left.RemoveAt(i);
                if (!Near(next[0], end))
                    next.Reverse();
                chain.AddRange(next.Skip(1));
            }
            if (closed && chain.Count > 1 && Near(chain[0], chain[chain.Count - 1]))
                chain.RemoveAt(chain.Count - 1);
            return chain;
        }

        static List<Vector3> Points(TopoShape edge)
        {
            object[] a = edge.Args;
            if (edge.Kind == "Line")
                return new List<Vector3> { (Vector3)a[0], (Vector3)a[1] };
            if (edge.Kind != "Arc3Pts")
                return new List<Vector3>();
            // The circle through start, middle and end, walked from start through middle to end.
            Vector3 s = (Vector3)a[0], e = (Vector3)a[1], m = (Vector3)a[2];
            Vector3 u = Sub(m, s), v = Sub(e, s), w = Cross(u, v);
            Vector3 c = Add(s, Mul(Add(Mul(Cross(v, w), Dot(u, u)), Mul(Cross(w, u), Dot(v, v))), 1 / (2 * Dot(w, w))));
            Vector3 x = Sub(s, c), y = Cross(Unit(w), x);
            double end = Math.Atan2(Dot(Sub(e, c), y), Dot(Sub(e, c), x));
            if (end <= 0)
                end += 2 * Math.PI;
            List<Vector3> p = new List<Vector3>();
            for (int i = 0; i <= 8; i++)
                p.Add(Add(c, Add(Mul(x, Math.Cos(end * i / 8)), Mul(y, Math.Sin(end * i / 8)))));
            return p;
        }

        /// <summary>A closed solid between two outlines of as many points: side faces and both ends.</summary>
        static void Solid(List<Vector3[]> t, List<Vector3> bottom, List<Vector3> top)
        {
            Band(t, bottom, top, true);
            for (int i = 1; i + 1 < bottom.Count; i++)
            {
                t.Add(new[] { bottom[0], bottom[i + 1], bottom[i] });
                t.Add(new[] { top[0], top[i], top[i + 1] });
            }
        }

        static void Band(List<Vector3[]> t, List<Vector3> p, List<Vector3> q, bool closed)
        {
            int n = closed ? p.Count : p.Count - 1;
            for (int i = 0; i < n; i++)
            {
                int j = (i + 1) % p.Count;
                t.Add(new[] { p[i], p[j], q[j] });
                t.Add(new[] { p[i], q[j], q[i] });
            }
        }

        static List<Vector3> Circle(Vector3 c, double r, Vector3 x, Vector3 y) =>
            Enumerable.Range(0, Segments).Select(i => Add(c, Add(Mul(x, r * Math.Cos(2 * Math.PI * i / Segments)), Mul(y, r * Math.Sin(2 * Math.PI * i / Segments))))).ToList();

        static List<Vector3> Move(List<Vector3> p, Vector3 d) => p.Select(v => Add(v, d)).ToList();

        /// <summary>The points turned by degrees about the axis k through o.</summary>
        static List<Vector3> Turn(List<Vector3> p, Vector3 o, Vector3 k, double degrees)
        {
            double c = Math.Cos(degrees * Math.PI / 180), s = Math.Sin(degrees * Math.PI / 180);
            return p.Select(v =>
            {
                Vector3 r = Sub(v, o);
                return Add(o, Add(Add(Mul(r, c), Mul(Cross(k, r), s)), Mul(k, Dot(k, r) * (1 - c))));
            }).ToList();
        }

        /// <summary>Axes x, y across a direction and z along it.</summary>
        static void Frame(Vector3 dir, out Vector3 x, out Vector3 y, out Vector3 z)
        {
            z = Unit(dir);
            Vector3 across = Math.Abs(z.X) < 0.9 ? Vector3.UNIT_X : Vector3.UNIT_Y;
            x = Unit(Sub(across, Mul(z, Dot(across, z))));
            y = Cross(z, x);
        }

        static bool Near(Vector3 a, Vector3 b) => Dot(Sub(a, b), Sub(a, b)) < 1e-6;
        public static Vector3 Add(Vector3 a, Vector3 b) => new Vector3(a.X + b.X, a.Y + b.Y, a.Z + b.Z);
        public static Vector3 Sub(Vector3 a, Vector3 b) => new Vector3(a.X - b.X, a.Y - b.Y, a.Z - b.Z);
        public static Vector3 Mul(Vector3 a, double k) => new Vector3(a.X * k, a.Y * k, a.Z * k);
        public static double Dot(Vector3 a, Vector3 b) => a.X * b.X + a.Y * b.Y + a.Z * b.Z;
        public static Vector3 Cross(Vector3 a, Vector3 b) => new Vector3(a.Y * b.Z - a.Z * b.Y, a.Z * b.X - a.X * b.Z, a.X * b.Y - a.Y * b.X);

        public static Vector3 Unit(Vector3 a)
        {
            double l = Math.Sqrt(Dot(a, a));
            return l == 0 ? a : Mul(a, 1 / l);
        }

        public static string Text(Vector3 v) => string.Format(CultureInfo.InvariantCulture, "{0:R} {1:R} {2:R}", v.X, v.Y, v.Z);
        public static double Number(string s) => double.Parse(s, CultureInfo.InvariantCulture);
    }
}
