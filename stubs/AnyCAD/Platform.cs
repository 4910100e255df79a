// Plain stand-in for the AnyCAD 3D platform (namespace AnyCAD.Platform) that Form_3d draws with:
// only the types and members Form_3d calls. The renderer itself is not here: the geometry
// factories return shapes that hold what they were given, scene nodes hold their shape and style,
// and nothing is drawn. The platform has no material or font library here, so those look-ups find
// nothing (the callers already handle that). STL files are written and read for real (Stl.cs).
using System.Collections;
using System.Collections.Generic;

namespace AnyCAD.Platform
{
    public class Vector3
    {
        public static readonly Vector3 UNIT_X = new Vector3(1, 0, 0);
        public static readonly Vector3 UNIT_Y = new Vector3(0, 1, 0);
        public static readonly Vector3 UNIT_Z = new Vector3(0, 0, 1);

        public Vector3() { }
        public Vector3(double x, double y, double z) { X = x; Y = y; Z = z; }

        public double X { get; }
        public double Y { get; }
        public double Z { get; }
    }

    public class Vector2
    {
        public Vector2(double x, double y) { X = x; Y = y; }
        public double X { get; }
        public double Y { get; }
    }

    public class ColorValue
    {
        public ColorValue(float r, float g, float b, float a) { R = r; G = g; B = b; A = a; }
        public float R { get; }
        public float G { get; }
        public float B { get; }
        public float A { get; }
    }

    /// <summary>A file path handed to the platform.</summary>
    public class Path
    {
        readonly string path;
        public Path(string path) { this.path = path; }
        public override string ToString() => path;
    }

    /// <summary>A placement: origin and the three axis directions.</summary>
    public class Coordinate3
    {
        public Coordinate3(Vector3 origin, Vector3 x, Vector3 y, Vector3 z) { Origin = origin; X = x; Y = y; Z = z; }
        public Vector3 Origin { get; }
        public Vector3 X { get; }
        public Vector3 Y { get; }
        public Vector3 Z { get; }
    }

    public class ElementId
    {
        public ElementId(int value) { Value = value; }
        public int Value { get; }
    }

    /// <summary>A 4x4 transform, row-major.</summary>
    public class Matrix4
    {
        public readonly double[] M = new double[16];
    }

    public class MatrixBuilder
    {
        public Matrix4 MakeScale(double x, double y, double z) => Make(x, y, z, 0, 0, 0);
        public Matrix4 MakeTranslate(double x, double y, double z) => Make(1, 1, 1, x, y, z);

        public Matrix4 Multiply(Matrix4 a, Matrix4 b)
        {
            Matrix4 r = new Matrix4();
            for (int i = 0; i < 4; i++)
                for (int j = 0; j < 4; j++)
                    for (int k = 0; k < 4; k++)
                        r.M[i * 4 + j] += a.M[i * 4 + k] * b.M[k * 4 + j];
            return r;
        }

        static Matrix4 Make(double sx, double sy, double sz, double tx, double ty, double tz)
        {
            Matrix4 m = new Matrix4();
            m.M[0] = sx; m.M[5] = sy; m.M[10] = sz; m.M[15] = 1;
            m.M[3] = tx; m.M[7] = ty; m.M[11] = tz;
            return m;
        }
    }

    public class PhongMaterial
    {
    }

    public class Texture
    {
        public string Name { get; private set; }
        public Path FilePath { get; private set; }
        public void SetName(string name) => Name = name;
        public void SetFilePath(Path path) => FilePath = path;
    }

    public class RenderStyle
    {
        public ColorValue Color { get; private set; }
        public void SetColor(ColorValue color) => Color = color;
    }

    public class FaceStyle : RenderStyle
    {
        public bool Transparent { get; private set; }
        public PhongMaterial Material { get; private set; }
        public Texture Texture { get; private set; }
        public void SetTransparent(bool transparent) => Transparent = transparent;
        public void SetMaterial(PhongMaterial material) => Material = material;
        /// <summary>
        /// The unit is ignored: one texture is kept, whichever unit it is bound to.
        /// </summary>
        public void SetTexture(int unit, Texture texture) => Texture = texture;
    }

    public class Font
    {
        /// <summary>
        /// These setters do nothing in this stub, whereas the platform's font takes the sizes.
        /// </summary>
        public void SetCharHeight(int height) { }
        public void SetCharWdith(int width) { }
        public void Update() { }
    }

    /// <summary>The platform's fonts: none are installed with the stand-in.</summary>
    public class FontManager
    {
        public Font FindFont(string name) => null;
    }

    /// <summary>The platform's material library: none is installed with the stand-in.</summary>
    public class PlatformApplication
    {
        public PhongMaterial FindSystemMaterial(string name) => null;
    }

    /// <summary>A shape: what the factory that made it was given (Kind is the factory's name).</summary>
    public class TopoShape
    {
        public TopoShape() : this("", new object[0]) { }
        internal TopoShape(string kind, object[] args) { Kind = kind; Args = args; }
        public string Kind { get; }
        public object[] Args { get; }
    }

    public class TopoShapeGroup : IEnumerable<TopoShape>
    {
        readonly List<TopoShape> shapes = new List<TopoShape>();
        public void Add(TopoShape shape) => shapes.Add(shape);
        public IEnumerator<TopoShape> GetEnumerator() => shapes.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class RenderableEntity
    {
        internal RenderableEntity(TopoShape shape) { Shape = shape; }
        public TopoShape Shape { get; }
    }

    public class TopoShapeConvert
    {
        /// <summary>
        /// Deflection is ignored: no mesh is made, whereas the platform tessellates the shape to
        /// that tolerance.
        /// </summary>
        public RenderableEntity ToEntity(TopoShape shape, double deflection) => new RenderableEntity(shape);
    }

    public class SceneNode
    {
        public SceneNode() { }
        internal SceneNode(TopoShape shape, int id) { Shape = shape; Id = new ElementId(id); }
        public TopoShape Shape { get; }
        public ElementId Id { get; protected set; }
        public FaceStyle FaceStyle { get; private set; }
        public void SetFaceStyle(FaceStyle style) => FaceStyle = style;
    }

    public class EntitySceneNode : SceneNode
    {
        public RenderableEntity Entity { get; private set; }
        public Matrix4 Transform { get; private set; }
        public void SetEntity(RenderableEntity entity) => Entity = entity;
        public void SetId(ElementId id) => Id = id;
        public void SetTransform(Matrix4 transform) => Transform = transform;
    }

    /// <summary>A model read from a file: its name and its triangles.</summary>
    public class GroupSceneNode : SceneNode
    {
        public readonly List<Vector3[]> Facets = new List<Vector3[]>();
        public string Name { get; private set; }
        public void SetName(string name) => Name = name;
    }

    public class PointNode : SceneNode
    {
        public Vector3 Point { get; private set; }
        public void SetPoint(Vector3 point) => Point = point;
    }

    public class TextNode : SceneNode
    {
        public string FontName { get; private set; }
        public Vector3 Position { get; private set; }
        public string Text { get; private set; }
        public ColorValue TextColor { get; private set; }
        public Vector2 Offset { get; private set; }
        public void SetFontName(string name) => FontName = name;
        public void SetPosition(Vector3 position) => Position = position;
        public void SetText(string text) => Text = text;
        public void SetTextColor(ColorValue color) => TextColor = color;
        public void SetOffset(Vector2 offset) => Offset = offset;
    }

    /// <summary>The nodes of a view's scene.</summary>
    public class SceneManager
    {
        public readonly List<SceneNode> Nodes = new List<SceneNode>();
        public void AddNode(SceneNode node) => Nodes.Add(node);
    }

    public delegate void ChangeCursorHandler(string commandId, string cursorHint);
    public delegate void SelectElementHandler(ElementId id);

    /// <summary>Events of the platform's views; the stand-in has no interactive commands, so they never come.</summary>
    public class EventListener
    {
        public event ChangeCursorHandler OnChangeCursorEvent;
        public event SelectElementHandler OnSelectElementEvent;
    }

    public static class GlobalInstance
    {
        public static PlatformApplication Application { get; } = new PlatformApplication();
        public static BrepTools BrepTools { get; } = new BrepTools();
        public static EventListener EventListener { get; } = new EventListener();
        public static FontManager FontManager { get; } = new FontManager();
        public static MatrixBuilder MatrixBuilder { get; } = new MatrixBuilder();
        public static TopoShapeConvert TopoShapeConvert { get; } = new TopoShapeConvert();
    }

    /// <summary>The geometry factories: each returns a shape holding its arguments.</summary>
    public partial class BrepTools
    {
        static TopoShape Shape(string kind, params object[] args) => new TopoShape(kind, args);

        public TopoShape MakeBox(Vector3 corner, Vector3 dir, Vector3 size) => Shape("Box", corner, dir, size);
        public TopoShape MakeCylinder(Vector3 bottom, Vector3 dir, double radius, double height, double angle) => Shape("Cylinder", bottom, dir, radius, height, angle);
        public TopoShape MakeCone(Vector3 bottom, Vector3 dir, double radius1, double height, double radius2, double angle) => Shape("Cone", bottom, dir, radius1, height, radius2, angle);
        public TopoShape MakeCircle(Vector3 center, double radius, Vector3 normal) => Shape("Circle", center, radius, normal);
        public TopoShape MakeArc(Vector3 start, Vector3 end, Vector3 center, Vector3 normal) => Shape("Arc", start, end, center, normal);
        public TopoShape MakeArc3Pts(Vector3 start, Vector3 end, Vector3 middle) => Shape("Arc3Pts", start, end, middle);
        public TopoShape MakeLine(Vector3 start, Vector3 end) => Shape("Line", start, end);
        public TopoShape MakePolyline(List<Vector3> points) => Shape("Polyline", points.ToArray());
        public TopoShape MakeRectangle(double width, double height, double radius, Coordinate3 place) => Shape("Rectangle", width, height, radius, place);
        public TopoShape MakeWire(TopoShapeGroup edges) => Shape("Wire", edges);
        public TopoShape MakeFace(TopoShape outline) => Shape("Face", outline);
        public TopoShape MakePipe(TopoShape profile, TopoShape path, int mode) => Shape("Pipe", profile, path, mode);
        public TopoShape MakeLoft(TopoShape bottom, TopoShape top, bool solid) => Shape("Loft", bottom, top, solid);
        public TopoShape Revol(TopoShape profile, Vector3 origin, Vector3 axis, double angle) => Shape("Revol", profile, origin, axis, angle);
        public TopoShape Extrude(TopoShape face, double length, Vector3 dir) => Shape("Extrude", face, length, dir);
        public TopoShape BooleanCut(TopoShape shape, TopoShape tool) => Shape("BooleanCut", shape, tool);
        public TopoShape MakeCompound(TopoShape a, TopoShape b) => Shape("Compound", a, b);
    }
}
