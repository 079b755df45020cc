namespace Track_Editor
{
    partial class TrackMapEditor_UserControl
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
            this.panelMenu = new System.Windows.Forms.Panel();
            this.button_Load_Track_Picture = new System.Windows.Forms.Button();
            this.label_Scale = new System.Windows.Forms.Label();
            this.textBox_Scale = new System.Windows.Forms.TextBox();
            this.button_Define_Scale = new System.Windows.Forms.Button();
            this.button_Define_Track = new System.Windows.Forms.Button();
            this.trackMapEditor_Control = new TrackMapEditor_Control();
            this.hScrollBar_Track = new System.Windows.Forms.HScrollBar();
            this.vScrollBar_Track = new System.Windows.Forms.VScrollBar();
            this.openFileDialog_Track_Picture = new System.Windows.Forms.OpenFileDialog();
            this.panelMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelMenu
            // 
            this.panelMenu.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.panelMenu.Controls.Add(this.button_Load_Track_Picture);
            this.panelMenu.Controls.Add(this.label_Scale);
            this.panelMenu.Controls.Add(this.textBox_Scale);
            this.panelMenu.Controls.Add(this.button_Define_Scale);
            this.panelMenu.Controls.Add(this.button_Define_Track);
            this.panelMenu.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelMenu.Location = new System.Drawing.Point(0, 0);
            this.panelMenu.Name = "panelMenu";
            this.panelMenu.Size = new System.Drawing.Size(532, 33);
            this.panelMenu.TabIndex = 0;
            // 
            // button_Load_Track_Picture
            // 
            this.button_Load_Track_Picture.Location = new System.Drawing.Point(3, 3);
            this.button_Load_Track_Picture.Name = "button_Load_Track_Picture";
            this.button_Load_Track_Picture.Size = new System.Drawing.Size(115, 23);
            this.button_Load_Track_Picture.TabIndex = 0;
            this.button_Load_Track_Picture.Text = "Load track picture";
            this.button_Load_Track_Picture.UseVisualStyleBackColor = true;
            this.button_Load_Track_Picture.Click += new System.EventHandler(this.button_Load_Track_Picture_Click);
            // 
            // label_Scale
            // 
            this.label_Scale.AutoSize = true;
            this.label_Scale.Location = new System.Drawing.Point(124, 8);
            this.label_Scale.Name = "label_Scale";
            this.label_Scale.Size = new System.Drawing.Size(55, 13);
            this.label_Scale.TabIndex = 1;
            this.label_Scale.Text = "Scale (m)";
            // 
            // textBox_Scale
            // 
            this.textBox_Scale.Location = new System.Drawing.Point(185, 5);
            this.textBox_Scale.Name = "textBox_Scale";
            this.textBox_Scale.Size = new System.Drawing.Size(60, 20);
            this.textBox_Scale.TabIndex = 2;
            // 
            // button_Define_Scale
            // 
            this.button_Define_Scale.Location = new System.Drawing.Point(251, 3);
            this.button_Define_Scale.Name = "button_Define_Scale";
            this.button_Define_Scale.Size = new System.Drawing.Size(90, 23);
            this.button_Define_Scale.TabIndex = 3;
            this.button_Define_Scale.Text = "Define scale";
            this.button_Define_Scale.UseVisualStyleBackColor = true;
            this.button_Define_Scale.Click += new System.EventHandler(this.button_Define_Scale_Click);
            // 
            // button_Define_Track
            // 
            this.button_Define_Track.Location = new System.Drawing.Point(347, 3);
            this.button_Define_Track.Name = "button_Define_Track";
            this.button_Define_Track.Size = new System.Drawing.Size(90, 23);
            this.button_Define_Track.TabIndex = 4;
            this.button_Define_Track.Text = "Define track";
            this.button_Define_Track.UseVisualStyleBackColor = true;
            this.button_Define_Track.Click += new System.EventHandler(this.button_Define_Track_Click);
            // 
            // trackMapEditor_Control
            // 
            this.trackMapEditor_Control.Dock = System.Windows.Forms.DockStyle.Fill;
            this.trackMapEditor_Control.Location = new System.Drawing.Point(0, 33);
            this.trackMapEditor_Control.Name = "trackMapEditor_Control";
            this.trackMapEditor_Control.Size = new System.Drawing.Size(515, 360);
            this.trackMapEditor_Control.TabIndex = 1;
            this.trackMapEditor_Control.Scale_Defined += new System.EventHandler(this.trackMapEditor_Control_Scale_Defined);
            this.trackMapEditor_Control.Track_Path_Defined += new System.EventHandler(this.trackMapEditor_Control_Track_Path_Defined);
            this.trackMapEditor_Control.TrackView_Rate_Changed += new System.EventHandler(this.trackMapEditor_Control_TrackView_Rate_Changed);
            // 
            // hScrollBar_Track
            // 
            this.hScrollBar_Track.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.hScrollBar_Track.LargeChange = 1;
            this.hScrollBar_Track.Location = new System.Drawing.Point(0, 393);
            this.hScrollBar_Track.Name = "hScrollBar_Track";
            this.hScrollBar_Track.Size = new System.Drawing.Size(532, 17);
            this.hScrollBar_Track.TabIndex = 2;
            this.hScrollBar_Track.Value = 50;
            this.hScrollBar_Track.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBar_Track_Scroll);
            // 
            // vScrollBar_Track
            // 
            this.vScrollBar_Track.Dock = System.Windows.Forms.DockStyle.Right;
            this.vScrollBar_Track.LargeChange = 1;
            this.vScrollBar_Track.Location = new System.Drawing.Point(515, 33);
            this.vScrollBar_Track.Name = "vScrollBar_Track";
            this.vScrollBar_Track.Size = new System.Drawing.Size(17, 360);
            this.vScrollBar_Track.TabIndex = 3;
            this.vScrollBar_Track.Value = 50;
            this.vScrollBar_Track.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vScrollBar_Track_Scroll);
            // 
            // openFileDialog_Track_Picture
            // 
            this.openFileDialog_Track_Picture.Filter = "Pictures|*.bmp;*.gif;*.jpg;*.jpeg;*.png|All files|*.*";
            // 
            // TrackMapEditor_UserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.trackMapEditor_Control);
            this.Controls.Add(this.vScrollBar_Track);
            this.Controls.Add(this.hScrollBar_Track);
            this.Controls.Add(this.panelMenu);
            this.Name = "TrackMapEditor_UserControl";
            this.Size = new System.Drawing.Size(532, 410);
            this.panelMenu.ResumeLayout(false);
            this.panelMenu.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelMenu;
        private System.Windows.Forms.Button button_Load_Track_Picture;
        private System.Windows.Forms.Label label_Scale;
        private System.Windows.Forms.TextBox textBox_Scale;
        private System.Windows.Forms.Button button_Define_Scale;
        private System.Windows.Forms.Button button_Define_Track;
        private TrackMapEditor_Control trackMapEditor_Control;
        private System.Windows.Forms.HScrollBar hScrollBar_Track;
        private System.Windows.Forms.VScrollBar vScrollBar_Track;
        private System.Windows.Forms.OpenFileDialog openFileDialog_Track_Picture;
    }
}
