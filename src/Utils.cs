/*
 * Writes a design-time property sparsely, so a value equal to the default clears the local setting
 * rather than storing it.
 */
using System;
using Microsoft.Windows.Design.Model;

namespace Syncfusion.SfHeatMap.WPF.VisualStudio.Design
{
    class Utils
    {
        internal static void SparseSetValue(ModelProperty property, object value)
        {
            // object.Equals treats two nulls as equal, so a null value matches a null default.
            if (object.Equals(property.DefaultValue, value))
            {
                // ClearValue runs only when a value is actually set.
                if (property.IsSet)
                    property.ClearValue();
            }
            else
            {
                property.SetValue(value);
            }
        }
    }
}
