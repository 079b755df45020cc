namespace Track_Editor.PlotDisplay
{
    partial class PlotDisplay_UserControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.buttonColor = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBox_Ysample = new System.Windows.Forms.ComboBox();
            this.comboBox_Xsample = new System.Windows.Forms.ComboBox();
            this.zedGraphControl_XY = new ZedGraph.ZedGraphControl();
            this.colorDialog = new System.Windows.Forms.ColorDialog();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.buttonColor);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.comboBox_Ysample);
            this.panel1.Controls.Add(this.comboBox_Xsample);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 343);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(623, 27);
            this.panel1.TabIndex = 0;
            // 
            // buttonColor
            // 
            this.buttonColor.BackColor = System.Drawing.Color.Red;
            this.buttonColor.ForeColor = System.Drawing.Color.Red;
            this.buttonColor.Location = new System.Drawing.Point(320, 3);
            this.buttonColor.Name = "buttonColor";
            this.buttonColor.Size = new System.Drawing.Size(37, 21);
            this.buttonColor.TabIndex = 4;
            this.buttonColor.UseVisualStyleBackColor = false;
            this.buttonColor.Click += new System.EventHandler(this.buttonColor_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(167, 6);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(20, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Y :";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(20, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "X :";
            // 
            // comboBox_Ysample
            // 
            this.comboBox_Ysample.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Ysample.FormattingEnabled = true;
            this.comboBox_Ysample.Location = new System.Drawing.Point(193, 3);
            this.comboBox_Ysample.Name = "comboBox_Ysample";
            this.comboBox_Ysample.Size = new System.Drawing.Size(121, 21);
            this.comboBox_Ysample.TabIndex = 1;
            this.comboBox_Ysample.SelectedIndexChanged += new System.EventHandler(this.comboBox_Ysample_SelectedIndexChanged);
            // 
            // comboBox_Xsample
            // 
            this.comboBox_Xsample.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Xsample.FormattingEnabled = true;
            this.comboBox_Xsample.Location = new System.Drawing.Point(26, 3);
            this.comboBox_Xsample.Name = "comboBox_Xsample";
            this.comboBox_Xsample.Size = new System.Drawing.Size(121, 21);
            this.comboBox_Xsample.TabIndex = 0;
            this.comboBox_Xsample.SelectedIndexChanged += new System.EventHandler(this.comboBox_Xsample_SelectedIndexChanged);
            // 
            // zedGraphControl_XY
            // 
            this.zedGraphControl_XY.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zedGraphControl_XY.IsAutoScrollRange = false;
            this.zedGraphControl_XY.IsEnableHPan = true;
            this.zedGraphControl_XY.IsEnableHZoom = true;
            this.zedGraphControl_XY.IsEnableVPan = true;
            this.zedGraphControl_XY.IsEnableVZoom = true;
            this.zedGraphControl_XY.IsPrintFillPage = true;
            this.zedGraphControl_XY.IsPrintKeepAspectRatio = true;
            this.zedGraphControl_XY.IsScrollY2 = false;
            this.zedGraphControl_XY.IsShowContextMenu = true;
            this.zedGraphControl_XY.IsShowCopyMessage = true;
            this.zedGraphControl_XY.IsShowCursorValues = false;
            this.zedGraphControl_XY.IsShowHScrollBar = false;
            this.zedGraphControl_XY.IsShowPointValues = false;
            this.zedGraphControl_XY.IsShowVScrollBar = false;
            this.zedGraphControl_XY.IsZoomOnMouseCenter = false;
            this.zedGraphControl_XY.Location = new System.Drawing.Point(0, 0);
            this.zedGraphControl_XY.Name = "zedGraphControl_XY";
            this.zedGraphControl_XY.PanButtons = System.Windows.Forms.MouseButtons.None;
            this.zedGraphControl_XY.PanButtons2 = System.Windows.Forms.MouseButtons.None;
            this.zedGraphControl_XY.PanModifierKeys2 = System.Windows.Forms.Keys.None;
            this.zedGraphControl_XY.PointDateFormat = "g";
            this.zedGraphControl_XY.PointValueFormat = "G";
            this.zedGraphControl_XY.ScrollMaxX = 0D;
            this.zedGraphControl_XY.ScrollMaxY = 0D;
            this.zedGraphControl_XY.ScrollMaxY2 = 0D;
            this.zedGraphControl_XY.ScrollMinX = 0D;
            this.zedGraphControl_XY.ScrollMinY = 0D;
            this.zedGraphControl_XY.ScrollMinY2 = 0D;
            this.zedGraphControl_XY.Size = new System.Drawing.Size(623, 343);
            this.zedGraphControl_XY.TabIndex = 3;
            this.zedGraphControl_XY.ZoomButtons = System.Windows.Forms.MouseButtons.Left;
            this.zedGraphControl_XY.ZoomButtons2 = System.Windows.Forms.MouseButtons.None;
            this.zedGraphControl_XY.ZoomModifierKeys = System.Windows.Forms.Keys.None;
            this.zedGraphControl_XY.ZoomModifierKeys2 = System.Windows.Forms.Keys.None;
            this.zedGraphControl_XY.ZoomStepFraction = 0.1D;
            // 
            // colorDialog
            // 
            this.colorDialog.Color = System.Drawing.Color.Red;
            // 
            // PlotDisplay_UserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.zedGraphControl_XY);
            this.Controls.Add(this.panel1);
            this.Name = "PlotDisplay_UserControl";
            this.Size = new System.Drawing.Size(623, 370);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBox_Ysample;
        private System.Windows.Forms.ComboBox comboBox_Xsample;
        private ZedGraph.ZedGraphControl zedGraphControl_XY;
        private System.Windows.Forms.Button buttonColor;
        private System.Windows.Forms.ColorDialog colorDialog;
    }
}
