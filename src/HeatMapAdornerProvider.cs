/*
 * When the control is primarily selected, builds a HeatMapSmartTag that edits that model item
 * within this provider's design context.
 */
using Microsoft.Windows.Design.Model;
using Syncfusion.Windows.Design;

namespace Syncfusion.SfHeatMap.WPF.VisualStudio.Design
{
    public class HeatMapAdornerProvider : PrimarySelectionAdornerProviderBase
    {
        protected override SmartTagBase CreateSmartTag(ModelItem item)
        {
            return new HeatMapSmartTag() { ModelItem = item, Context = Context };
        }
    }
}
