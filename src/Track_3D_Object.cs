/*
 * Draws a loaded track in a SharpGL scene as red points joined by a closed yellow line.
 * Load_Track_Array turns each row of a seven-column array into a vertex and marks the object as
 * loaded. Draw renders nothing before that, and draws between PushAttrib and PopAttrib so the
 * lighting, colour and size settings changed here are restored afterwards.
 */
using SharpGL;
using SharpGL.SceneGraph;

namespace Track_Editor
{
    class Track_3D_Object : SceneObject
    {
        SharpGL.SceneGraph.Collections.VertexCollection Track_Vertexs = new SharpGL.SceneGraph.Collections.VertexCollection();
        double[,] Track_Array;
        bool Is_Track_Loaded = false;
        /// <summary>
        /// Point_Size and Line_Size are in pixels, as passed to glPointSize and glLineWidth.
        /// </summary>
        float Point_Size = 5;
        float Line_Size = 3;
        bool Is_Draw_Points = true;
        bool Is_Draw_Lines = true;

        public Track_3D_Object()
            : base ()
        {

        }

        public override void Draw(OpenGL gl)
        {
            // Draws nothing until a track is loaded. DoPreDraw is called only then and must
            // succeed, and DoPostDraw is called only in that case.
            if (Is_Track_Loaded && DoPreDraw(gl))
            {
                gl.Enable(OpenGL.GL_MAP1_VERTEX_3);
                gl.PushAttrib(OpenGL.GL_ALL_ATTRIB_BITS); //Sauvegarde le contexte d'affichage courant
                gl.Disable(OpenGL.GL_LIGHTING);
                // Lighting is off, so the points show in this flat red.
                gl.Color(1.0f, 0.0f, 0.0f, 1.0f);

                if (Is_Draw_Points)
                {
                    gl.PointSize(Point_Size);
                    gl.Begin(OpenGL.GL_POINTS);
                    foreach (Vertex _vertex in Track_Vertexs)
                    {
                        gl.Vertex(_vertex);
                    }
                    gl.End();
                }
                if (Is_Draw_Lines)
                {
                    // With GL_ALWAYS every segment passes the depth test, so the line stays
                    // visible in front of other geometry; the test is set back to GL_LESS
                    // afterwards.
                    gl.DepthFunc(OpenGL.GL_ALWAYS);
                    gl.LineWidth(Line_Size);

                    gl.Disable(OpenGL.GL_LINE_SMOOTH);
                    gl.Color(1.0f, 1.0f, 0.0f, 1.0f);
                    gl.Begin(OpenGL.GL_LINES);
                    // GL_LINES joins consecutive vertices in pairs, so n vertices give n - 1
                    // segments here.
                    for (int p = 0; p < Track_Vertexs.Count - 1; p++)
                    {
                        gl.Vertex(Track_Vertexs[p]);
                        gl.Vertex(Track_Vertexs[p + 1]);
                    }
                    // Adds a segment from the last vertex back to the first, so the track is drawn
                    // closed; an empty track has none.
                    if (Track_Vertexs.Count > 0)
                    {
                        gl.Vertex(Track_Vertexs[Track_Vertexs.Count - 1]);
                        gl.Vertex(Track_Vertexs[0]);
                    }

                    gl.End();
                    gl.DepthFunc(OpenGL.GL_LESS);
                }

                gl.PopAttrib();//Restaure le contexte d'affichage sauvegardé
                DoPostDraw(gl);
            }
        }

        SharpGL.SceneGraph.Collections.VertexCollection Build_3D_Track(double[,] track_array)
        {
            // Rows are counted as Length / 7, so the array is expected to have seven columns;
            // columns 0, 4, 5 and 6 are not read. Example: a row with column 1 = 500, column 2 =
            // 300 and column 3 = 20 gives the vertex (3, 2, 5).
            int count = (track_array.Length) / 7;
            SharpGL.SceneGraph.Collections.VertexCollection track_vertexs = new SharpGL.SceneGraph.Collections.VertexCollection();
            for (int p = 0; p < count; p++)
            {
                Vertex _vertex = new Vertex();
                _vertex.X = (float)(track_array[p, 2] / 100.0);
                _vertex.Y = (float)(track_array[p, 3] / 10.0);
                _vertex.Z = (float)(track_array[p, 1] / 100.0);
                track_vertexs.Add(_vertex);
            }
            return track_vertexs;
        }

        public void Load_Track_Array(double[,] track_array)
        {
            Track_Array = track_array;
            Track_Vertexs.Clear();
            Track_Vertexs = Build_3D_Track(track_array);
            // Set even for an empty array, in which case Draw runs but emits no vertices.
            Is_Track_Loaded = true;
        }
    }
}
