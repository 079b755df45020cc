/*
 * Loads a track of seven-column rows into four 2D plots and a 3D scene, from an in-memory array,
 * an XML file or a tab-separated text file. Each import clears and refills the same seven
 * DataSample series held as fields. It then lists them in the fixed order S, X, Y, Z, P, T, Rc and
 * hands that list to the four plot controls with index pairs into it. Finally it replaces the
 * scene's custom objects with one new Track_3D_Object built from a rows-by-seven array and
 * invalidates the control so it repaints.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using SharpGL;
using Track_Editor.PlotDisplay;


namespace Track_Editor
{
    public partial class TrackViewer_UserControl : UserControl
    {
        /// <summary>
        /// All three import methods share these series and reuse them across imports. Each import
        /// clears the lists before filling them, so the plots receive the same DataSample instances
        /// with new values.
        /// </summary>
        DataSample S_Data = new DataSample("S(m)", new List<double> { });
        DataSample X_Data = new DataSample("X(m)", new List<double> { });
        DataSample Y_Data = new DataSample("Y(m)", new List<double> { });
        DataSample Z_Data = new DataSample("Z(m)", new List<double> { });
        DataSample P_Data = new DataSample("P(rad)", new List<double> { });
        DataSample T_Data = new DataSample("T(rad)", new List<double> { });
        DataSample RC_Data = new DataSample("Rc(m)", new List<double>{});

        /// <summary>
        /// Track_Scene_Initialisation overwrites this with the scene control's own OpenGL context.
        /// </summary>
        OpenGL Track_gl = new OpenGL();

        public TrackViewer_UserControl()
        {
            // Must run first, because it creates openGLCtrl_Track_Scene, which the next call
            // dereferences.
            InitializeComponent();
            Track_Scene_Initialisation();
        }

        private void Track_Scene_Initialisation()
        {
            // to get the scene to update, we need the GL handle
            this.openGLCtrl_Track_Scene.Scene.DrawExtras = true;
            Track_gl = this.openGLCtrl_Track_Scene.OpenGL;
        }

        public void Import_Track_Array(double[,] track_array)
        {
            List<DataSample> Dt = new List<DataSample>();
            // Length counts every element, so the array must have exactly seven columns in the
            // order S, X, Y, Z, P, T, Rc. A 10-by-7 array gives 70 / 7 = 10 rows. A 10-by-8 array
            // gives 80 / 7 = 11 rows, and reading row 10 throws IndexOutOfRangeException.
            int rows = track_array.Length / 7;

            int row;

            // Clearing first keeps earlier imports out of this one. After the loop, all seven
            // lists hold the same number of values.
            S_Data.valueList.Clear();
            X_Data.valueList.Clear();
            Y_Data.valueList.Clear();
            Z_Data.valueList.Clear();
            P_Data.valueList.Clear();
            T_Data.valueList.Clear();
            RC_Data.valueList.Clear();

            // For all the plots
            row = 0;
            while (row < rows)
            {
                S_Data.valueList.Add(track_array[row, 0]);
                X_Data.valueList.Add(track_array[row, 1]);
                Y_Data.valueList.Add(track_array[row, 2]);
                Z_Data.valueList.Add(track_array[row, 3]);
                P_Data.valueList.Add(track_array[row, 4]);
                T_Data.valueList.Add(track_array[row, 5]);
                RC_Data.valueList.Add(track_array[row, 6]);
                row++;
            }

            // Add list
            Dt.Add(S_Data);
            Dt.Add(X_Data);
            Dt.Add(Y_Data);
            Dt.Add(Z_Data);
            Dt.Add(P_Data);
            Dt.Add(T_Data);
            Dt.Add(RC_Data);

            // The index pairs are positions in Dt, so the Add order above fixes them. UpLeft gets
            // X and Y, UpRight S and Z, DownLeft S and P, and DownRight S and Rc. T, at index 5,
            // is not plotted.
            plotDisplay_UserControl_UpLeft.LoadSampleList(Dt, 1, 2, Color.Black);
            plotDisplay_UserControl_UpRight.LoadSampleList(Dt, 0, 3, Color.Green);
            plotDisplay_UserControl_DownLeft.LoadSampleList(Dt, 0, 4, Color.Red);
            plotDisplay_UserControl_DownRight.LoadSampleList(Dt, 0, 6, Color.Purple);

            // Update 3D track
            openGLCtrl_Track_Scene.Scene.CustomObjects.Clear();
            // The caller's array feeds the 3D object directly, not the series lists. Clearing
            // first leaves the new track as the scene's only custom object.
            Track_3D_Object track = new Track_3D_Object();
            track.Load_Track_Array(track_array);
            this.openGLCtrl_Track_Scene.Scene.CustomObjects.Add(track);
            this.openGLCtrl_Track_Scene.Invalidate();

        }



        //-----------------------------------------------------------------------------------------------------------//
        public void Import_Track_From_Xml_File(string file_name)
        {
            // The file must have a Track root holding TrackInformations, then a TrackPath whose
            // first attribute is an integer and whose TrackPoint children hold seven value
            // elements each. A mismatch throws from the reader or a conversion, which skips the
            // plot and scene loading below.
            List<DataSample> Dt = new List<DataSample>();
            using (XmlTextReader reader = new XmlTextReader(file_name))
            {
                // With whitespace nodes dropped, each value read lands straight on the next
                // element, so indented files read like compact ones.
                reader.WhitespaceHandling = WhitespaceHandling.None;
                // With a null resolver, the reader does not fetch external resources that the file
                // refers to.
                reader.XmlResolver = null;


                // Reset vars
                S_Data.valueList.Clear();
                X_Data.valueList.Clear();
                Y_Data.valueList.Clear();
                Z_Data.valueList.Clear();
                P_Data.valueList.Clear();
                T_Data.valueList.Clear();
                RC_Data.valueList.Clear();

                // Read 
                reader.ReadStartElement("Track");

                reader.ReadToDescendant("TrackInformations");

                reader.ReadToFollowing("TrackPath");

                // The attribute is read as an integer and discarded, but a non-integer value still
                // throws. MoveToElement returns to TrackPath so that the search below looks among
                // its children.
                reader.MoveToFirstAttribute();
                reader.ReadContentAsInt();
                reader.MoveToElement();

                reader.ReadToDescendant("TrackPoint");

                // The body runs before the test, so the path must contain at least one TrackPoint.
                // After the seventh value, ReadToNextSibling moves on to the next TrackPoint or
                // ends the loop.
                do
                {
                    reader.ReadToDescendant("S");
                    // Each read takes one element's text and moves past its end tag, so values
                    // after S are taken by position, not by name. They are parsed as
                    // culture-independent XML floats, so they carry only single precision.
                    S_Data.valueList.Add(reader.ReadElementContentAsFloat());
                    X_Data.valueList.Add(reader.ReadElementContentAsFloat());
                    Y_Data.valueList.Add(reader.ReadElementContentAsFloat());
                    Z_Data.valueList.Add(reader.ReadElementContentAsFloat());
                    P_Data.valueList.Add(reader.ReadElementContentAsFloat());
                    T_Data.valueList.Add(reader.ReadElementContentAsFloat());
                    RC_Data.valueList.Add(reader.ReadElementContentAsFloat());
                }
                while (reader.ReadToNextSibling("TrackPoint"));
           
                // Close is only reached when parsing succeeds; on an exception above the using
                // block closes the file.
                reader.Close();
            }

            // Add list
            Dt.Add(S_Data);
            Dt.Add(X_Data);
            Dt.Add(Y_Data);
            Dt.Add(Z_Data);
            Dt.Add(P_Data);
            Dt.Add(T_Data);
            Dt.Add(RC_Data);

            // Load samples in the plots
            plotDisplay_UserControl_UpLeft.LoadSampleList(Dt, 1, 2, Color.Black);
            plotDisplay_UserControl_UpRight.LoadSampleList(Dt, 0, 3, Color.Green);
            plotDisplay_UserControl_DownLeft.LoadSampleList(Dt, 0, 4, Color.Red);
            plotDisplay_UserControl_DownRight.LoadSampleList(Dt, 0, 6, Color.Purple);


            // Update 3D track
            int row_count=S_Data.valueList.Count;
            // The seven lists grew together, so S's count is the row count for all of them. The
            // copy rebuilds the layout that Load_Track_Array takes.
            double[,] track_array = new double[row_count, 7];

            int row;
            // For all the plots
            for (row = 0; row < row_count; row++)
            {
                track_array[row, 0] = S_Data.valueList[row];
                track_array[row, 1] = X_Data.valueList[row];
                track_array[row, 2] = Y_Data.valueList[row];
                track_array[row, 3] = Z_Data.valueList[row];
                track_array[row, 4] = P_Data.valueList[row];
                track_array[row, 5] = T_Data.valueList[row];
                track_array[row, 6] = RC_Data.valueList[row];
            }
 

            this.openGLCtrl_Track_Scene.Scene.CustomObjects.Clear();
            Track_3D_Object track = new Track_3D_Object();
            track.Load_Track_Array(track_array);
            this.openGLCtrl_Track_Scene.Scene.CustomObjects.Add(track);
            this.openGLCtrl_Track_Scene.Invalidate();

        }

        //----------------------------------------------------------------------------------------------------//
        public void Import_Track_From_Txt_File(string file_name)
        {
            // Each non-blank line is one row of seven tab-separated numbers in the order S, X, Y,
            // Z, P, T, Rc.
            List<DataSample> Dt = new List<DataSample>();

            // Array of real strings as seen in text file
            // e.g. +1.108492E+002
            string s_str = "";
            string x_str = "";
            string y_str = "";
            string z_str = "";
            string p_str = "";
            string t_str = "";
            string curve_str = "";


            int index=0;  // state machine macro state index
            string line;

            // For all the plots

            S_Data.valueList.Clear();
            X_Data.valueList.Clear();
            Y_Data.valueList.Clear();
            Z_Data.valueList.Clear();
            P_Data.valueList.Clear();
            T_Data.valueList.Clear();
            RC_Data.valueList.Clear();

            
            // The using block closes the file, whether the lines convert or not.
            using (StreamReader trackFile = new StreamReader(file_name))
            {
                line = trackFile.ReadLine(); // read a line

                while(line !=null)
                {

                    // Each character goes to the field chosen by how many tabs came before it. For
                    // "1\t2.5\t-3\t0\t0.1\t0\t50", s_str becomes "1", x_str "2.5", and so on up to
                    // curve_str "50". Text after a seventh tab falls to the default case and is
                    // dropped.
                    for (int i = 0; i < line.Length; i++)     // work down the length of a file line
                    {
                        if (line[i] == '\t')  // tab delimeters indicate a new state
                        {
                            index++;    // start the reading of the next machine value
                        }
                        else
                        {
                            switch (index)
                            {
                                case 0:
                                    s_str += line[i];
                                    break;
                                case 1:
                                    x_str += line[i];
                                    break;
                                case 2:
                                    y_str += line[i];
                                    break;
                                case 3:
                                    z_str += line[i];
                                    break;
                                case 4:
                                    p_str += line[i];
                                    break;
                                case 5:
                                    t_str += line[i];
                                    break;
                                case 6:
                                    curve_str += line[i];
                                    break;
                                default: break;

                            }
                        }
                    }

                    // Record the values of this line; a blank line holds none
                    if (line.Trim().Length != 0)
                    {
                        S_Data.valueList.Add(Convert.ToDouble(s_str));
                        X_Data.valueList.Add(Convert.ToDouble(x_str));
                        Y_Data.valueList.Add(Convert.ToDouble(y_str));
                        Z_Data.valueList.Add(Convert.ToDouble(z_str));  
                        P_Data.valueList.Add(Convert.ToDouble(p_str));   
                        T_Data.valueList.Add(Convert.ToDouble(t_str));  
                        RC_Data.valueList.Add(Convert.ToDouble(curve_str));  
                    }

                    // Clear for the next value
                    s_str = "";
                    x_str = "";
                    y_str = "";
                    z_str = "";
                    p_str = "";
                    t_str = "";
                    curve_str = ""; 
                    // Resetting the buffers and index for every line keeps one row's fields from
                    // running into the next.
                    index = 0;

                    // Next line
                    line = trackFile.ReadLine();
                }
            }


            // Add list
            Dt.Add(S_Data);
            Dt.Add(X_Data);
            Dt.Add(Y_Data);
            Dt.Add(Z_Data);
            Dt.Add(P_Data);
            Dt.Add(T_Data);
            Dt.Add(RC_Data);


            plotDisplay_UserControl_UpLeft.LoadSampleList(Dt, 1, 2, Color.Black);
            plotDisplay_UserControl_UpRight.LoadSampleList(Dt, 0, 3, Color.Green);
            plotDisplay_UserControl_DownLeft.LoadSampleList(Dt, 0, 4, Color.Red);
            plotDisplay_UserControl_DownRight.LoadSampleList(Dt, 0, 6, Color.Purple);




            // Update 3D track
            int row_count = S_Data.valueList.Count;
            // This is the same rebuild as in the XML import, and the scene is replaced the same
            // way as in Import_Track_Array.
            double[,] track_array = new double[row_count, 7];

            int row;
            // For all the plots
            for (row = 0; row < row_count; row++)
            {
                track_array[row, 0] = S_Data.valueList[row];
                track_array[row, 1] = X_Data.valueList[row];
                track_array[row, 2] = Y_Data.valueList[row];
                track_array[row, 3] = Z_Data.valueList[row];
                track_array[row, 4] = P_Data.valueList[row];
                track_array[row, 5] = T_Data.valueList[row];
                track_array[row, 6] = RC_Data.valueList[row];
            }


            this.openGLCtrl_Track_Scene.Scene.CustomObjects.Clear();
            Track_3D_Object track = new Track_3D_Object();
            track.Load_Track_Array(track_array);
            this.openGLCtrl_Track_Scene.Scene.CustomObjects.Add(track);
            this.openGLCtrl_Track_Scene.Invalidate();

        }
     
    }
}
