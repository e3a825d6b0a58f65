// Stand-in for the Infragistics UltraChart control, which NuGet does not serve. It holds only the
// members that MwLine calls: it keeps the areas, axes, layers and bound series, and draws nothing.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using Infragistics.UltraChart.Core.Layers;
using Infragistics.UltraChart.Resources.Appearance;
using Infragistics.UltraChart.Shared.Styles;

namespace Infragistics.Win.UltraWinChart
{
    public class UltraChart
    {
        public CompositeChartAppearance CompositeChart { get; } = new CompositeChartAppearance();
        public LineChartAppearance LineChart { get; } = new LineChartAppearance();
    }
}

namespace Infragistics.UltraChart.Shared.Styles
{
    /// <summary>
    /// Each of these enums holds only the one member MwLine sets, while the library's enums hold
    /// more; ChartType, for one, also lists column, bar and pie charts.
    /// </summary>
    public enum AxisNumber { Y_Axis }
    public enum AxisRangeType { Custom }
    public enum NullHandling { DontPlot }
    public enum AxisDataType { Numeric }
    public enum ChartType { LineChart }
}

namespace Infragistics.UltraChart.Core.Layers
{
    public enum SetLabelAxisType { GroupBySeries }
}

namespace Infragistics.UltraChart.Resources.Appearance
{
    public class CompositeChartAppearance
    {
        public List<ChartArea> ChartAreas { get; } = new List<ChartArea>();
        public ChartLayerCollection ChartLayers { get; } = new ChartLayerCollection();
    }

    public class ChartLayerCollection : List<ChartLayerAppearance>
    {
        // Returns the index of the added layer.
        public new int Add(ChartLayerAppearance layer)
        {
            base.Add(layer);
            return Count - 1;
        }
    }

    public class LineChartAppearance
    {
        public NullHandling NullHandling { get; set; }
    }

    public class ChartArea
    {
        public AxisCollection Axes { get; } = new AxisCollection();
    }

    public class AxisCollection : List<AxisItem>
    {
        public AxisItem FromKey(string key)
        {
            return Find(a => a.Key == key);
        }
    }

    public class AxisItem
    {
        public AxisNumber OrientationType { get; set; }
        public AxisRangeType RangeType { get; set; }
        public SetLabelAxisType SetLabelAxisType { get; set; }
        public Color LineColor { get; set; }
        public string Key { get; set; }
        public AxisLabelAppearance Labels { get; } = new AxisLabelAppearance();
        public GridLinesAppearance MajorGridLines { get; } = new GridLinesAppearance();
        public int Extent { get; set; }
        public AxisDataType DataType { get; set; }
        public double RangeMin { get; set; }
        public double RangeMax { get; set; }
    }

    public class AxisLabelAppearance
    {
        public string ItemFormatString { get; set; }
        public StringAlignment HorizontalAlign { get; set; }
    }

    public class GridLinesAppearance
    {
        public bool Visible { get; set; }
    }

    public class PaintElement
    {
        public PaintElement(Color color)
        {
            Fill = color;
        }

        public Color Fill { get; }
    }

    public class NumericTimeSeries
    {
        public List<PaintElement> PEs { get; } = new List<PaintElement>();
        public List<DateTime> Times { get; } = new List<DateTime>();
        // A DBNull value is kept as null, a gap in the line.
        public List<double?> Values { get; } = new List<double?>();

        public void DataBind(DataTable table, string timeColumn, string valueColumn)
        {
            foreach (DataRow row in table.Rows)
            {
                Times.Add(Convert.ToDateTime(row[timeColumn]));
                Values.Add(row[valueColumn] is DBNull ? (double?)null : Convert.ToDouble(row[valueColumn]));
            }
        }
    }

    public class SeriesCollection : List<NumericTimeSeries>
    {
        // The largest value of all series, nulls left out.
        public object GetDataMaximum(AxisDataType dataType)
        {
            return this.SelectMany(s => s.Values).Max();
        }

        // The smallest value of all series, nulls left out.
        public object GetDataMinimum(AxisDataType dataType)
        {
            return this.SelectMany(s => s.Values).Min();
        }
    }

    public class ChartLayerAppearance
    {
        public ChartType ChartType { get; set; }
        public ChartArea ChartArea { get; set; }
        public SeriesCollection Series { get; } = new SeriesCollection();
        public AxisItem AxisX { get; set; }
        public AxisItem AxisY { get; set; }
    }
}
