/*
 * Pairs an integer order with a double weight, both freely settable by callers.
 */
using System.Windows.Forms.DataVisualization.Charting;
using System.Windows.Forms;
using LanveTra;

namespace LANVAVO
{
    public class HarmonicClass
    {
        public int Order { get; set; }
        public double Weight { get; set; }
    }
}
