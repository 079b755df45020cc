/*
 * Plots one chosen sample series against another in a ZedGraph pane. LoadSampleList stores the
 * series, lists their titles in both combo boxes and picks the first X and Y series and the
 * colour. Each later change of either combo box or of the colour calls RefreshGraph, which
 * rebuilds the single curve from the selected pair. nbOfPointPerLine acts as a guard: while it is
 * zero, RefreshGraph draws nothing.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ZedGraph;

namespace Track_Editor.PlotDisplay
{
    /// <summary>
    /// Trace une série d'échantillons en fonction d'une autre.
    /// </summary>
    public partial class PlotDisplay_UserControl : UserControl
    {
        PointPairList XY_PointPairList = new PointPairList();
        List<DataSample> dataSampleList = new List<DataSample>();
        Color plotColor = Color.Red;
        int nbOfPointPerLine;

        public PlotDisplay_UserControl()
        {
            InitializeComponent();

            buttonColor.BackColor = plotColor;
        }

        private void comboBox_Xsample_SelectedIndexChanged(object sender, EventArgs e)
        {
            RefreshGraph();
        }

        private void comboBox_Ysample_SelectedIndexChanged(object sender, EventArgs e)
        {
            RefreshGraph();
        }

        private void buttonColor_Click(object sender, EventArgs e)
        {
            // The dialog opens on the current colour; on Cancel nothing changes and no redraw
            // happens.
            colorDialog.Color = plotColor;
            if (colorDialog.ShowDialog() == DialogResult.OK)
            {
                this.plotColor = colorDialog.Color;
                buttonColor.BackColor = plotColor;
                RefreshGraph();
            }
        }

        /// <summary>
        /// Fournit la liste des échantillons à tracer.
        /// </summary>
        /// <param name="myDataSampleList"></param>
        public void LoadSampleList(List<DataSample> myDataSampleList, int xIndex, int yIndex, Color myPlotColor)
        {
            dataSampleList = myDataSampleList;

            comboBox_Xsample.Items.Clear();
            comboBox_Ysample.Items.Clear();

            // Zeroed before the selections below, so the SelectedIndexChanged handlers that
            // setting SelectedIndex raises find RefreshGraph disabled; the one redraw comes at the
            // end, once both indexes and the point count are set.
            nbOfPointPerLine = 0;

            foreach (DataSample dataSample in dataSampleList)
            {
                comboBox_Xsample.Items.Add(dataSample.title);
                comboBox_Ysample.Items.Add(dataSample.title);
            }

            // If an index is at or beyond the list length, the boxes stay unselected and the count
            // stays zero, so the final RefreshGraph leaves the pane as it was.
            if ((xIndex < dataSampleList.Count) && (yIndex < dataSampleList.Count))
            {
                comboBox_Xsample.SelectedIndex = xIndex;
                comboBox_Ysample.SelectedIndex = yIndex;

                this.plotColor = myPlotColor;
                buttonColor.BackColor = plotColor;

                // The count comes from the first series only, and each pair reads that many values
                // from both selected series.
                nbOfPointPerLine = dataSampleList[0].valueList.Count;
            }

            RefreshGraph();
        }

        PointPairList BuidPointPairList()
        {
            PointPairList pointPairList = new PointPairList();

            // Pairs values by position: X {0,1,2} with Y {5,7,9} gives (0,5), (1,7), (2,9).
            for (int iPoint = 0; iPoint < nbOfPointPerLine; iPoint++)
            {
                pointPairList.Add(dataSampleList[comboBox_Xsample.SelectedIndex].valueList[iPoint], 
                                  dataSampleList[comboBox_Ysample.SelectedIndex].valueList[iPoint]);
            }

             return pointPairList;
        }

        void RefreshGraph()
        {
            if (nbOfPointPerLine > 0)
            {

                GraphPane pane = zedGraphControl_XY.GraphPane;

                pane.Title.Text = dataSampleList[comboBox_Ysample.SelectedIndex].title + " = F( " + dataSampleList[comboBox_Xsample.SelectedIndex].title + " )";
                pane.XAxis.Title.Text = dataSampleList[comboBox_Xsample.SelectedIndex].title;
                pane.YAxis.Title.Text = dataSampleList[comboBox_Ysample.SelectedIndex].title;

                // Clearing first keeps exactly one curve in the pane; AxisChange then rescales the
                // axes to the new data before Refresh repaints.
                pane.CurveList.Clear();

                pane.AddCurve("Plot", BuidPointPairList(), plotColor);
                
                zedGraphControl_XY.AxisChange();
                zedGraphControl_XY.Refresh();
            }
        }
    }

    public struct DataSample
    {
        public DataSample(string myTitle, List<double> myValueList)
        {
            title = myTitle;
            valueList = myValueList;
        }

        internal string title;
        internal List<double> valueList; //!< Liste des valeurs
    }
}
