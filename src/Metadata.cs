using System;
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design;

using Syncfusion.UI.Xaml.HeatMap;

using Microsoft.Windows.Design.Features;
using System.Windows;

[assembly: ProvideMetadata(typeof(Syncfusion.SfHeatMap.WPF.VisualStudio.Design.Metadata))]

namespace Syncfusion.SfHeatMap.WPF.VisualStudio.Design
{
    /// <summary>
    /// Supplies design-time attributes: only the heat map and its legend stay in the toolbox, and the
    /// heat map gets the quick-edit panel and default size.
    /// </summary>
    internal class Metadata : IProvideAttributeTable
    {
        public AttributeTable AttributeTable
        {
            get
            {
                AttributeTableBuilder builder = new AttributeTableBuilder();
                Type controlType = typeof(Syncfusion.UI.Xaml.HeatMap.SfHeatMap);
                Type heatMapLegendType = typeof(SfHeatMapLegend);

                builder.AddCustomAttributes(controlType, new ToolboxBrowsableAttribute(true));

                // Hide the other public elements of the control assembly from the toolbox
                foreach (Type type in controlType.Assembly.GetTypes())
                {
                    // The legend is skipped here, so it keeps its default toolbox visibility.
                    if (type.IsPublic && type.IsClass && (typeof(UIElement)).IsAssignableFrom(type) &&
                        type != controlType && type != heatMapLegendType)
                    {
                        builder.AddCustomAttributes(type, new ToolboxBrowsableAttribute(false));
                    }
                }
                builder.AddCustomAttributes(controlType, new FeatureAttribute(typeof(HeatMapAdornerProvider)));
                builder.AddCustomAttributes(controlType, new FeatureAttribute(typeof(HeatMapInitializer)));

                return builder.CreateTable();
            }
        }
    }
}
