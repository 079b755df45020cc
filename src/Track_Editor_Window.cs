/*
 * Main window of the track editor, which turns a drawn map and a height profile into one
 * seven-column track and saves it as text or XML. The map control raises an event that fills the
 * side grid, hands the map to the profile editor and opens the profile tab. The profile control
 * then raises its own event, and Build_Track interpolates the profile heights at each map
 * distance, adds slopes and passes the result to the viewer. The two flags set by these handlers
 * gate the steps: the profile tab needs a map, and Save needs a built track. File loading goes
 * straight to the viewer control and touches none of this state.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Xml;



namespace Track_Editor
{
    /// <summary>
    /// create the main track editors windows with 3 tab pages 1-Map editor, 2- Profil editor and 3- Viewer
    /// </summary>
    public class Track_Editor_Window : Form
    {
        private System.ComponentModel.IContainer components = null;
        private TrackMapEditor_UserControl track_Map_Editor_Control;
        private System.Windows.Forms.TabControl tabControl_Track_Editor;
        private System.Windows.Forms.TabPage tabPage_MapEditor;
        private System.Windows.Forms.DataGridView dataGridView_Track_Map_Array;
        private System.Windows.Forms.TabPage tabPage_ProfilEditor;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem FileMenu;
        private TrackProfiEditor_UserControl profil_Designer_Control;
        private System.Windows.Forms.TabPage tabPage_Track_Viewer;
        private TrackViewer_UserControl track_Viewer_Control;
        private System.Windows.Forms.ToolStripMenuItem loadSimVeTrackToolStripMenuItem;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.ToolStripMenuItem saveTrackToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.SaveFileDialog saveFileDialogSaveTrack;
        private System.Windows.Forms.ToolStripMenuItem quitToolStripMenuItem;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pictureBox1;

        /// <summary>
        /// Map points as rows of S, X, Y (three columns), as read by the grid fill and Build_Track;
        /// replaced on each map event.
        /// </summary>
        private double[,] Track_Map_Array;
        /// <summary>
        /// Profile points as rows of S and Z (two columns); Build_Track reads column 0 as distance
        /// and column 1 as height.
        /// </summary>
        private double[,] Track_Profile_Array;
        /// <summary>
        /// Built track with seven columns S, X, Y, Z, P, T, RC and one row per map point; it is the
        /// only array the save methods write.
        /// </summary>
        private double[,] Track_Array;
        /// <summary>
        /// Set once the map event has fired and never cleared; only the tab guard reads it.
        /// </summary>
        private bool isTrackMapDefined;
        /// <summary>
        /// Set only by the profile event, so a track loaded from a file does not enable Save.
        /// </summary>
        private bool isTrackDefined;

        /// <summary>
        /// Susbsription of event Track_Map_Array_Defined when track map and track array are defined
        /// </summary>
        public Track_Editor_Window()
        {
            // Must run first, since the next lines use the grid and the two editor controls it
            // creates.
            InitializeComponent();
            // Column setup has to exist before Load_Track_Map_Array adds three-value rows.
            Initialisation_Data_Grid_Track_Map_Array();
            // These handlers drive the whole map, then profile, then track sequence; without them
            // nothing is ever built or saved.
            track_Map_Editor_Control.Track_Map_Array_Defined += new EventHandler(track_Map_Editor_Control_Track_Map_Array_Defined);
            profil_Designer_Control.Track_Map_Profil_Defined += new EventHandler(profil_Designer_Control_Track_Map_Profil_Defined);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components stays null here unless the designer adds container components, so usually
            // only base disposal runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Designer layout: the map tab docks the editor to fill and keeps a 246-pixel panel on the
        /// right with the grid above a picture; the menu items and tab change are wired to the
        /// handlers below.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Track_Editor_Window));
            this.tabControl_Track_Editor = new System.Windows.Forms.TabControl();
            this.tabPage_MapEditor = new System.Windows.Forms.TabPage();
            this.track_Map_Editor_Control = new TrackMapEditor_UserControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dataGridView_Track_Map_Array = new System.Windows.Forms.DataGridView();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.tabPage_ProfilEditor = new System.Windows.Forms.TabPage();
            this.profil_Designer_Control = new TrackProfiEditor_UserControl();
            this.tabPage_Track_Viewer = new System.Windows.Forms.TabPage();
            this.track_Viewer_Control = new TrackViewer_UserControl();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.FileMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.loadSimVeTrackToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveTrackToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.quitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialogSaveTrack = new System.Windows.Forms.SaveFileDialog();
            this.tabControl_Track_Editor.SuspendLayout();
            this.tabPage_MapEditor.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Track_Map_Array)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tabPage_ProfilEditor.SuspendLayout();
            this.tabPage_Track_Viewer.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl_Track_Editor
            // 
            this.tabControl_Track_Editor.Controls.Add(this.tabPage_MapEditor);
            this.tabControl_Track_Editor.Controls.Add(this.tabPage_ProfilEditor);
            this.tabControl_Track_Editor.Controls.Add(this.tabPage_Track_Viewer);
            this.tabControl_Track_Editor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl_Track_Editor.Location = new System.Drawing.Point(0, 24);
            this.tabControl_Track_Editor.Name = "tabControl_Track_Editor";
            this.tabControl_Track_Editor.SelectedIndex = 0;
            this.tabControl_Track_Editor.Size = new System.Drawing.Size(792, 442);
            this.tabControl_Track_Editor.TabIndex = 3;
            this.tabControl_Track_Editor.SelectedIndexChanged += new System.EventHandler(this.tabControl_Track_Editor_SelectedIndexChanged);
            // 
            // tabPage_MapEditor
            // 
            this.tabPage_MapEditor.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.tabPage_MapEditor.Controls.Add(this.track_Map_Editor_Control);
            this.tabPage_MapEditor.Controls.Add(this.panel1);
            this.tabPage_MapEditor.Location = new System.Drawing.Point(4, 22);
            this.tabPage_MapEditor.Name = "tabPage_MapEditor";
            this.tabPage_MapEditor.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_MapEditor.Size = new System.Drawing.Size(784, 416);
            this.tabPage_MapEditor.TabIndex = 0;
            this.tabPage_MapEditor.Text = "Map Define";
            // 
            // track_Map_Editor_Control
            // 
            this.track_Map_Editor_Control.Dock = System.Windows.Forms.DockStyle.Fill;
            this.track_Map_Editor_Control.Location = new System.Drawing.Point(3, 3);
            this.track_Map_Editor_Control.Name = "track_Map_Editor_Control";
            this.track_Map_Editor_Control.Size = new System.Drawing.Size(532, 410);
            this.track_Map_Editor_Control.TabIndex = 1;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.dataGridView_Track_Map_Array);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel1.Location = new System.Drawing.Point(535, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(246, 410);
            this.panel1.TabIndex = 3;
            // 
            // dataGridView_Track_Map_Array
            // 
            this.dataGridView_Track_Map_Array.AllowUserToAddRows = false;
            this.dataGridView_Track_Map_Array.AllowUserToDeleteRows = false;
            this.dataGridView_Track_Map_Array.AllowUserToResizeColumns = false;
            this.dataGridView_Track_Map_Array.AllowUserToResizeRows = false;
            this.dataGridView_Track_Map_Array.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView_Track_Map_Array.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            this.dataGridView_Track_Map_Array.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_Track_Map_Array.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.dataGridView_Track_Map_Array.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_Track_Map_Array.Location = new System.Drawing.Point(0, 0);
            this.dataGridView_Track_Map_Array.Name = "dataGridView_Track_Map_Array";
            this.dataGridView_Track_Map_Array.Size = new System.Drawing.Size(246, 210);
            this.dataGridView_Track_Map_Array.TabIndex = 2;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.InitialImage = ((System.Drawing.Image)(resources.GetObject("pictureBox1.InitialImage")));
            this.pictureBox1.Location = new System.Drawing.Point(0, 210);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(246, 200);
            this.pictureBox1.TabIndex = 3;
            this.pictureBox1.TabStop = false;
            // 
            // tabPage_ProfilEditor
            // 
            this.tabPage_ProfilEditor.Controls.Add(this.profil_Designer_Control);
            this.tabPage_ProfilEditor.Location = new System.Drawing.Point(4, 22);
            this.tabPage_ProfilEditor.Name = "tabPage_ProfilEditor";
            this.tabPage_ProfilEditor.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_ProfilEditor.Size = new System.Drawing.Size(784, 416);
            this.tabPage_ProfilEditor.TabIndex = 1;
            this.tabPage_ProfilEditor.Text = "Profil Define";
            this.tabPage_ProfilEditor.UseVisualStyleBackColor = true;
            // 
            // profil_Designer_Control
            // 
            this.profil_Designer_Control.Dock = System.Windows.Forms.DockStyle.Fill;
            this.profil_Designer_Control.Location = new System.Drawing.Point(3, 3);
            this.profil_Designer_Control.Name = "profil_Designer_Control";
            this.profil_Designer_Control.Size = new System.Drawing.Size(778, 410);
            this.profil_Designer_Control.TabIndex = 0;
            // 
            // tabPage_Track_Viewer
            // 
            this.tabPage_Track_Viewer.Controls.Add(this.track_Viewer_Control);
            this.tabPage_Track_Viewer.Location = new System.Drawing.Point(4, 22);
            this.tabPage_Track_Viewer.Name = "tabPage_Track_Viewer";
            this.tabPage_Track_Viewer.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_Track_Viewer.Size = new System.Drawing.Size(784, 416);
            this.tabPage_Track_Viewer.TabIndex = 2;
            this.tabPage_Track_Viewer.Text = "Viewer";
            this.tabPage_Track_Viewer.UseVisualStyleBackColor = true;
            // 
            // track_Viewer_Control
            // 
            this.track_Viewer_Control.Dock = System.Windows.Forms.DockStyle.Fill;
            this.track_Viewer_Control.Location = new System.Drawing.Point(3, 3);
            this.track_Viewer_Control.Name = "track_Viewer_Control";
            this.track_Viewer_Control.Size = new System.Drawing.Size(778, 410);
            this.track_Viewer_Control.TabIndex = 0;
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FileMenu,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(792, 24);
            this.menuStrip1.TabIndex = 3;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // FileMenu
            // 
            this.FileMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.loadSimVeTrackToolStripMenuItem,
            this.saveTrackToolStripMenuItem,
            this.quitToolStripMenuItem});
            this.FileMenu.Name = "FileMenu";
            this.FileMenu.Size = new System.Drawing.Size(35, 20);
            this.FileMenu.Text = "File";
            // 
            // loadSimVeTrackToolStripMenuItem
            // 
            this.loadSimVeTrackToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("loadSimVeTrackToolStripMenuItem.Image")));
            this.loadSimVeTrackToolStripMenuItem.Name = "loadSimVeTrackToolStripMenuItem";
            this.loadSimVeTrackToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.loadSimVeTrackToolStripMenuItem.Text = "Load SimVe Track";
            this.loadSimVeTrackToolStripMenuItem.Click += new System.EventHandler(this.loadSimVeTrackToolStripMenuItem_Click);
            // 
            // saveTrackToolStripMenuItem
            // 
            this.saveTrackToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("saveTrackToolStripMenuItem.Image")));
            this.saveTrackToolStripMenuItem.Name = "saveTrackToolStripMenuItem";
            this.saveTrackToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.saveTrackToolStripMenuItem.Text = "Save Track";
            this.saveTrackToolStripMenuItem.Click += new System.EventHandler(this.saveTrackToolStripMenuItem_Click);
            // 
            // quitToolStripMenuItem
            // 
            this.quitToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("quitToolStripMenuItem.Image")));
            this.quitToolStripMenuItem.Name = "quitToolStripMenuItem";
            this.quitToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.quitToolStripMenuItem.Text = "Quit";
            this.quitToolStripMenuItem.Click += new System.EventHandler(this.quitToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(40, 20);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("aboutToolStripMenuItem.Image")));
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(114, 22);
            this.aboutToolStripMenuItem.Text = "About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // Track_Editor_Window
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 466);
            this.Controls.Add(this.tabControl_Track_Editor);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Track_Editor_Window";
            this.Text = "Track editor";
            this.tabControl_Track_Editor.ResumeLayout(false);
            this.tabPage_MapEditor.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Track_Map_Array)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.tabPage_ProfilEditor.ResumeLayout(false);
            this.tabPage_Track_Viewer.ResumeLayout(false);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        #region Load_save_file
        //==============Load and save File

        //Load a SimVe track (txt or xml)
        private void loadSimVeTrackToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // FilterIndex is 1-based and follows this filter order: 1 is the text entry and 2 is
            // the XML entry.
            openFileDialog1.Filter = "Txt track|*.txt|Xml track|*.xml";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // The viewer imports and shows the file itself; Track_Array and the flags stay
                    // unchanged, so a loaded file cannot be saved again from here.
                    if (openFileDialog1.FilterIndex == 1) track_Viewer_Control.Import_Track_From_Txt_File(openFileDialog1.FileName);
                    if (openFileDialog1.FilterIndex == 2) track_Viewer_Control.Import_Track_From_Xml_File(openFileDialog1.FileName);
                }
                catch
                {
                    // Any exception from either import, whatever its cause, ends up as this one
                    // warning.
                    MessageBox.Show("Not a valid track file", "Track editor", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
               
            }

        }
        /// <summary>
        /// Update the Track array whene a profil is defined
        /// </summary>
        void profil_Designer_Control_Track_Map_Profil_Defined(object sender, EventArgs e)
        {
            // Assumes Track_Map_Array is already set; the tab guard keeps the profile tab closed
            // until the map event has run.
            Track_Profile_Array = profil_Designer_Control.Get_Track_Profil();
            // Rebuilt on every profile event, so the saved track always matches the latest profile
            // paired with the latest map.
            Track_Array = Build_Track(Track_Map_Array, Track_Profile_Array);
            track_Viewer_Control.Import_Track_Array(Track_Array);
            isTrackDefined = true;
        }
        /// <summary>
        /// When the Track Map is defined set the data grid view , set the track map of the profil editor and 
        /// set isTracMapDefined bool to true
        /// </summary>
        void track_Map_Editor_Control_Track_Map_Array_Defined(object sender, EventArgs e)
        {
            // Also fetches the map into Track_Map_Array, so it must come before Set_Track_Map,
            // which would otherwise get the old or null array.
            Load_Track_Map_Array();
            profil_Designer_Control.Set_Track_Map(Track_Map_Array);
            isTrackMapDefined = true;
        }
        #endregion
        #region Layout

        //===========Layout
        /// <summary>
        /// Impose the user to define the track map before to define the profil
        /// </summary>
        private void tabControl_Track_Editor_SelectedIndexChanged(object sender, EventArgs e)
        {
            //Impose to define the map first
            if (tabControl_Track_Editor.SelectedTab == tabPage_ProfilEditor)
            {
                // Leaving the profile tab again raises this handler a second time, but that pass
                // ends at once because the map tab is selected.
                if (isTrackMapDefined == false)
                {
                    MessageBox.Show("No track map defined", "Track editor", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    tabControl_Track_Editor.SelectedTab = tabPage_MapEditor;
                }
            }
        }
        #endregion
        #region Load_save_Track
        //================Load and save track file
        /// <summary>
        /// Save the track into xml or txt file format
        /// </summary>
        private void saveTrackToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //check if both map and profil and define
            if (isTrackDefined == false)
            {
                // Checks isTrackDefined rather than Track_Array, so Save stays blocked until the
                // editors have produced a track.
                MessageBox.Show("No track defined (Map + Profile)", "Track editor", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;                    
            }
            // Show the save file windowpage
            saveFileDialogSaveTrack.FileName = "New_Track";
            // Same filter order as loading: index 1 writes text, index 2 writes XML.
            saveFileDialogSaveTrack.Filter = "Txt track|*.txt|Xml track|*.xml";
            if (saveFileDialogSaveTrack.ShowDialog() != DialogResult.OK)
            {
                // Cancelling the dialog leaves everything as it was.
                return;
            }
            // Both writers create or overwrite the chosen file; an exception may leave that file
            // partly written.
            try
            {
                //Save into txt file
                if (saveFileDialogSaveTrack.FilterIndex == 1)
                {
                    Save_Track_Array_To_Txt_File(saveFileDialogSaveTrack.FileName);
                }
                //Save into xml file
                if (saveFileDialogSaveTrack.FilterIndex == 2)
                {
                    Save_Track_Array_To_Xml_File(saveFileDialogSaveTrack.FileName);
                }
            }
            catch
            {
                // Any exception from either writer gives this message, with no detail.
                MessageBox.Show("Could not save file", "Save file error", MessageBoxButtons.OK);
            }  
        }

        #endregion
        #region Quit-About

        //===============Quit , about
        /// <summary>
        /// Show the about box
        /// </summary>
        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Shown modally, so the editor waits until the box is closed.
            AboutBox about_box = new AboutBox();
            about_box.ShowDialog();
        }
        /// <summary>
        /// Exit the application and close the windows
        /// </summary>
        private void quitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
        #region Fonctions

        //==============Other funcgions
        /// <summary>
        /// Initialisation of the data grid view tat show the track map array 
        /// </summary>
        public void Initialisation_Data_Grid_Track_Map_Array()
        {
            // Three columns match the three map columns; the names are header texts only and
            // nothing looks them up.
            dataGridView_Track_Map_Array.ColumnCount = 3;
            dataGridView_Track_Map_Array.Columns[0].Name = "S (m)";
            dataGridView_Track_Map_Array.Columns[1].Name = "X (m)";
            dataGridView_Track_Map_Array.Columns[2].Name = "Y (m)";

        }
        /// <summary>
        /// Load the track map array into the data grid view 
        /// </summary>
        public void Load_Track_Map_Array()
        {
            // Row count comes from Length / 3 because the array has three columns; 10 points give
            // Length 30 and 10 rows.
            Track_Map_Array = track_Map_Editor_Control.Get_Track_Map_Array();
            // Clearing first keeps repeated map events from stacking old rows under new ones.
            dataGridView_Track_Map_Array.Rows.Clear();
            //Fill the Data grid view
            for (int i = 0; i < Track_Map_Array.Length / 3; i++)
            {
                // The int cast truncates toward zero for display only: 12.7 shows as 12 and -3.9
                // as -3; the stored array keeps full values.
                String[] row = { Convert.ToString((int)Track_Map_Array[i, 0]), Convert.ToString((int)Track_Map_Array[i, 1]), Convert.ToString((int)Track_Map_Array[i, 2]) };
                dataGridView_Track_Map_Array.Rows.Add(row);
                //Color the line
                if (i % 2 == 0)
                {
                    // Rows were cleared and then added in order, so grid row i is map point i, and
                    // even rows are blue, odd rows white.
                    dataGridView_Track_Map_Array.Rows[i].DefaultCellStyle.BackColor = Color.CornflowerBlue;
                }
                else
                {
                    dataGridView_Track_Map_Array.Rows[i].DefaultCellStyle.BackColor = Color.White;
                }

            }
        }
        /// <summary>
        /// From Track map and profile build the full track array
        /// </summary>
        private double[,] Build_Track(double[,] track_map, double[,] track_profil)
        {
            //Declaration 
            const int cst_S_position = 0;
            // Column indices of the seven-column track; S and X, Y use the same indices in the map
            // array.
            const int cst_X_position = 1;
            const int cst_Y_position = 2;
            const int cst_Z_position = 3;
            const int cst_P_position = 4;
            const int cst_T_position = 5;
            const int cst_RC_position = 6;
            // The profile has only S and Z, so its height is in column 1, not at the track's Z
            // index.
            const int cst_Profil_Z_position = 1;

            // Length / 3 assumes the three-column map layout; each output row has seven values.
            int Number_of_point_in_map = track_map.Length / 3;
            double[,] track_array = new double[Number_of_point_in_map, 7];// Array of Full track (Profil + map)

            int i;
            double[] Si, Zi; // Value to be rescaled


            //Extract S from track_map
            Si = new double[Number_of_point_in_map];

            // Map distances are where the profile heights will be sampled.
            for (i = 0; i < Si.Length; i++)
            {
                Si[i] = track_map[i, cst_S_position];
            }

            //Extract Z from track Profile
            double[] Profil_S = new double[track_profil.Length / 2];
            // Length / 2 assumes the two-column profile layout.
            double[] Profil_Z = new double[track_profil.Length / 2];

            // The profile is split into parallel S and Z arrays so Interpol can sample Z at each
            // map S.
            for (i = 0; i < Profil_S.Length; i++)
            {
                Profil_S[i] = track_profil[i, cst_S_position];
                Profil_Z[i] = track_profil[i, cst_Profil_Z_position];
            }

            //Interpol Si into Zi

            Zi = Interpol(Profil_S, Profil_Z, Si);


            //Fill the full track array track_array
            for (i = 0; i < Number_of_point_in_map; i++)
            {
                //Copy track careacteristic from track_map
                track_array[i, cst_S_position] = track_map[i, cst_S_position];
                // S, X and Y pass straight through from the map; only Z and P are computed.
                track_array[i, cst_X_position] = track_map[i, cst_X_position];
                track_array[i, cst_Y_position] = track_map[i, cst_Y_position];
                //Copy track careacteristic from track_profil
                track_array[i, cst_Z_position] = Zi[i];
                //Calcul of track careacteristic (P,T,RT)
                if (i == 0)
                {
                    // For the first point the slope is taken against the second-to-last point, as
                    // on a closed loop whose last point is the first one again: the run is from
                    // that point to the last one. This needs at least 2 map points.
                    track_array[i, cst_P_position] = (Zi[0] - Zi[Number_of_point_in_map - 2]) / (Si[Number_of_point_in_map - 1] - Si[Number_of_point_in_map - 2]);
                }
                else
                {
                    // Backward difference over distance: Z 2 to 3 over S 100 to 150 gives 1 / 50 =
                    // 0.02; two points with equal S give a double division by zero, which yields
                    // infinity or NaN rather than an exception.
                    track_array[i, cst_P_position] = (Zi[i] - Zi[i - 1]) / (Si[i] - Si[i - 1]);
                }

                // T and RC are written as zero for every point in both file formats.
                track_array[i, cst_T_position] = 0;//=0
                track_array[i, cst_RC_position] = 0;//=0


            }
            // Returned to the caller, which stores it in Track_Array and passes it to the viewer.
            return track_array;
        }

        /// <summary>
        /// Interpol the function (X,Y) to the new x values Xi return values  Yi
        /// </summary>
        /// <param name="X"> x value to interpol</param>
        /// <param name="Y"> y values to interpol</param>
        /// <param name="Xi"> x value where y has to be interpolated</param>
        /// <returns>y values at Xi</returns>
        private double[] Interpol(double[] X, double[] Y, double[] Xi)
        {
            // Piecewise linear interpolation with linear extrapolation at both ends; X must be
            // ascending with at least two entries.
            double[] Yi= new double[Xi.Length] ;
            int i, j;
            double Xp, Yp, Xn, Yn;
            double pente, ordo;

            // Zero start values; if X has fewer than two entries the inner loop never runs and the
            // slope becomes 0/0, which is NaN.
            Xp =0;
            Yp =0;
            Xn=0;
            Yn=0;
            for (i = 0; i < Xi.Length; i++)
            {
                //find correspondance
                j = 0;
                // For ascending X one branch always matches by j = 0 or by the covering segment,
                // so a single segment is chosen for each Xi.
                for (j = 0; j < X.Length - 1; j++)
                {
                    
                    // Half-open interval, so a value equal to X[j+1] goes to the next segment; X =
                    // {0,100,200}, Y = {0,5,5}, Xi = 50 gives slope 0.05, intercept 0 and Yi 2.5.
                    if (X[j] <= Xi[i] && Xi[i] < X[j + 1])
                    {
                        Xp = X[j];
                        Yp = Y[j];
                        Xn = X[j + 1];
                        Yn = Y[j + 1];
                        break;
                    }
                    // Only true at j = 0 for ascending X; the first segment is extended backwards,
                    // so Xi = -20 in the example gives -1.
                    if (Xi[i]<X[j])//if Xi < X[0]
                    {
                        Xp = X[0];
                        Yp = Y[0];
                        Xn = X[1];
                        Yn = Y[1];
                        break;
                    }
                    // Values at or above the last node are taken along the last segment.
                    if (X[X.Length-1]<=Xi[i])//if Xi >= X[X.Length-1]
                    {
                        // In the example Xi = 200 and Xi = 250 both take the flat last segment and
                        // give 5.
                        Xp = X[X.Length - 2];
                        Yp = Y[X.Length-2];
                        Xn = X[X.Length - 1];
                        Yn = Y[X.Length - 1];
                        break;
                    }
                }
                // Slope and intercept are taken through the next node; X values that repeat give a
                // zero denominator.
                pente = (Yn - Yp) / (Xn - Xp);
                ordo = Yn - pente * Xn;
                Yi[i] = pente * Xi[i] + ordo;
            }
            return Yi;
        }
        /// <summary>
        /// save the track array in a txt file
        /// </summary>
        /// <param name="txtFileName">the name of the file to save the track</param>
        private void Save_Track_Array_To_Txt_File(String txtFileName)
        {
            // One tab-separated line per point in S, X, Y, Z, P, T, RC order, with no header line.
            string strValue;
            //Write to TXT file
            // Track_Array has 7 columns, so Length / 7 is the number of points.
            int Number_of_point = Track_Array.Length / 7;
            int i;
            // SAve TXT file
            using (StreamWriter strm = new StreamWriter(txtFileName))
            {
                for (i = 0; i < Number_of_point; i++)
                {
                    // F3 rounds to three decimals using the current culture's decimal separator:
                    // 12.3456 becomes 12.346.
                    strValue = String.Format("{0:F3}\t", Track_Array[i, 0]);// S
                    strValue = strValue + String.Format("{0:F3}\t", Track_Array[i, 1]);// X
                    strValue = strValue + String.Format("{0:F3}\t", Track_Array[i, 2]);// Y
                    strValue = strValue + String.Format("{0:F3}\t", Track_Array[i, 3]);// Z
                    strValue = strValue + String.Format("{0:F3}\t", Track_Array[i, 4]);// P
                    strValue = strValue + String.Format("{0:F3}\t", Track_Array[i, 5]);// T
                    // The last column has no trailing tab, so each line holds exactly six tabs.
                    strValue = strValue + String.Format("{0:F3}", Track_Array[i, 6]);// RC
                    strm.WriteLine(strValue);

                }
                // Close flushes the buffered lines. On an exception before this line the using
                // block closes the file.
                strm.Close();
            }

        }
        /// <summary>
        /// save the track array in a xml file
        /// </summary>
        /// <param name="xmlFileName">the name of the file</param>
        private void Save_Track_Array_To_Xml_File(String xmlFileName)
        {
            // Encoding passed as null, so the writer uses its default encoding.
            using (XmlTextWriter textWriter = new XmlTextWriter(xmlFileName, null))
            {

                // Same seven-column row count as the text writer.
                int Number_of_point = Track_Array.Length / 7;
                int i;
                //SAve xml file
                textWriter.WriteStartDocument();
                // No Formatting is set on the writer, so these whitespace calls produce all of the
                // line breaks and tab indentation.
                textWriter.WriteWhitespace("\n");
                textWriter.WriteStartElement("Track");
                textWriter.WriteWhitespace("\n");
                textWriter.WriteWhitespace("\t");
                textWriter.WriteStartElement("TrackInformations");
                textWriter.WriteWhitespace("\n");
                textWriter.WriteWhitespace("\t\t");
                textWriter.WriteStartElement("Name");
                // The Name element holds the full path chosen in the dialog, not only the file
                // name.
                textWriter.WriteString(xmlFileName);
                textWriter.WriteEndElement();
                textWriter.WriteWhitespace("\n");
                textWriter.WriteWhitespace("\t\t");
                textWriter.WriteStartElement("Length");
                // Track length is the S value of the last point; this needs at least one row.
                textWriter.WriteString(Convert.ToString(Track_Array[Number_of_point - 1, 0]));
                textWriter.WriteEndElement();
                textWriter.WriteWhitespace("\n");
                textWriter.WriteWhitespace("\t\t");
                textWriter.WriteStartElement("Comment");
                textWriter.WriteString("No coment");
                textWriter.WriteEndElement();
                textWriter.WriteWhitespace("\n");
                textWriter.WriteWhitespace("\t");
                textWriter.WriteEndElement();
                textWriter.WriteWhitespace("\n");
                textWriter.WriteWhitespace("\t");
                textWriter.WriteStartElement("TrackPath");
                // NbofPts records the point count ahead of the TrackPoint elements.
                textWriter.WriteAttributeString("NbofPts", Convert.ToString(Number_of_point));
                textWriter.WriteWhitespace("\n");

                for (i = 0; i < Number_of_point; i++)
                {
                    textWriter.WriteWhitespace("\t\t");
                    textWriter.WriteStartElement("TrackPoint");
                    textWriter.WriteWhitespace("\n");
                    textWriter.WriteWhitespace("\t\t\t");
                    textWriter.WriteStartElement("S");
                    // Convert.ToString writes the value with the current culture and without the
                    // three-decimal rounding of the text format.
                    textWriter.WriteString(Convert.ToString(Track_Array[i, 0]));
                    textWriter.WriteEndElement();
                    textWriter.WriteWhitespace("\n");
                    textWriter.WriteWhitespace("\t\t\t");
                    textWriter.WriteStartElement("X");
                    textWriter.WriteString(Convert.ToString(Track_Array[i, 1]));
                    textWriter.WriteEndElement();
                    textWriter.WriteWhitespace("\n");
                    textWriter.WriteWhitespace("\t\t\t");
                    textWriter.WriteStartElement("Y");
                    textWriter.WriteString(Convert.ToString(Track_Array[i, 2]));
                    textWriter.WriteEndElement();
                    textWriter.WriteWhitespace("\n");
                    textWriter.WriteWhitespace("\t\t\t");
                    textWriter.WriteStartElement("Z");
                    textWriter.WriteString(Convert.ToString(Track_Array[i, 3]));
                    textWriter.WriteEndElement();
                    textWriter.WriteWhitespace("\n");
                    textWriter.WriteWhitespace("\t\t\t");
                    textWriter.WriteStartElement("P");
                    textWriter.WriteString(Convert.ToString(Track_Array[i, 4]));
                    textWriter.WriteEndElement();
                    textWriter.WriteWhitespace("\n");
                    textWriter.WriteWhitespace("\t\t\t");
                    textWriter.WriteStartElement("T");
                    textWriter.WriteString(Convert.ToString(Track_Array[i, 5]));
                    textWriter.WriteEndElement();
                    textWriter.WriteWhitespace("\n");
                    textWriter.WriteWhitespace("\t\t\t");
                    textWriter.WriteStartElement("RC");
                    textWriter.WriteString(Convert.ToString(Track_Array[i, 6]));
                    textWriter.WriteEndElement();
                    textWriter.WriteWhitespace("\n");
                    textWriter.WriteWhitespace("\t\t");
                    textWriter.WriteEndElement();
                    textWriter.WriteWhitespace("\n");
                }
                // Closes TrackPath and then the root Track element; WriteStartDocument is not
                // paired with WriteEndDocument here, so these two calls close every open element.
                textWriter.WriteWhitespace("\t");
                textWriter.WriteEndElement();
                textWriter.WriteWhitespace("\n");
                textWriter.WriteEndElement();
                // Flush and Close are needed for the buffered XML to reach the file; on an
                // exception above the using block closes it.
                textWriter.Flush();
                textWriter.Close();
            }

        }
        #endregion
    }
}
