// Part of the AnyCAD stand-in (namespace AnyCAD.Presentation): the 3D view Form_3d places in its
// panel. A real Windows Forms control whose scene holds the nodes shown in it and whose camera
// holds where it was last pointed; it draws nothing.
using System.Windows.Forms;
using AnyCAD.Platform;

namespace AnyCAD.Presentation
{
    public class RenderWindow3d : Control
    {
        public SceneManager SceneManager { get; } = new SceneManager();
        public Vector3 Eye { get; private set; }
        public Vector3 Target { get; private set; }
        public Vector3 Up { get; private set; }
        public bool WorkingGrid { get; private set; }
        /// <summary>The interactive command last started (the stand-in runs none).</summary>
        public string Command { get; private set; }

        public SceneNode ShowGeometry(TopoShape shape, int id)
        {
            SceneNode node = new SceneNode(shape, id);
            SceneManager.AddNode(node);
            return node;
        }

        public void ShowSceneNode(SceneNode node) => SceneManager.AddNode(node);
        public void ClearScene() => SceneManager.Nodes.Clear();
        public void RequestDraw() => Invalidate();
        /// <summary>Would frame the scene; nothing is drawn, so the camera stays where it is.</summary>
        public void FitAll() { }
        public void ShowWorkingGrid(bool show) => WorkingGrid = show;
        public void ExecuteCommand(string name) => Command = name;

        public void LookAt(Vector3 eye, Vector3 target, Vector3 up)
        {
            Eye = eye;
            Target = target;
            Up = up;
        }
    }
}
