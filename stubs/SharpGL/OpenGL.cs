// Stand-in for the SharpGL renderer: OpenGL's constants with their OpenGL values; the calls draw nothing.
namespace SharpGL
{
    public class OpenGL
    {
        public const uint GL_POINTS = 0x0000;
        public const uint GL_LINES = 0x0001;
        public const uint GL_LESS = 0x0201;
        public const uint GL_ALWAYS = 0x0207;
        public const uint GL_LINE_SMOOTH = 0x0B20;
        public const uint GL_LIGHTING = 0x0B50;
        public const uint GL_MAP1_VERTEX_3 = 0x0D97;
        public const uint GL_ALL_ATTRIB_BITS = 0x000FFFFF;

        /// <summary>
        /// SharpGL passes each of these calls to the native OpenGL function of the same name.
        /// </summary>
        public void Enable(uint capability) { }
        public void Disable(uint capability) { }
        public void PushAttrib(uint mask) { }
        public void PopAttrib() { }
        public void Color(float red, float green, float blue, float alpha) { }
        public void PointSize(float size) { }
        public void LineWidth(float width) { }
        public void Begin(uint mode) { }
        public void End() { }
        public void DepthFunc(uint function) { }
        public void Vertex(SceneGraph.Vertex vertex) { }
    }
}
