/*
 * Adds one line curve with its own numeric Y axis to an Infragistics composite chart, and picks
 * that axis's range from the curve's data. The MwLine constructor builds a custom-range Y axis
 * keyed by the value column. It binds a time series from the DataTable's time and value columns,
 * puts the axis and series in a new line-chart layer, and pairs them with the area's existing
 * "axisX". AchsSkalierung turns a data minimum and maximum into rounded axis bounds, keeping them
 * in fields that are read back through its properties. One static AchsSkalierung instance is
 * shared by every MwLine.
 */
using System;
using System.Drawing;
using System.Data;
using Infragistics.UltraChart;

namespace MwLine
{
    public class MwLine
    {
        private bool showGraph;

        public bool ShowGraph
        {
            get { return showGraph; }
            set { showGraph = value; }
        }

        private Color graphColor;

        public Color GraphColor
        {
            get { return graphColor; }
            set { graphColor = value; }
        }

        private string columnWertName;

        public string ColumnWertName
        {
            get { return columnWertName; }
            set { columnWertName = value; }
        }

        private string columnZeitName;

        public string ColumnZeitName
        {
            get { return columnZeitName; }
            set { columnZeitName = value; }
        }

        static AchsSkalierung skalierung = new AchsSkalierung();

        /// <summary>
        /// achsPos becomes the new axis's Extent, and format is wrapped into the label pattern, so
        /// "0.0" gives "&lt;DATA_VALUE:0.0&gt;". The chart is expected to have a composite chart
        /// area at index 0 holding an axis keyed "axisX".
        /// </summary>
        public MwLine(Infragistics.Win.UltraWinChart.UltraChart chart, int achsPos, DataTable dt,string colZeitName, string colWertName,Color color, string format)
        {

            Infragistics.UltraChart.Resources.Appearance.ChartArea areaChart = chart.CompositeChart.ChartAreas[0];
            Infragistics.UltraChart.Resources.Appearance.AxisItem axeX = areaChart.Axes.FromKey("axisX");
            Infragistics.UltraChart.Resources.Appearance.AxisItem axeY = new Infragistics.UltraChart.Resources.Appearance.AxisItem();

            axeY.OrientationType = Infragistics.UltraChart.Shared.Styles.AxisNumber.Y_Axis;
            axeY.RangeType = Infragistics.UltraChart.Shared.Styles.AxisRangeType.Custom;
            // This is set on the chart's LineChart settings, so it applies chart-wide rather than
            // only to this layer.
            chart.LineChart.NullHandling = Infragistics.UltraChart.Shared.Styles.NullHandling.DontPlot;
            axeY.SetLabelAxisType = Infragistics.UltraChart.Core.Layers.SetLabelAxisType.GroupBySeries;
            axeY.LineColor = color;
            // The key is the value column name, which is compared with "PFac" further down.
            axeY.Key = colWertName;
            axeY.Labels.ItemFormatString = "<DATA_VALUE:"+format+">";
            axeY.MajorGridLines.Visible = true;
            axeY.Extent = achsPos;
            axeY.DataType = Infragistics.UltraChart.Shared.Styles.AxisDataType.Numeric;

            areaChart.Axes.Add(axeY);

            Infragistics.UltraChart.Resources.Appearance.NumericTimeSeries tserTemp = new Infragistics.UltraChart.Resources.Appearance.NumericTimeSeries();

            // Time values come from colZeitName and plotted values from colWertName.
            tserTemp.DataBind(dt, colZeitName, colWertName);
            tserTemp.PEs.Add(new Infragistics.UltraChart.Resources.Appearance.PaintElement(color));

            Infragistics.UltraChart.Resources.Appearance.ChartLayerAppearance clTemp = new Infragistics.UltraChart.Resources.Appearance.ChartLayerAppearance();

            clTemp.ChartType = Infragistics.UltraChart.Shared.Styles.ChartType.LineChart;
            clTemp.ChartArea = areaChart;
            clTemp.Series.Add(tserTemp);
            clTemp.AxisX = axeX;
            clTemp.AxisY = axeY;
            // Add returns the new layer's index, which scales the maximum below; the first layer,
            // index 0, leaves the maximum unchanged.
            int layerIndex = chart.CompositeChart.ChartLayers.Add(clTemp);

            object max = clTemp.Series.GetDataMaximum(Infragistics.UltraChart.Shared.Styles.AxisDataType.Numeric);
            object min = clTemp.Series.GetDataMinimum(Infragistics.UltraChart.Shared.Styles.AxisDataType.Numeric);
            // The extremes are parsed back from their string form, so the conversion follows the
            // current culture.
            double maxWert = Double.Parse(max.ToString());
            
            // The axis starts at zero, or lower when the data go below it. Each added layer raises
            // the maximum by a tenth of its layer index times its size (index 2 gives max*1.2 for a
            // positive max), so curves on separate axes do not share the same top edge. The shared
            // static scaler is overwritten here and read right below, so the two range lines must
            // stay directly after this call.
            MwLine.skalierung.CalculateMinMaxAchse(Math.Min(0.0, Double.Parse(min.ToString())), maxWert + Math.Abs(maxWert)*layerIndex/10.0);

            axeY.RangeMin = MwLine.skalierung.UntersterSkalenWert;
            axeY.RangeMax = MwLine.skalierung.ObersterSkalenWert;
            // Only for the axis keyed "PFac", the top is capped at 1 while the bottom stays as
            // scaled.
            if (axeY.Key == "PFac")
                axeY.RangeMax = Math.Min(axeY.RangeMax, 1);
            axeY.Labels.HorizontalAlign = StringAlignment.Near;
        }
    }

    public class AchsSkalierung
    {
        double intervall;

        public double Intervall
        {
            get { return intervall; }
        }
        double untersterSkalenWert;

        public double UntersterSkalenWert
        {
            get { return untersterSkalenWert; }
        }
        double obersterSkalenWert;

        public double ObersterSkalenWert
        {
            get { return obersterSkalenWert; }
        }

        /// <summary>
        /// Nothing is returned; results land in the three fields. Example: min 0, max 37 gives
        /// range 37, exponent 1, x about 3.7, step 5, bottom 0, and top 0 + (ceil(7.4)+1)*5 = 45.
        /// </summary>
        public void CalculateMinMaxAchse(double minWert, double maxWert)
        {
            //1,2,5-Regel
            //http://de.wikipedia.org/wiki/1-2-5-Regel
            if (maxWert <= minWert)
            {
                // Equal bounds are widened, so min = max = 3 gives a range of 0.9; the exception
                // is thrown only when the minimum is still not below the raised maximum.
                maxWert += 0.9;
            }
            double range = maxWert - minWert;
            if (range <= 0)
            {
                throw new ArgumentException("Maximum muss größer Minimum sein");
            }

            // Subtracting a little moves an exact power of ten into the lower decade. A range of
            // 100 gives exponent 1 and step 10 instead of exponent 2 and step 20.
            double log10 = Math.Log10(range) - 0.0001; //Wegen -3 Rundungsfehler

            int exponent = ((int)Math.Floor(log10));
            double basis = Math.Pow(10.0, exponent);
            // x is the range scaled into roughly 1 to 10, and it picks a step of 0.2, 0.5 or 1
            // times the power of ten.
            double x = Math.Pow(10.0, log10 - exponent);

            if (x > 0 && x <= 2)
            {
                this.intervall = 0.2 * basis;

            }
            else if (x > 2 && x <= 5)
            {
                this.intervall = 0.5 * basis;
            }
            else
            {
                this.intervall = basis;
            }

            // The minimum is rounded down to a step multiple, so min -7 with step 5 gives -10.
            // That is 3 away, so -10 is kept.
            double bandUnten = Math.Floor(minWert / intervall) * intervall;
            // A rounded floor within one unit of the minimum is replaced by the minimum itself.
            // For a minimum of 0, as MwLine passes for data not below zero, the floor is 0 and
            // nothing changes.
            if (Math.Abs(bandUnten - minWert) < 1.0)
                this.untersterSkalenWert = minWert;
            else
                this.untersterSkalenWert = bandUnten;

            // The extra interval leaves headroom even when the maximum lies on a grid line: from 0
            // with step 5, a max of 40 gives 8 + 1 = 9 intervals, so the top is 45.
            int anzahlDerIntervalleWoMaxWertReinpasst = (int)((Math.Ceiling((maxWert - this.untersterSkalenWert) / intervall)) + 1);

            obersterSkalenWert = this.untersterSkalenWert + anzahlDerIntervalleWoMaxWertReinpasst * intervall;
        }


    }
}
