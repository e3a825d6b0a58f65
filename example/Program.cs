/*
 * Builds a chart with one area and an x axis keyed "axisX", fills a table of timestamps with two
 * value columns, lets MwLine add one line per column, then prints each added axis range, the
 * volume serial of drive C and a registration code.
 */
using System;
using System.Data;
using System.Drawing;
using Infragistics.UltraChart.Resources.Appearance;
using Infragistics.Win.UltraWinChart;
using MultiGraph;

UltraChart chart = new UltraChart();
ChartArea area = new ChartArea();
area.Axes.Add(new AxisItem { Key = "axisX" });
chart.CompositeChart.ChartAreas.Add(area);

DataTable dt = new DataTable();
dt.Columns.Add("Zeit", typeof(DateTime));
dt.Columns.Add("P", typeof(double));
dt.Columns.Add("PFac", typeof(double));
dt.Rows.Add(new DateTime(2026, 12, 1, 8, 0, 0), 12.5, 0.82);
// The DBNull in P is kept as a gap rather than a value, so P's axis is scaled on 12.5 and 37 only.
dt.Rows.Add(new DateTime(2026, 12, 1, 8, 15, 0), DBNull.Value, 0.91);
dt.Rows.Add(new DateTime(2026, 12, 1, 8, 30, 0), 37.0, 0.97);

new MwLine.MwLine(chart, 10, dt, "Zeit", "P", Color.Blue, "0.0");
new MwLine.MwLine(chart, 20, dt, "Zeit", "PFac", Color.Red, "0.00");
// Each MwLine adds its own Y axis to this area, so every key except the shared x axis belongs to
// one line.
foreach (AxisItem axis in area.Axes)
    if (axis.Key != "axisX")
        Console.WriteLine($"{axis.Key}: {axis.RangeMin} .. {axis.RangeMax}");

Console.WriteLine("Volume serial C: " + divFunctions.GetVolumeSerial("C"));
Console.WriteLine("Registration code: " + new LicenseChecker().GetRegCode("", "Muster GmbH", "ABCDEFGHJKLMNPQRSTUVWXYZ23456789", 4711));
