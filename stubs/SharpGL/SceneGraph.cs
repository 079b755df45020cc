// Stand-in for the SharpGL renderer's scene graph: the control paints by calling Draw on each
// custom object of its scene, and the OpenGL calls draw nothing.
using System.Collections.Generic;
using System.Windows.Forms;

namespace SharpGL.SceneGraph
{
    public class Vertex
    {
        public float X { get; set; }
        public float Y { get; set; }
        public float Z { get; set; }
    }

    public class SceneObject
    {
        public virtual void Draw(OpenGL gl) { }
        protected bool DoPreDraw(OpenGL gl) { return true; }
        protected void DoPostDraw(OpenGL gl) { }
    }

    public class Scene
    {
        public bool DrawExtras { get; set; }
        public List<SceneObject> CustomObjects { get; } = new List<SceneObject>();
    }

    public enum MouseOperation { }

    public class OpenGLCtrl : Control
    {
        public Scene Scene { get; } = new Scene();
        public OpenGL OpenGL { get; } = new OpenGL();
        public bool AutoSelect { get; set; }
        public bool DrawRenderTime { get; set; }
        public bool GDIEnabled { get; set; }
        public bool IsScene { get; set; }
        public MouseOperation Mouse { get; set; }
        public bool ShowHandOnHover { get; set; }

        /// <summary>
        /// This stub paints only by calling Draw on each custom object, in list order. The OpenGL
        /// it passes has empty calls, so nothing appears on screen.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            foreach (SceneObject sceneObject in Scene.CustomObjects)
            {
                sceneObject.Draw(OpenGL);
            }
        }
    }
}

namespace SharpGL.SceneGraph.Collections
{
    public class VertexCollection : List<Vertex> { }
}
