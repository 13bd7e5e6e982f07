/*
 * Holds a point as a pair of double values, X and Y, both publicly settable.
 */
using System.Windows.Forms.DataVisualization.Charting;
using System.Windows.Forms;
using LanveTra;

namespace LANVAVO
{
    public class ChartValue
    {
        public double X { get; set; }
        public double Y { get; set; }
    }
}
