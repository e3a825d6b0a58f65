/*
 * Checks MwLine on the stub chart: each line gets its own layer and its own keyed Y axis on the
 * shared x axis, ranged by AchsSkalierung, and AchsSkalierung itself is checked against fixed
 * cases of its one-two-five steps, with a reversed range expected to throw.
 */
using System;
using System.Data;
using System.Drawing;
using Infragistics.UltraChart.Resources.Appearance;
using Infragistics.UltraChart.Shared.Styles;
using Infragistics.Win.UltraWinChart;
using Xunit;

namespace Tests
{
    public class MwLineTests
    {
        [Fact]
        public void LinesGetOwnScaledAxesOnSharedX()
        {
            UltraChart chart = new UltraChart();
            ChartArea area = new ChartArea();
            AxisItem axisX = new AxisItem { Key = "axisX" };
            area.Axes.Add(axisX);
            chart.CompositeChart.ChartAreas.Add(area);

            // The three value columns cover a range under one, a column with a DBNull gap and a
            // column wholly below zero.
            DataTable dt = new DataTable();
            dt.Columns.Add("Zeit", typeof(DateTime));
            dt.Columns.Add("PFac", typeof(double));
            dt.Columns.Add("P", typeof(double));
            dt.Columns.Add("T", typeof(double));
            dt.Rows.Add(new DateTime(2026, 1, 1, 0, 0, 0), 0.8, 12.0, -10.0);
            dt.Rows.Add(new DateTime(2026, 1, 1, 0, 15, 0), 0.95, DBNull.Value, -9.5);
            dt.Rows.Add(new DateTime(2026, 1, 1, 0, 30, 0), 0.9, 37.0, -9.0);

            new MwLine.MwLine(chart, 10, dt, "Zeit", "PFac", Color.Red, "0.00");
            new MwLine.MwLine(chart, 20, dt, "Zeit", "P", Color.Blue, "0.0");
            new MwLine.MwLine(chart, 30, dt, "Zeit", "T", Color.Green, "0.0");

            // max 0.95: step 0.1, top 1.1, clipped to 1; max 37 on layer 1 is stretched to 40.7: step 5, top 50;
            // all below zero: min -10, max -9 on layer 2 is stretched up to -7.2: step 0.5, top -6.5.
            string[] keys = { "PFac", "P", "T" };
            double[] bottoms = { 0, 0, -10 };
            double[] tops = { 1, 50, -6.5 };
            for (int i = 0; i < 3; i++)
            {
                AxisItem axeY = area.Axes.FromKey(keys[i]);
                // Layers are expected in call order, so index i belongs to the i-th MwLine.
                ChartLayerAppearance layer = chart.CompositeChart.ChartLayers[i];
                Assert.Same(axisX, layer.AxisX);
                Assert.Same(axeY, layer.AxisY);
                Assert.Equal(ChartType.LineChart, layer.ChartType);
                Assert.Equal(bottoms[i], axeY.RangeMin, 9);
                Assert.Equal(tops[i], axeY.RangeMax, 9);
            }
            // The x axis plus one Y axis for each of the three lines.
            Assert.Equal(4, area.Axes.Count);
            // The label format is the given number format wrapped in the DATA_VALUE tag.
            Assert.Equal("<DATA_VALUE:0.0>", area.Axes.FromKey("P").Labels.ItemFormatString);
        }

        /// <summary>
        /// In every case the expected top lies one step above the first multiple of the step,
        /// counted from the bottom, that reaches the maximum: for 15 with step 2 that multiple is
        /// 16, so the top is 18; from a bottom of 0.5 with step 10 it is 100.5, so the top is
        /// 110.5.
        /// </summary>
        [Theory]
        [InlineData(0, 15, 2, 0, 18)]       // 0.2 band
        [InlineData(0, 37, 5, 0, 45)]       // 0.5 band
        [InlineData(0, 80, 10, 0, 90)]      // 1 band
        [InlineData(0, 100, 10, 0, 110)]    // exact power of ten stays in the lower band
        [InlineData(13, 100, 10, 10, 110)]  // rounded floor more than one unit below the minimum
        [InlineData(0.5, 100, 10, 0.5, 110.5)] // rounded floor within one unit: the minimum itself
        [InlineData(0, 0, 0.1, 0, 1)]       // flat input widened by 0.9
        public void ScalesByOneTwoFiveRule(double min, double max, double intervall, double unten, double oben)
        {
            MwLine.AchsSkalierung s = new MwLine.AchsSkalierung();
            s.CalculateMinMaxAchse(min, max);
            Assert.Equal(intervall, s.Intervall, 9);
            Assert.Equal(unten, s.UntersterSkalenWert, 9);
            Assert.Equal(oben, s.ObersterSkalenWert, 9);
        }

        [Fact]
        public void MaximumFarBelowMinimumThrows()
        {
            // A maximum ten below the minimum must be rejected with ArgumentException rather than
            // scaled.
            Assert.Throws<ArgumentException>(() => new MwLine.AchsSkalierung().CalculateMinMaxAchse(10, 0));
        }
    }
}
