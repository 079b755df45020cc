using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Track_Editor
{
    /// <summary>
    /// Map editor: the track picture, its scale and the track traced over it, with the buttons and the scroll bars around it
    /// </summary>
    public partial class TrackMapEditor_UserControl : UserControl
    {
        private double[,] Track_Map_Array;                          // one row per point of the track: S, X, Y in metres
        private double Metre_Per_Picture_Px;                        // scale of the picture, 0 while no scale is defined

        //create a new event
        public event EventHandler Track_Map_Array_Defined;

        /// <summary>
        /// Constructor of the user control used to trace the track map over a picture
        /// </summary>
        public TrackMapEditor_UserControl()
        {
            InitializeComponent();
            // The control's view rates are 0 by default, which puts the picture off to the side:
            // the view starts in the middle, where the scroll bars stand.
            trackMapEditor_Control.Move_View_Window(0.5, 0.5);
        }

        /// <summary>
        /// method launch when clicking on the button_Load_Track_Picture
        /// open a dialog box to choose the picture to trace the track on
        /// </summary>
        private void button_Load_Track_Picture_Click(object sender, EventArgs e)
        {
            if (openFileDialog_Track_Picture.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    Load_Track_Picture_From_File(openFileDialog_Track_Picture.FileName);
                }
                catch
                {
                    MessageBox.Show("Not a valid picture file", "Track map editor", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// Load the picture and zoom it to fit into the map
        /// </summary>
        private void Load_Track_Picture_From_File(String file_name)
        {
            Image track_picture = Image.FromFile(file_name);
            double zoom = Math.Min(trackMapEditor_Control.Width / (double)track_picture.Width, trackMapEditor_Control.Height / (double)track_picture.Height);
            trackMapEditor_Control.Set_Track_Picture(track_picture, zoom);
        }

        private void button_Define_Scale_Click(object sender, EventArgs e)
        {
            trackMapEditor_Control.Set_Edit_Mode(true, false);
        }

        private void button_Define_Track_Click(object sender, EventArgs e)
        {
            trackMapEditor_Control.Set_Edit_Mode(false, true);
        }

        /// <summary>
        /// The scale line is drawn: keep the metres per picture pixel from the length typed in the box
        /// </summary>
        private void trackMapEditor_Control_Scale_Defined(object sender, EventArgs e)
        {
            double scale_length;
            if (double.TryParse(textBox_Scale.Text, out scale_length) && scale_length > 0)
            {
                Metre_Per_Picture_Px = scale_length / trackMapEditor_Control.Get_Track_Scale_Picture_Px();
            }
            else
            {
                Metre_Per_Picture_Px = 0;
                MessageBox.Show("The scale length must be a positive number of metres", "Track map editor", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// The track is closed: build the track map array in metres and raise Track_Map_Array_Defined
        /// </summary>
        private void trackMapEditor_Control_Track_Path_Defined(object sender, EventArgs e)
        {
            if (Metre_Per_Picture_Px == 0)
            {
                MessageBox.Show("No scale defined", "Track map editor", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            List<Point> track_path = trackMapEditor_Control.Get_Track_Path();
            Track_Map_Array = new double[track_path.Count, 3];
            for (int i = 0; i < track_path.Count; i++)
            {
                Track_Map_Array[i, 1] = track_path[i].X * Metre_Per_Picture_Px;
                Track_Map_Array[i, 2] = track_path[i].Y * Metre_Per_Picture_Px;
                // S is the distance along the track from the start point
                if (i > 0)
                {
                    double dx = Track_Map_Array[i, 1] - Track_Map_Array[i - 1, 1];
                    double dy = Track_Map_Array[i, 2] - Track_Map_Array[i - 1, 2];
                    Track_Map_Array[i, 0] = Track_Map_Array[i - 1, 0] + Math.Sqrt(dx * dx + dy * dy);
                }
            }
            Launch_On_Track_Map_Array_Defined();
        }

        // The scrolled bar's Value changes only after its Scroll event, so its new value is read from e.
        private void hScrollBar_Track_Scroll(object sender, ScrollEventArgs e)
        {
            trackMapEditor_Control.Move_View_Window(e.NewValue / 100.0, vScrollBar_Track.Value / 100.0);
        }

        private void vScrollBar_Track_Scroll(object sender, ScrollEventArgs e)
        {
            trackMapEditor_Control.Move_View_Window(hScrollBar_Track.Value / 100.0, e.NewValue / 100.0);
        }

        /// <summary>
        /// The picture is dragged with the middle button: the scroll bars follow the view
        /// </summary>
        private void trackMapEditor_Control_TrackView_Rate_Changed(object sender, EventArgs e)
        {
            double[] rate = trackMapEditor_Control.GetTrackViewRate();
            hScrollBar_Track.Value = (int)(rate[0] * 100);
            vScrollBar_Track.Value = (int)(rate[1] * 100);
        }

        /// <summary>
        /// method to return the track map array: S, X, Y in metres, the last point on the first one
        /// </summary>
        public double[,] Get_Track_Map_Array()
        {
            return Track_Map_Array;
        }

        /// <summary>
        /// method to raise the event Track_Map_Array_Defined
        /// </summary>
        protected virtual void On_Track_Map_Array_Defined(object sender, EventArgs e)
        {
            if (Track_Map_Array_Defined != null)
            {
                Track_Map_Array_Defined(sender, e);
            }
        }

        /// <summary>
        /// method to help to launch the event Track_Map_Array_Defined
        /// </summary>
        public void Launch_On_Track_Map_Array_Defined()
        {
            On_Track_Map_Array_Defined(this, EventArgs.Empty);
        }
    }
}
