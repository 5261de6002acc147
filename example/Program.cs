// Does the designer's part: reads the design assembly's metadata as the IDE's XAML designer does,
// then drops a new heat map, selects it and shows its quick-edit panel.
using System;
using System.Linq;
using System.Reflection;
using System.Windows;
using Microsoft.Windows.Design;
using Microsoft.Windows.Design.Features;
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.Model;
using Syncfusion.SfHeatMap.WPF.VisualStudio.Design;
using Syncfusion.UI.Xaml.HeatMap;
using Syncfusion.Windows.Design;

static class Program
{
    [STAThread]
    static void Main()
    {
        Type metadataType = typeof(HeatMapAdornerProvider).Assembly.GetCustomAttribute<ProvideMetadataAttribute>().MetadataProviderType;
        AttributeTable table = ((IProvideAttributeTable)Activator.CreateInstance(metadataType, true)).AttributeTable;

        foreach (Type type in typeof(SfHeatMap).Assembly.GetExportedTypes())
        {
            // A type that has no ToolboxBrowsable entry in the table prints "default" rather than
            // true or false.
            ToolboxBrowsableAttribute toolbox = table.GetCustomAttributes(type).OfType<ToolboxBrowsableAttribute>().FirstOrDefault();
            Console.WriteLine("{0} in the toolbox: {1}", type.Name, toolbox == null ? "default" : toolbox.Browsable.ToString());
        }

        // The item starts with no property set, and the indexer creates each property on first
        // read, so every value reads as null until an initializer or the panel writes it.
        ModelItem item = new ModelItem();
        object[] features = table.GetCustomAttributes(typeof(SfHeatMap)).OfType<FeatureAttribute>()
            .Select(feature => Activator.CreateInstance(feature.FeatureProviderType, true)).ToArray();
        // Initializers run before any panel opens, so the panel's boxes start from the values they
        // wrote.
        foreach (DefaultInitializer initializer in features.OfType<DefaultInitializer>())
            initializer.InitializeDefaults(item);
        foreach (PrimarySelectionAdornerProviderBase provider in features.OfType<PrimarySelectionAdornerProviderBase>())
        {
            provider.Context = new EditingContext();
            // ShowDialog blocks until the window closes, so the panels appear one at a time and
            // their edits are in the item before the printout below.
            new Window { Content = provider.Activate(item), SizeToContent = SizeToContent.WidthAndHeight }.ShowDialog();
        }

        // A property that nothing wrote prints an empty value, because its computed value is null.
        foreach (string name in new[] { "Height", "Width", "Name", "Background", "BorderBrush", "BorderThickness" })
            Console.WriteLine("{0}: {1}", name, item.Properties[name].ComputedValue);
    }
}
