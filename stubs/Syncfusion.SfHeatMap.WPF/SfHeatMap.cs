// Stand-in for the heat map control library: its two public elements, with no drawing of their own.
using System.Windows.Controls;

namespace Syncfusion.UI.Xaml.HeatMap
{
    public class SfHeatMap : Control { }

    public class SfHeatMapLegend : Control { }
}
