namespace Track_Editor
{
    partial class TrackViewer_UserControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabPage_3D = new System.Windows.Forms.TabPage();
            this.openGLCtrl_Track_Scene = new SharpGL.SceneGraph.OpenGLCtrl();
            this.tabPage_Viewer = new System.Windows.Forms.TabPage();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.tabControl_Plots = new System.Windows.Forms.TabControl();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.plotDisplay_UserControl_UpLeft = new Track_Editor.PlotDisplay.PlotDisplay_UserControl();
            this.plotDisplay_UserControl_DownLeft = new Track_Editor.PlotDisplay.PlotDisplay_UserControl();
            this.plotDisplay_UserControl_UpRight = new Track_Editor.PlotDisplay.PlotDisplay_UserControl();
            this.plotDisplay_UserControl_DownRight = new Track_Editor.PlotDisplay.PlotDisplay_UserControl();
            this.tabPage_3D.SuspendLayout();
            this.tabPage_Viewer.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.Panel2.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            this.tabControl_Plots.SuspendLayout();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabPage_3D
            // 
            this.tabPage_3D.Controls.Add(this.openGLCtrl_Track_Scene);
            this.tabPage_3D.Location = new System.Drawing.Point(4, 22);
            this.tabPage_3D.Name = "tabPage_3D";
            this.tabPage_3D.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_3D.Size = new System.Drawing.Size(661, 423);
            this.tabPage_3D.TabIndex = 1;
            this.tabPage_3D.Text = "3D";
            this.tabPage_3D.UseVisualStyleBackColor = true;
            // 
            // openGLCtrl_Track_Scene
            // 
            this.openGLCtrl_Track_Scene.AutoSelect = true;
            this.openGLCtrl_Track_Scene.Dock = System.Windows.Forms.DockStyle.Fill;
            this.openGLCtrl_Track_Scene.DrawRenderTime = false;
            this.openGLCtrl_Track_Scene.GDIEnabled = false;
            this.openGLCtrl_Track_Scene.IsScene = true;
            this.openGLCtrl_Track_Scene.Location = new System.Drawing.Point(3, 3);
            this.openGLCtrl_Track_Scene.Mouse = (SharpGL.SceneGraph.MouseOperation)2;
            this.openGLCtrl_Track_Scene.Name = "openGLCtrl_Track_Scene";
            this.openGLCtrl_Track_Scene.ShowHandOnHover = false;
            this.openGLCtrl_Track_Scene.Size = new System.Drawing.Size(655, 417);
            this.openGLCtrl_Track_Scene.TabIndex = 3;
            // 
            // tabPage_Viewer
            // 
            this.tabPage_Viewer.Controls.Add(this.splitContainer1);
            this.tabPage_Viewer.Location = new System.Drawing.Point(4, 22);
            this.tabPage_Viewer.Name = "tabPage_Viewer";
            this.tabPage_Viewer.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_Viewer.Size = new System.Drawing.Size(661, 423);
            this.tabPage_Viewer.TabIndex = 0;
            this.tabPage_Viewer.Text = "Plots";
            this.tabPage_Viewer.UseVisualStyleBackColor = true;
            // 
            // splitContainer1
            // 
            this.splitContainer1.BackColor = System.Drawing.Color.White;
            this.splitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(3, 3);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.splitContainer2);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer3);
            this.splitContainer1.Size = new System.Drawing.Size(655, 417);
            this.splitContainer1.SplitterDistance = 316;
            this.splitContainer1.TabIndex = 3;
            // 
            // splitContainer3
            // 
            this.splitContainer3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer3.Location = new System.Drawing.Point(0, 0);
            this.splitContainer3.Name = "splitContainer3";
            this.splitContainer3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer3.Panel1
            // 
            this.splitContainer3.Panel1.Controls.Add(this.plotDisplay_UserControl_UpRight);
            // 
            // splitContainer3.Panel2
            // 
            this.splitContainer3.Panel2.Controls.Add(this.plotDisplay_UserControl_DownRight);
            this.splitContainer3.Size = new System.Drawing.Size(335, 417);
            this.splitContainer3.SplitterDistance = 198;
            this.splitContainer3.TabIndex = 0;
            // 
            // tabControl_Plots
            // 
            this.tabControl_Plots.Controls.Add(this.tabPage_Viewer);
            this.tabControl_Plots.Controls.Add(this.tabPage_3D);
            this.tabControl_Plots.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl_Plots.Location = new System.Drawing.Point(0, 0);
            this.tabControl_Plots.Name = "tabControl_Plots";
            this.tabControl_Plots.SelectedIndex = 0;
            this.tabControl_Plots.Size = new System.Drawing.Size(669, 449);
            this.tabControl_Plots.TabIndex = 0;
            // 
            // splitContainer2
            // 
            this.splitContainer2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.plotDisplay_UserControl_UpLeft);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.plotDisplay_UserControl_DownLeft);
            this.splitContainer2.Size = new System.Drawing.Size(316, 417);
            this.splitContainer2.SplitterDistance = 197;
            this.splitContainer2.TabIndex = 2;
            // 
            // plotDisplay_UserControl_UpLeft
            // 
            this.plotDisplay_UserControl_UpLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.plotDisplay_UserControl_UpLeft.Location = new System.Drawing.Point(0, 0);
            this.plotDisplay_UserControl_UpLeft.Name = "plotDisplay_UserControl_UpLeft";
            this.plotDisplay_UserControl_UpLeft.Size = new System.Drawing.Size(312, 193);
            this.plotDisplay_UserControl_UpLeft.TabIndex = 1;
            // 
            // plotDisplay_UserControl_DownLeft
            // 
            this.plotDisplay_UserControl_DownLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.plotDisplay_UserControl_DownLeft.Location = new System.Drawing.Point(0, 0);
            this.plotDisplay_UserControl_DownLeft.Name = "plotDisplay_UserControl_DownLeft";
            this.plotDisplay_UserControl_DownLeft.Size = new System.Drawing.Size(312, 212);
            this.plotDisplay_UserControl_DownLeft.TabIndex = 1;
            // 
            // plotDisplay_UserControl_UpRight
            // 
            this.plotDisplay_UserControl_UpRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.plotDisplay_UserControl_UpRight.Location = new System.Drawing.Point(0, 0);
            this.plotDisplay_UserControl_UpRight.Name = "plotDisplay_UserControl_UpRight";
            this.plotDisplay_UserControl_UpRight.Size = new System.Drawing.Size(331, 194);
            this.plotDisplay_UserControl_UpRight.TabIndex = 1;
            // 
            // plotDisplay_UserControl_DownRight
            // 
            this.plotDisplay_UserControl_DownRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.plotDisplay_UserControl_DownRight.Location = new System.Drawing.Point(0, 0);
            this.plotDisplay_UserControl_DownRight.Name = "plotDisplay_UserControl_DownRight";
            this.plotDisplay_UserControl_DownRight.Size = new System.Drawing.Size(331, 211);
            this.plotDisplay_UserControl_DownRight.TabIndex = 1;
            // 
            // TrackViewer_UserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControl_Plots);
            this.Name = "TrackViewer_UserControl";
            this.Size = new System.Drawing.Size(669, 449);
            this.tabPage_3D.ResumeLayout(false);
            this.tabPage_Viewer.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer3.Panel2.ResumeLayout(false);
            this.splitContainer3.ResumeLayout(false);
            this.tabControl_Plots.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabPage tabPage_3D;
        private SharpGL.SceneGraph.OpenGLCtrl openGLCtrl_Track_Scene;
        private System.Windows.Forms.TabPage tabPage_Viewer;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private Track_Editor.PlotDisplay.PlotDisplay_UserControl plotDisplay_UserControl_UpLeft;
        private Track_Editor.PlotDisplay.PlotDisplay_UserControl plotDisplay_UserControl_DownLeft;
        private System.Windows.Forms.SplitContainer splitContainer3;
        private Track_Editor.PlotDisplay.PlotDisplay_UserControl plotDisplay_UserControl_UpRight;
        private Track_Editor.PlotDisplay.PlotDisplay_UserControl plotDisplay_UserControl_DownRight;
        private System.Windows.Forms.TabControl tabControl_Plots;
    }
}
