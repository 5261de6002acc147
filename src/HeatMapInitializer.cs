/*
 * Gives a newly created control a default size of 200 high by 175 wide, set inside one editing
 * scope.
 */
using Microsoft.Windows.Design.Model;

namespace Syncfusion.SfHeatMap.WPF.VisualStudio.Design
{
    class HeatMapInitializer : DefaultInitializer
    {
        public override void InitializeDefaults(ModelItem item)
        {
            using (ModelEditingScope change = item.BeginEdit())
            {
                item.Properties["Height"].SetValue(200.0);
                item.Properties["Width"].SetValue(175.0);
                // Completing commits both sizes as one change; disposing the scope without this
                // call would revert them.
                change.Complete();
            }
        }
    }
}
