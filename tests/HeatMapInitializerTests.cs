/*
 * Runs the heat map's default initializer on an empty model item and expects it to set Height to
 * 200.0 and Width to 175.0.
 */
using Microsoft.Windows.Design.Model;
using Syncfusion.SfHeatMap.WPF.VisualStudio.Design;
using Xunit;

public class HeatMapInitializerTests
{
    [Fact]
    public void NewHeatMapGetsDefaultSize()
    {
        ModelItem item = new ModelItem();
        new HeatMapInitializer().InitializeDefaults(item);
        // The expected values are doubles, so a boxed int 200 would not compare equal.
        Assert.Equal(200.0, item.Properties["Height"].ComputedValue);
        Assert.Equal(175.0, item.Properties["Width"].ComputedValue);
    }
}
