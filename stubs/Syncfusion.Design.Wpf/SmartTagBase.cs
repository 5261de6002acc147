// Stand-in for the shared design library: the quick-edit panel's base and the provider that makes it,
// only the members that the design assembly calls.
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;
using Microsoft.Windows.Design;
using Microsoft.Windows.Design.Model;

namespace Syncfusion.Windows.Design
{
    public class SmartTagBase : UserControl
    {
        public ModelItem ModelItem { get; set; }

        public EditingContext Context { get; set; }

        protected void BindTextBox(TextBox textBox, string propertyName)
        {
            ModelProperty property = ModelItem.Properties[propertyName];
            textBox.Text = Convert.ToString(property.ComputedValue);
            textBox.TextChanged += delegate { property.SetValue(textBox.Text); };
        }

        protected void BindSelectorWithBrushes(Selector selector, string propertyName)
        {
            ModelProperty property = ModelItem.Properties[propertyName];
            selector.ItemsSource = typeof(Brushes).GetProperties().Select(brush => brush.Name).ToArray();
            selector.SelectionChanged += delegate
            {
                property.SetValue(new BrushConverter().ConvertFromString((string)selector.SelectedItem));
            };
        }

        protected void BindThickness(TextBox textBox, string propertyName)
        {
            ThicknessConverter converter = new ThicknessConverter();
            ModelProperty property = ModelItem.Properties[propertyName];
            if (property.ComputedValue != null)
                textBox.Text = converter.ConvertToInvariantString(property.ComputedValue);
            textBox.TextChanged += delegate
            {
                try { property.SetValue(converter.ConvertFromInvariantString(textBox.Text)); }
                catch (SystemException) { } // text that is no thickness is not written
            };
        }
    }

    public abstract class PrimarySelectionAdornerProviderBase
    {
        public EditingContext Context { get; set; }

        // The designer calls this when the item becomes the selection.
        public SmartTagBase Activate(ModelItem item) { return CreateSmartTag(item); }

        protected abstract SmartTagBase CreateSmartTag(ModelItem item);
    }
}
