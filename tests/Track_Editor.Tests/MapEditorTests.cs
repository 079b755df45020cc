/*
 * Drives the track editor's window through Reflect, reading its private members and calling its
 * mouse and button handlers by name rather than through real input. Window_With_Map types a 50 m
 * scale, draws it over a 100 px line and traces a track that it closes near its first point. The
 * tests check four things: the metre array and the grid that such a track yields, the right click
 * that drops a point, the zoom of a loaded picture, and the view rates that the scroll bars, a
 * middle drag and the wheel move.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Track_Editor.Tests
{
    public class MapEditorTests
    {
        /// <summary>
        /// Shows the window and, on Map Define, defines a 50 m scale over 100 px and traces the
        /// track through the viewer points, closing it by a click near the first one.
        /// </summary>
        internal static Track_Editor_Window Window_With_Map(params Point[] track)
        {
            var window = new Track_Editor_Window();
            window.Show();
            // DoEvents runs the messages that Show queued, so the window is laid out before its
            // handlers are called directly.
            Application.DoEvents();
            var editor = Reflect.Get(window, "track_Map_Editor_Control");
            var map = Map_Control(window);
            ((TextBox)Reflect.Get(editor, "textBox_Scale")).Text = "50";
            Reflect.Call(editor, "button_Define_Scale_Click", editor, EventArgs.Empty);
            Click(map, MouseButtons.Left, new Point(100, 100));
            Click(map, MouseButtons.Left, new Point(200, 100));
            Reflect.Call(editor, "button_Define_Track_Click", editor, EventArgs.Empty);
            foreach (Point point in track)
            {
                Click(map, MouseButtons.Left, point);
            }
            // A point 2 px right of and 1 px below the first one, about 2.2 px away, is clicked to
            // close the track near its start.
            Point near_start = new Point(track[0].X + 2, track[0].Y + 1);
            // The pointer is moved onto that point before it is clicked there.
            Reflect.Call(map, "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, near_start.X, near_start.Y, 0));
            Click(map, MouseButtons.Left, near_start);
            return window;
        }

        internal static Control Map_Control(Track_Editor_Window window)
        {
            return (Control)Reflect.Get(Reflect.Get(window, "track_Map_Editor_Control"), "trackMapEditor_Control");
        }

        static void Click(object map, MouseButtons button, Point point)
        {
            Reflect.Call(map, "OnMouseClick", new MouseEventArgs(button, 1, point.X, point.Y, 0));
        }

        [Fact]
        public void Traced_track_gives_the_map_array_in_metres_and_fills_the_grid()
        {
            // A right angle with two sides of 100 px, closed back at (100,100).
            using (var window = Window_With_Map(new Point(100, 100), new Point(200, 100), new Point(200, 200)))
            {
                var editor = (TrackMapEditor_UserControl)Reflect.Get(window, "track_Map_Editor_Control");
                var map = Map_Control(window);
                double[,] array = editor.Get_Track_Map_Array();
                // X_Track and Y_Track are read back so the expected metres hold wherever the
                // picture sits in the viewer.
                int x_track = (int)Reflect.Get(map, "X_Track");
                int y_track = (int)Reflect.Get(map, "Y_Track");
                // 0.5 m per picture px, origin at the bottom-left of the 600 px high picture
                double x0 = (100 - x_track) * 0.5, y0 = (600 - (100 - y_track)) * 0.5;
                // S adds up the sides: 50, then 100, then the 50√2 ≈ 70.71 m diagonal back to the
                // start, 170.71 m in all. Y drops by 50 at the third point because screen y grows
                // downward while Y is measured upward.
                double[,] expected = {
                    { 0, x0, y0 }, { 50, x0 + 50, y0 }, { 100, x0 + 50, y0 - 50 }, { 100 + 50 * Math.Sqrt(2), x0, y0 } };
                // Three traced points plus the closing point, which repeats the first one.
                Assert.Equal(4, array.GetLength(0));
                for (int i = 0; i < 4; i++)
                    for (int j = 0; j < 3; j++)
                        Assert.Equal(expected[i, j], array[i, j], 6);
                var grid = (DataGridView)Reflect.Get(window, "dataGridView_Track_Map_Array");
                Assert.Equal(4, grid.Rows.Count);
                // The grid shows whole metres, so an S of 170.71 appears as 170.
                Assert.Equal("170", grid.Rows[3].Cells[0].Value);
                Assert.Equal(((int)x0).ToString(), grid.Rows[3].Cells[1].Value);
                // A right click leaves the closed track whole
                Click(map, MouseButtons.Right, new Point(0, 0));
                Assert.Equal(4, ((System.Collections.ICollection)Reflect.Call(map, "Get_Track_Path")).Count);
            }
        }

        [Fact]
        public void Right_click_removes_the_last_point()
        {
            // The window is never shown here. Set_Edit_Mode(false, true) puts the map straight
            // into tracing, as the Define track button does.
            using (var window = new Track_Editor_Window())
            {
                var map = Map_Control(window);
                Reflect.Call(map, "Set_Edit_Mode", false, true);
                Click(map, MouseButtons.Left, new Point(10, 10));
                Click(map, MouseButtons.Left, new Point(20, 10));
                Click(map, MouseButtons.Left, new Point(30, 10));
                // A right click at (0,0), away from every point, still drops the last of the three
                // points.
                Click(map, MouseButtons.Right, new Point(0, 0));
                Assert.Equal(2, ((System.Collections.ICollection)Reflect.Call(map, "Get_Track_Path")).Count);
            }
        }

        [Fact]
        public void Picture_is_zoomed_to_fit_and_a_file_that_is_no_picture_throws()
        {
            using (var window = new Track_Editor_Window())
            {
                var editor = Reflect.Get(window, "track_Map_Editor_Control");
                var map = Map_Control(window);
                string picture = Path.GetTempFileName(), text = Path.GetTempFileName();
                using (var bitmap = new Bitmap(400, 1000))
                    bitmap.Save(picture, ImageFormat.Png);
                File.WriteAllText(text, "not a picture");
                Reflect.Call(editor, "Load_Track_Picture_From_File", picture);
                // The fit takes the smaller of the width and height ratios, so the whole picture
                // fits inside the map.
                Assert.Equal(Math.Min(map.Width / 400.0, map.Height / 1000.0), (double)Reflect.Get(map, "Zoom_Rate"));
                // ThrowsAny accepts any exception type, so the test does not depend on which one
                // reaches it from Image.FromFile through Reflect.Call.
                Assert.ThrowsAny<Exception>(() => Reflect.Call(editor, "Load_Track_Picture_From_File", text));
            }
        }

        [Fact]
        public void View_starts_in_the_middle_follows_the_bars_and_the_middle_drag_and_zooms_out_to_a_tenth()
        {
            using (var window = new Track_Editor_Window())
            {
                var editor = Reflect.Get(window, "track_Map_Editor_Control");
                var map = Map_Control(window);
                // The editor's constructor puts the view at 0.5, 0.5.
                Assert.Equal(new[] { 0.5, 0.5 }, (double[])Reflect.Call(map, "GetTrackViewRate"));
                // Old value 50, new value 80: the handler reads 80 from the event args, so the
                // horizontal rate becomes 0.8, and the vertical bar's value of 50 keeps the
                // vertical rate at 0.5.
                Reflect.Call(editor, "hScrollBar_Track_Scroll", editor, new ScrollEventArgs(ScrollEventType.ThumbPosition, 50, 80));
                Assert.Equal(new[] { 0.8, 0.5 }, (double[])Reflect.Call(map, "GetTrackViewRate"));
                // A middle drag that starts at (100,100) and goes down by a fifth of the map's
                // height must move the vertical rate from 0.5 to 0.3.
                Reflect.Call(map, "OnMouseMove", new MouseEventArgs(MouseButtons.Middle, 0, 100, 100, 0));
                Reflect.Call(map, "OnMouseMove", new MouseEventArgs(MouseButtons.Middle, 0, 100, 100 + map.Height / 5, 0));
                double[] rate = (double[])Reflect.Call(map, "GetTrackViewRate");
                Assert.Equal(0.3, rate[1], 2);
                // TrackView_Rate_Changed copies the new rate to the bar, truncated to a whole
                // percent.
                Assert.Equal((int)(rate[1] * 100), ((ScrollBar)Reflect.Get(editor, "vScrollBar_Track")).Value);
                for (int notch = 0; notch < 15; notch++)
                    Reflect.Call(map, "OnMouseWheel", new MouseEventArgs(MouseButtons.None, 0, 100, 100, -120));
                Assert.Equal(0.1, (double)Reflect.Get(map, "Zoom_Rate"), 9);
            }
        }
    }
}
