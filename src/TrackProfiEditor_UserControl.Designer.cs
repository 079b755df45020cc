namespace Track_Editor
{
    partial class TrackProfiEditor_UserControl
    {
        /// <summary> 
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Composants Designer

        /// <summary> 
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas 
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel_Graph_Profil = new System.Windows.Forms.Panel();
            this.zedGraphControl_Profil = new ZedGraph.ZedGraphControl();
            this.panel_Table_Profil = new System.Windows.Forms.Panel();
            this.dataGView_Profil = new System.Windows.Forms.DataGridView();
            this.button_Build_Profil = new System.Windows.Forms.Button();
            this.panelMenu = new System.Windows.Forms.Panel();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.button_Load_Profile_From_File = new System.Windows.Forms.Button();
            this.openFileDialog_Profil = new System.Windows.Forms.OpenFileDialog();
            this.panel_Graph_Profil.SuspendLayout();
            this.panel_Table_Profil.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGView_Profil)).BeginInit();
            this.panelMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Graph_Profil
            // 
            this.panel_Graph_Profil.Controls.Add(this.zedGraphControl_Profil);
            this.panel_Graph_Profil.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Graph_Profil.Location = new System.Drawing.Point(234, 33);
            this.panel_Graph_Profil.Name = "panel_Graph_Profil";
            this.panel_Graph_Profil.Size = new System.Drawing.Size(452, 390);
            this.panel_Graph_Profil.TabIndex = 0;
            // 
            // zedGraphControl_Profil
            // 
            this.zedGraphControl_Profil.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zedGraphControl_Profil.IsAutoScrollRange = false;
            this.zedGraphControl_Profil.IsEnableHPan = true;
            this.zedGraphControl_Profil.IsEnableHZoom = true;
            this.zedGraphControl_Profil.IsEnableVPan = true;
            this.zedGraphControl_Profil.IsEnableVZoom = true;
            this.zedGraphControl_Profil.IsPrintFillPage = true;
            this.zedGraphControl_Profil.IsPrintKeepAspectRatio = true;
            this.zedGraphControl_Profil.IsScrollY2 = false;
            this.zedGraphControl_Profil.IsShowContextMenu = true;
            this.zedGraphControl_Profil.IsShowCopyMessage = true;
            this.zedGraphControl_Profil.IsShowCursorValues = false;
            this.zedGraphControl_Profil.IsShowHScrollBar = false;
            this.zedGraphControl_Profil.IsShowPointValues = false;
            this.zedGraphControl_Profil.IsShowVScrollBar = false;
            this.zedGraphControl_Profil.IsZoomOnMouseCenter = false;
            this.zedGraphControl_Profil.Location = new System.Drawing.Point(0, 0);
            this.zedGraphControl_Profil.Name = "zedGraphControl_Profil";
            this.zedGraphControl_Profil.PanButtons = System.Windows.Forms.MouseButtons.None;
            this.zedGraphControl_Profil.PanButtons2 = System.Windows.Forms.MouseButtons.None;
            this.zedGraphControl_Profil.PanModifierKeys2 = System.Windows.Forms.Keys.None;
            this.zedGraphControl_Profil.PointDateFormat = "g";
            this.zedGraphControl_Profil.PointValueFormat = "G";
            this.zedGraphControl_Profil.ScrollMaxX = 0D;
            this.zedGraphControl_Profil.ScrollMaxY = 0D;
            this.zedGraphControl_Profil.ScrollMaxY2 = 0D;
            this.zedGraphControl_Profil.ScrollMinX = 0D;
            this.zedGraphControl_Profil.ScrollMinY = 0D;
            this.zedGraphControl_Profil.ScrollMinY2 = 0D;
            this.zedGraphControl_Profil.Size = new System.Drawing.Size(452, 390);
            this.zedGraphControl_Profil.TabIndex = 0;
            this.zedGraphControl_Profil.ZoomButtons = System.Windows.Forms.MouseButtons.Left;
            this.zedGraphControl_Profil.ZoomButtons2 = System.Windows.Forms.MouseButtons.None;
            this.zedGraphControl_Profil.ZoomModifierKeys = System.Windows.Forms.Keys.None;
            this.zedGraphControl_Profil.ZoomModifierKeys2 = System.Windows.Forms.Keys.None;
            this.zedGraphControl_Profil.ZoomStepFraction = 0.1D;
            // 
            // panel_Table_Profil
            // 
            this.panel_Table_Profil.Controls.Add(this.dataGView_Profil);
            this.panel_Table_Profil.Controls.Add(this.button_Build_Profil);
            this.panel_Table_Profil.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel_Table_Profil.Location = new System.Drawing.Point(0, 33);
            this.panel_Table_Profil.Name = "panel_Table_Profil";
            this.panel_Table_Profil.Size = new System.Drawing.Size(234, 390);
            this.panel_Table_Profil.TabIndex = 1;
            // 
            // dataGView_Profil
            // 
            this.dataGView_Profil.AllowUserToResizeColumns = false;
            this.dataGView_Profil.AllowUserToResizeRows = false;
            this.dataGView_Profil.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGView_Profil.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGView_Profil.Location = new System.Drawing.Point(0, 0);
            this.dataGView_Profil.Name = "dataGView_Profil";
            this.dataGView_Profil.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dataGView_Profil.Size = new System.Drawing.Size(234, 357);
            this.dataGView_Profil.TabIndex = 0;
            this.dataGView_Profil.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dataGView_Profil_RowsAdded);
            // 
            // button_Build_Profil
            // 
            this.button_Build_Profil.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.button_Build_Profil.Location = new System.Drawing.Point(0, 357);
            this.button_Build_Profil.Name = "button_Build_Profil";
            this.button_Build_Profil.Size = new System.Drawing.Size(234, 33);
            this.button_Build_Profil.TabIndex = 0;
            this.button_Build_Profil.Text = "Build Profil";
            this.button_Build_Profil.UseVisualStyleBackColor = true;
            this.button_Build_Profil.Click += new System.EventHandler(this.button_Build_Profil_Click);
            // 
            // panelMenu
            // 
            this.panelMenu.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.panelMenu.Controls.Add(this.textBox1);
            this.panelMenu.Controls.Add(this.button_Load_Profile_From_File);
            this.panelMenu.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelMenu.Location = new System.Drawing.Point(0, 0);
            this.panelMenu.Name = "panelMenu";
            this.panelMenu.Size = new System.Drawing.Size(686, 33);
            this.panelMenu.TabIndex = 2;
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(124, 5);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(229, 20);
            this.textBox1.TabIndex = 2;
            // 
            // button_Load_Profile_From_File
            // 
            this.button_Load_Profile_From_File.Location = new System.Drawing.Point(3, 3);
            this.button_Load_Profile_From_File.Name = "button_Load_Profile_From_File";
            this.button_Load_Profile_From_File.Size = new System.Drawing.Size(115, 23);
            this.button_Load_Profile_From_File.TabIndex = 1;
            this.button_Load_Profile_From_File.Text = "Load profile from file";
            this.button_Load_Profile_From_File.UseVisualStyleBackColor = true;
            this.button_Load_Profile_From_File.Click += new System.EventHandler(this.button_Load_Profile_From_File_Click);
            // 
            // openFileDialog_Profil
            // 
            this.openFileDialog_Profil.FileName = "openFileDialog1";
            // 
            // Profil_Designer_Control
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel_Graph_Profil);
            this.Controls.Add(this.panel_Table_Profil);
            this.Controls.Add(this.panelMenu);
            this.Name = "Profil_Designer_Control";
            this.Size = new System.Drawing.Size(686, 423);
            this.panel_Graph_Profil.ResumeLayout(false);
            this.panel_Table_Profil.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGView_Profil)).EndInit();
            this.panelMenu.ResumeLayout(false);
            this.panelMenu.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel_Graph_Profil;
        private System.Windows.Forms.Panel panel_Table_Profil;
        private System.Windows.Forms.DataGridView dataGView_Profil;
        private System.Windows.Forms.Panel panelMenu;
        private ZedGraph.ZedGraphControl zedGraphControl_Profil;
        private System.Windows.Forms.Button button_Load_Profile_From_File;
        private System.Windows.Forms.Button button_Build_Profil;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.OpenFileDialog openFileDialog_Profil;
    }
}
