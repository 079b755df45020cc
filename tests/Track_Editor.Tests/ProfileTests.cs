/*
 * Checks how the window turns the track map and a profile of S and Z pairs into the track array,
 * and how a text file fills the profile grid. Build_Track hands the window a map whose only filled
 * column is S, then returns the seven-column array made by the window's own Build_Track. The tests
 * trace Z between, before and beyond the profile nodes, the slope in column 4, and the zeros in
 * columns 5 and 6. Tolerance compares the doubles of the array asserts to within 1e-6.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;
using ZedGraph;

namespace Track_Editor.Tests
{
    public class ProfileTests
    {
        /// <summary>
        /// X and Y stay 0, as these calls only check S, Z and the slope.
        /// </summary>
        static double[,] Build_Track(double[] map_s, double[,] profile)
        {
            var map = new double[map_s.Length, 3];
            for (int i = 0; i < map_s.Length; i++)
                map[i, 0] = map_s[i];
            using (var window = new Track_Editor_Window())
                return (double[,])Reflect.Call(window, "Build_Track", map, profile);
        }

        [Fact]
        public void Build_Profil_builds_the_track_and_leaves_out_rows_out_of_order()
        {
            // The same track as in MapEditorTests: S runs 0, 50, 100 and about 170.71.
            using (var window = MapEditorTests.Window_With_Map(new Point(100, 100), new Point(200, 100), new Point(200, 200)))
            {
                var profile_editor = Reflect.Get(window, "profil_Designer_Control");
                var grid = (DataGridView)Reflect.Get(profile_editor, "dataGView_Profil");
                grid.Rows.Add(null, "50", "10");
                grid.Rows.Add(null, "40", "3");     // S not above the previous row
                grid.Rows.Add(null, "500", "1");    // S beyond the track length
                Reflect.Call(profile_editor, "button_Build_Profil_Click", profile_editor, EventArgs.Empty);

                Assert.Equal(new object[] { "50", "10" }, new[] { grid.Rows[2].Cells[1].Value, grid.Rows[3].Cells[2].Value });
                var map = (double[,])Reflect.Get(window, "Track_Map_Array");
                var track = (double[,])Reflect.Get(window, "Track_Array");
                Assert.Equal(new[] { 4, 7 }, new[] { track.GetLength(0), track.GetLength(1) });
                // With the rows at 40 and 500 skipped, Z climbs to 10 at S 50 and falls back to 0
                // at the last S. At S 100 it is 10 - 10·50/(170.71 - 50) ≈ 5.86.
                double[] z = { 0, 10, 10 - 10 * 50 / (map[3, 0] - 50), 0 };
                for (int i = 0; i < 4; i++)
                {
                    // Column 3 (Z) is rounded to 9 decimals, and column 4, the slope, is not
                    // compared here.
                    Assert.Equal(new[] { map[i, 0], map[i, 1], map[i, 2], z[i], 0, 0 },
                                 new[] { track[i, 0], track[i, 1], track[i, 2], Math.Round(track[i, 3], 9), track[i, 5], track[i, 6] }, new Tolerance());
                }
                var plot = Reflect.Get(Reflect.Get(window, "track_Viewer_Control"), "plotDisplay_UserControl_UpRight");
                var curve = ((ZedGraphControl)Reflect.Get(plot, "zedGraphControl_XY")).GraphPane.CurveList[0];
                // The third point of the upper-right plot's first curve carries the same Z.
                Assert.Equal(z[2], curve.Points[2].Y, 9);
            }
        }

        [Fact]
        public void Build_Track_interpolates_Z_and_takes_the_slope_on_the_closed_loop()
        {
            // Z between profile points and at the closing point, where S equals the last node
            double[,] track = Build_Track(new[] { 0, 300, 700, 1100, 1200.0 }, new double[,] { { 0, 0 }, { 500, 10 }, { 1150, 20 }, { 1200, 0 } });
            // At S 300, Z is 10·300/500 = 6. At S 700 it is 10 + 10·200/650 ≈ 13.0769, and at S
            // 1100 it is 10 + 10·600/650 ≈ 19.2308. At S 1200 it sits on the node (1200,0), so it
            // is 0.
            Assert.Equal(new[] { 0, 6, 13.076923, 19.230769, 0 }, new[] { track[0, 3], track[1, 3], track[2, 3], track[3, 3], track[4, 3] }, new Tolerance());
            // The slope at point 2 is the backward difference from point 1: (13.0769 - 6)/400 ≈
            // 0.0177.
            Assert.Equal((track[2, 3] - track[1, 3]) / 400, track[2, 4], 9);
            for (int i = 0; i < 5; i++)
                Assert.Equal(new[] { 0.0, 0.0 }, new[] { track[i, 5], track[i, 6] });

            // The first point's slope runs from the point before the last one to the last, the same place
            track = Build_Track(new[] { 0, 100, 200, 341.42 }, new double[,] { { 0, 0 }, { 150, 10 }, { 341.42, 0 } });
            Assert.Equal(track[3, 4], track[0, 4], 9);
            // Z at S 200 is 10 - 10·50/191.42 ≈ 7.388, so the slope is (0 - 7.388)/141.42 ≈
            // -0.0522.
            Assert.Equal(-0.0522, track[0, 4], 4);

            // Below the first node and beyond the last, Z goes on along the end segments
            track = Build_Track(new[] { 0, 20, 40.0 }, new double[,] { { 10, 1 }, { 20, 2 }, { 30, 4 } });
            // S 0 extends the line through (10,1) and (20,2) down to Z 0. S 40 extends the line
            // through (20,2) and (30,4), slope 0.2, to 2 + 0.2·20 = 6.
            Assert.Equal(new[] { 0, 2, 6.0 }, new[] { track[0, 3], track[1, 3], track[2, 3] }, new Tolerance());
        }

        [Fact]
        public void Profile_file_fills_the_grid()
        {
            var profile_editor = new TrackProfiEditor_UserControl();
            // A map of two points, 300 m long.
            profile_editor.Set_Track_Map(new double[,] { { 0, 0, 0 }, { 300, 10, 0 } });
            string file = Path.GetTempFileName();
            // Each line gives S;Z, and the last line is empty.
            File.WriteAllLines(file, new[] { "0;5", "100;8", "200;3", "" });
            Reflect.Call(profile_editor, "Load_Profile_From_Txt_File", file);
            var grid = (DataGridView)Reflect.Get(profile_editor, "dataGView_Profil");
            // Mono sets an added row's values after RowsAdded, so the loaded rows keep no number here.
            Assert.Equal(new object[] { "001", "0", "5" }, new[] { grid.Rows[0].Cells[0].Value, grid.Rows[0].Cells[1].Value, grid.Rows[0].Cells[2].Value });
            // Rows 1 and 2 hold S and Z as the text from the file.
            Assert.Equal(new object[] { "100", "8", "200", "3" }, new[] { grid.Rows[1].Cells[1].Value, grid.Rows[1].Cells[2].Value, grid.Rows[2].Cells[1].Value, grid.Rows[2].Cells[2].Value });
            Assert.Equal(4, grid.RowCount);
        }
    }

    /// <summary>
    /// Doubles count as equal within 1e-6 absolute. GetHashCode returns 0 for every value, so
    /// values this comparer calls equal never hash apart.
    /// </summary>
    class Tolerance : System.Collections.Generic.IEqualityComparer<double>
    {
        public bool Equals(double a, double b) { return Math.Abs(a - b) < 1e-6; }
        public int GetHashCode(double a) { return 0; }
    }
}
