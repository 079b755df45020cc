/*
 * Tests the track viewer control in four ways: round-trips a fixed seven-column track through the
 * window's save methods and the viewer's import methods, feeds it malformed and blank text files,
 * checks which columns each of the four plots and the 3D scene receive, and checks that a plot
 * given an out-of-range index draws nothing. Private sample lists and ZedGraph panes are read
 * through Reflect, so the field names written here must match the controls' own field names.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using Xunit;
using ZedGraph;

namespace Track_Editor.Tests
{
    public class ViewerTests
    {
        /// <summary>
        /// Three rows by seven columns, in the order the sample fields are read in Viewer_Samples:
        /// S, X, Y, Z, P, T, RC.
        /// </summary>
        static readonly double[,] Track = { { 0, 10, 20, 1.5, 0.25, 0, 0 }, { 100, 110, 20, 3, 0.015, 0, 2 }, { 200, 10, 20, 1.5, -0.015, 0, 0 } };

        static List<double>[] Viewer_Samples(TrackViewer_UserControl viewer)
        {
            // Index i holds column i of the track, read from each sample field's valueList.
            var samples = new List<double>[7];
            string[] names = { "S_Data", "X_Data", "Y_Data", "Z_Data", "P_Data", "T_Data", "RC_Data" };
            for (int i = 0; i < 7; i++)
                samples[i] = (List<double>)Reflect.Get(Reflect.Get(viewer, names[i]), "valueList");
            return samples;
        }

        static GraphPane Pane(TrackViewer_UserControl viewer, string plot)
        {
            // The plot argument names one of the viewer's four plot fields, and its inner ZedGraph
            // control supplies the pane.
            return ((ZedGraphControl)Reflect.Get(Reflect.Get(viewer, plot), "zedGraphControl_XY")).GraphPane;
        }

        [Theory]
        [InlineData("Save_Track_Array_To_Txt_File", "Import_Track_From_Txt_File")]
        [InlineData("Save_Track_Array_To_Xml_File", "Import_Track_From_Xml_File")]
        public void Saved_track_loads_back_into_the_viewer(string save, string import)
        {
            // Only the window has the save methods, so it writes the file and a separate viewer
            // imports it.
            using (var window = new Track_Editor_Window())
            {
                var viewer = new TrackViewer_UserControl();
                string file = Path.GetTempFileName();
                // The array is set directly so the saved file holds exactly the test data.
                Reflect.Set(window, "Track_Array", Track);
                Reflect.Call(window, save, file);
                Reflect.Call(viewer, import, file);
                List<double>[] samples = Viewer_Samples(viewer);
                for (int column = 0; column < 7; column++)
                    Assert.Equal(new[] { Track[0, column], Track[1, column], Track[2, column] }, samples[column], new Tolerance());
                // The upper-left plot must hold one point per row, which is three here.
                Assert.Equal(3, Pane(viewer, "plotDisplay_UserControl_UpLeft").CurveList[0].NPts);
            }
        }

        [Theory]
        [InlineData("Import_Track_From_Txt_File", "0\t1\t2\tthree\t4\t5\t6")]
        [InlineData("Import_Track_From_Xml_File", "<Track><TrackPath NbofPts=\"one\"></TrackPath></Track>")]
        public void Malformed_track_file_throws(string import, string content)
        {
            string file = Path.GetTempFileName();
            File.WriteAllText(file, content);
            // Because Reflect.Call unwraps the invocation wrapper, the import's own exception is
            // what ThrowsAny checks.
            Assert.ThrowsAny<Exception>(() => Reflect.Call(new TrackViewer_UserControl(), import, file));
        }

        [Fact]
        public void Txt_track_skips_a_blank_line_leaves_the_file_free_and_an_empty_one_draws()
        {
            var viewer = new TrackViewer_UserControl();
            string file = Path.GetTempFileName();
            // One data line followed by an empty line, so only one row should load and the RC
            // column should hold just 6.
            File.WriteAllText(file, "0\t1\t2\t3\t4\t5\t6\n\n");
            viewer.Import_Track_From_Txt_File(file);
            Assert.Equal(new[] { 6.0 }, Viewer_Samples(viewer)[6]);
            // Mono refuses this write while a reader still holds the file
            File.WriteAllText(file, "");
            // An empty file must import, and the scene's first custom object must then draw
            // without throwing.
            viewer.Import_Track_From_Txt_File(file);
            var scene = (SharpGL.SceneGraph.OpenGLCtrl)Reflect.Get(viewer, "openGLCtrl_Track_Scene");
            scene.Scene.CustomObjects[0].Draw(scene.OpenGL);
        }

        [Fact]
        public void Track_array_fills_the_four_plots_and_the_3D_scene()
        {
            var viewer = new TrackViewer_UserControl();
            viewer.Import_Track_Array(Track);
            string[] plots = { "plotDisplay_UserControl_UpLeft", "plotDisplay_UserControl_UpRight", "plotDisplay_UserControl_DownLeft", "plotDisplay_UserControl_DownRight" };
            string[] titles = { "Y(m) = F( X(m) )", "Z(m) = F( S(m) )", "P(rad) = F( S(m) )", "Rc(m) = F( S(m) )" };
            // The x and y column pair for each plot. The first plot draws Y (column 2) over X
            // (column 1), and the others draw Z, P and Rc (columns 3, 4, 6) over S (column 0).
            int[,] columns = { { 1, 2 }, { 0, 3 }, { 0, 4 }, { 0, 6 } };
            for (int p = 0; p < 4; p++)
            {
                GraphPane pane = Pane(viewer, plots[p]);
                Assert.Equal(titles[p], pane.Title.Text);
                Assert.Single(pane.CurveList);
                for (int i = 0; i < 3; i++)
                    Assert.Equal(new PointPair(Track[i, columns[p, 0]], Track[i, columns[p, 1]]), pane.CurveList[0].Points[i]);
            }
            var scene = ((SharpGL.SceneGraph.OpenGLCtrl)Reflect.Get(viewer, "openGLCtrl_Track_Scene")).Scene;
            // The scene must hold exactly one custom object, of type Track_3D_Object.
            Assert.IsType<Track_3D_Object>(Assert.Single(scene.CustomObjects));
        }

        [Fact]
        public void Plot_given_an_index_out_of_range_draws_nothing()
        {
            var plot = new PlotDisplay.PlotDisplay_UserControl();
            var samples = new List<PlotDisplay.DataSample> { new PlotDisplay.DataSample("S(m)", new List<double> { 1, 2 }) };
            // Indices 0 and 1 are requested, but the list has only one sample, so index 1 is out
            // of range and the pane must stay without curves.
            plot.LoadSampleList(samples, 0, 1, Color.Red);
            Assert.Empty(((ZedGraphControl)Reflect.Get(plot, "zedGraphControl_XY")).GraphPane.CurveList);
        }
    }
}
