using System;
using System.Drawing;
using System.Windows.Forms;
using ZedGraph;
using System.IO;
using System.Collections.Generic;

namespace Track_Editor
{
    public partial class TrackProfiEditor_UserControl : UserControl
    {
        PointPairList Track_Profil_List = new PointPairList();
        private double[,] Track_Map_Array;                          // create a 2d array to store the data observation of the track map define with the track designer
        private double[,] Track_Profil_Array;                       // 2d array to store the data observation of the track profil defined with the track profil designer
        private double trackLength;                                 // track length
        private int numberOfPoints;                                 // number of points of the track profil
        private double zMax;                                        // max point in z to trace the z axis on the graph
        private double zMin;                                        // min point in z to trace the z axis on the graph
        private Color dgvProfilColorA = Color.Bisque;               // Odd points colour on the table of points
        private Color dgvProfilColorB = Color.White;                // Even points colour on the table of points
        bool IsTrackMapdefine;

        //create a new event
        public event EventHandler Track_Map_Profil_Defined;

        #region Constructor
        /// <summary>
        /// Constructor of the user control used to build the track profil and get these data points
        /// </summary>
        public TrackProfiEditor_UserControl()
        {
            InitializeComponent();
            DataGView_Initialisation();
            ZedGraphProfil_Initialisation();
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// method launch when a row is added to the data grid view
        /// build an automatic numbering of the points
        /// A initial point is created at the start of the run to help the user to build the track profil.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGView_Profil_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // Rows added before the track map is set get no number or colour; Set_Track_Map
            // colours its own first row.
            if (IsTrackMapdefine)
            {
                //automatic numbering based on the index 
                dataGView_Profil.Rows[dataGView_Profil.RowCount - 2].Cells[0].Value = string.Format("{0:d3}", dataGView_Profil.RowCount - 1, 10);
                // numberOfPoints starts at 1 after the initial point, so added rows alternate
                // colours starting with colour B.
                if (numberOfPoints % 2 == 0)
                {
                    dataGView_Profil.Rows[dataGView_Profil.RowCount - 2].DefaultCellStyle.BackColor = dgvProfilColorA;
                }
                else
                {
                    dataGView_Profil.Rows[dataGView_Profil.RowCount - 2].DefaultCellStyle.BackColor = dgvProfilColorB;
                }
                numberOfPoints++;
            }
        }

        /// <summary>
        /// method launch when clicking on the button_Load_Profile_From_File
        /// open a dialog box to choose the track profil from a txt file
        /// load data observation from the txt file
        /// fill the data grid view with the point imported
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_Load_Profile_From_File_Click(object sender, EventArgs e)
        {
            if (openFileDialog_Profil.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    Load_Profile_From_Txt_File(openFileDialog_Profil.FileName);
                }
                catch
                {
                    MessageBox.Show("Not a valid track profil txt file", "Track profil editor", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// method launch when clicking on the button_BuildTrack
        /// get datas observations from the data grid view
        /// draw the track profil on the graph
        /// fill the array used for launching the build games but don't close this window
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_Build_Profil_Click(object sender, EventArgs e)
        {
            try
            {
                // Throws if no track map was set, because the closing point needs trackLength and
                // the first point.
                GetTrackProfilFromDataGView();
                DrawProfilOnGraph();
                // The array is rebuilt only on a successful build, so Get_Track_Profil returns
                // null until then and the previous result after a failed build.
                Track_Profil_Array = Build_Profil_Array();
                // Subscribers are notified only after the array is stored, so they can read it
                // from the handler.
                Launch_On_Track_Map_Profil_Defined();
            }
            catch
            {
                MessageBox.Show("Build Track Error", "Track profil editor", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }

        }

        /// <summary>
        /// method to initialise the data grid view
        /// </summary>
        private void DataGView_Initialisation()
        {
            dataGView_Profil.ColumnCount = 3;
            dataGView_Profil.RowHeadersVisible = false;
            dataGView_Profil.Columns[0].Name = "Point n°";
            dataGView_Profil.Columns[0].Width = 70;
            dataGView_Profil.Columns[0].ReadOnly = true;
            dataGView_Profil.Columns[1].Name = "S (m)";
            dataGView_Profil.Columns[1].Width = 70;
            dataGView_Profil.Columns[2].Name = "Z (m)";
            // The last column fills the width left after the two 70-pixel columns plus 20 pixels
            // of margin.
            dataGView_Profil.Columns[2].Width = dataGView_Profil.Width - 160;
            dataGView_Profil.AllowUserToOrderColumns = false;
        }

        /// <summary>
        /// method to initialise the graph to plot the track profil
        /// </summary>
        private void ZedGraphProfil_Initialisation()
        {
            GraphPane myPane = zedGraphControl_Profil.GraphPane;
            myPane.Title.Text = "Track Profil z = f(s)";
            myPane.XAxis.Title.Text = "s (m)";
            myPane.YAxis.Title.Text = "z(m)";
            // The curve holds a reference to Track_Profil_List, so refilling that list and
            // refreshing redraws the graph without adding a new curve.
            zedGraphControl_Profil.GraphPane.AddCurve("Profil", Track_Profil_List, Color.Blue);
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// method to receive the track map from the track map editor
        /// </summary>
        /// <param name="trackMap">array of points of the track map</param>
        public void Set_Track_Map(double[,] trackMap)
        {
            Track_Map_Array = trackMap;
            // Track_Map_Array is read as three columns per row, so Length / 3 is the row count and
            // column 0 of the last row is taken as the track length; an empty map throws here.
            trackLength = Track_Map_Array[(Track_Map_Array.Length / 3) - 1, 0];                     //get the last point of the track to have the track lenght
            // Calling this again adds another initial row instead of replacing the table.
            dataGView_Profil.Rows.Add("001", "0", "0");                                             //add initial point to help the user to start to build the track profil
            dataGView_Profil.Rows[0].DefaultCellStyle.BackColor = dgvProfilColorA;
            GetTrackProfilFromDataGView();
            DrawProfilOnGraph();
            IsTrackMapdefine = true;
            // Set after the initial row is added so that row is not numbered and counted twice by
            // the RowsAdded handler.
            numberOfPoints = 1;
        }

        /// <summary>
        /// method to get from the data grid view the track profil
        /// </summary>
        private void GetTrackProfilFromDataGView()
        {
            int count = 0;
            double x, y = 0.0;

            Track_Profil_List.Clear();
            foreach (DataGridViewRow dgvRow in dataGView_Profil.Rows)
            {
                //check on value for building graph of the profil
                //check for X value : X must be greater than the last point in the list and less than the track length
                try
                {
                    // An empty or non-numeric cell is read as 0, which for rows after the first
                    // makes the row fail the increasing-S check.
                    x = Convert.ToDouble(dgvRow.Cells[1].Value);
                }
                catch
                {
                    x = 0.0;
                }
                
                //check for Y : always acceptable
                try
                {
                    y = Convert.ToDouble(dgvRow.Cells[2].Value);
                }
                catch
                {
                    y = 0.0;
                }

                if (count > 0)
                {
                    // A row whose S is not strictly greater than the previous kept point, or not
                    // below the track length truncated to an integer, is rewritten in the grid
                    // with the previous point's values and left out of the list, so S stays
                    // strictly increasing.
                    if (x <= Track_Profil_List[Track_Profil_List.Count - 1].X || x >= (int)trackLength)
                    {
                        dgvRow.Cells[1].Value = Convert.ToString(Track_Profil_List[Track_Profil_List.Count - 1].X);
                        dgvRow.Cells[2].Value = Convert.ToString(Track_Profil_List[Track_Profil_List.Count - 1].Y);
                    }
                    else
                    {
                        Track_Profil_List.Add(x, y);
                    }
                }
                else
                {
                    Track_Profil_List.Add(x, y);
                }

                //save Zmax and Zmin value for graph axis
                if (y > zMax)
                {
                    zMax = y;
                }

                if (y < zMin)
                {
                    zMin = y;
                }

                //avoid adding event for extra rows of the DataGridView
                count++;
                // RowCount includes the new-row placeholder at the bottom of the grid, so the loop
                // stops before reading it.
                if (count == dataGView_Profil.RowCount - 1)
                {
                    break;
                }
            }
            //create last point of the track profil with the difference in height of the first point
            PointPair lastpoint = new PointPair();
            lastpoint.X = trackLength;
            // Track_Profil_List[0] always exists here because the first row is added without any
            // check.
            lastpoint.Y = Track_Profil_List[0].Y;
            Track_Profil_List.Add(lastpoint);
        }

        /// <summary>
        /// Method to plot the track on the graph
        /// </summary>
        private void DrawProfilOnGraph()
        {
            //draw track profil on the graph
            zedGraphControl_Profil.AxisChange();
            zedGraphControl_Profil.Refresh();
        }

        /// <summary>
        /// method for filling the 2d array with the track profil
        /// </summary>
        /// <returns></returns>
        private double[,] Build_Profil_Array()
        {
            // One row per point with S in column 0 and Z in column 1, including the closing point.
            double[,] map = new double[Track_Profil_List.Count, 2];
            int count = 0;
            foreach(PointPair point in Track_Profil_List)
            {
                map[count, 0] = point.X;
                map[count, 1] = point.Y;
                count++;
            }
            return map;
        }

        /// <summary>
        /// method to return the 2d array pofil
        /// </summary>
        /// <returns></returns>
        public double[,] Get_Track_Profil()
        {
            return Track_Profil_Array;
        }

        /// <summary>
        /// Method to load a profil from a profil txt file
        /// </summary>
        /// <param name="file_name"></param>
        /// <returns></returns>
        private double[,] Load_Profile_From_Txt_File(String file_name)
        {
            String line;
            String x = "";
            String y = "";
            // 0x3B is the semicolon; everything before the first semicolon is S and everything
            // after is Z, with later semicolons dropped.
            int pvigule = 0x3B;                                             // define a ; to split the inf from the sup
            bool supteste = false;
            bool first = true;
            List<double> xarray = new List<double>();
            List<double> yarray = new List<double>();
            
            // The using block closes the file, whether the lines convert or not.
            using (StreamReader myStreamReader = new StreamReader(file_name))
            {
                line = myStreamReader.ReadLine();
                while (line != null)
                {
                    for (int i = 0; i < line.Length; i++)
                    {
                        if (line[i] == pvigule)
                        {
                            supteste = true;
                        }
                        else
                        {
                            if (!supteste)
                            {
                                x = x + line[i];
                            }
                            else
                            {
                                y = y + line[i];
                            }
                        }
                    }

                    // a blank line holds no point
                    if (line.Trim().Length != 0)
                    {
                        //fill the x value and y value list
                        xarray.Add(Convert.ToDouble(x));
                        yarray.Add(Convert.ToDouble(y));

                        //add to data grid view
                        if (first)
                        {
                            dataGView_Profil.Rows[0].Cells[2].Value = y;
                            first = false;
                        }
                        else
                        {
                            // Adding a row raises RowsAdded, which numbers and colours it.
                            dataGView_Profil.Rows.Add(null, x, y);
                        }
                    }

                    x = "";
                    y = "";
                    supteste = false;
                    line = myStreamReader.ReadLine();
                }
            }

            // The result is laid out as two rows by point count, the transpose of
            // Build_Profil_Array's layout; the caller ignores it.
            double[,] profil = new double[2, xarray.Count];
            for (int i = 0; i < xarray.Count; i++)
            {
                profil[0, i] = xarray[i];
                profil[1, i] = yarray[i];
            }

             return profil;
        }

        /// <summary>
        /// method to raise the event Track_Map_Profil_Defined
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void On_Track_Profil_Array_Defined(object sender, EventArgs e)
        {
            // The null check avoids a NullReferenceException when there are no subscribers.
            if (Track_Map_Profil_Defined != null)
            {
                Track_Map_Profil_Defined(sender, e);
            }
        }

        /// <summary>
        /// method to help to launch the event Track_Map_Profil_Defined
        /// </summary>
        public void Launch_On_Track_Map_Profil_Defined()
        {
            On_Track_Profil_Array_Defined(this, EventArgs.Empty);
        }
        #endregion
    }
}
