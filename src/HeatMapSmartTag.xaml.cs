/*
 * Smart tag panel whose XAML editors are bound to the selected item's Name, Background,
 * BorderBrush and BorderThickness properties.
 */
using System.Windows;
using System.Windows.Controls;
using Syncfusion.Windows.Design;
using Syncfusion.UI.Xaml.HeatMap;
using Microsoft.Windows.Design.Model;

namespace Syncfusion.SfHeatMap.WPF.VisualStudio.Design
{
    /// <summary>
    /// Interaction logic for HeatMapSmartTag.xaml
    /// </summary>
    public partial class HeatMapSmartTag : SmartTagBase
    {
        public HeatMapSmartTag()
        {
            // Loads the XAML layout, which creates the named editor fields such as txtName and
            // cmbBackground used in OnApplyTemplate.
            this.InitializeComponent();
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            // Each helper links one editor to the named property of the selected item.
            this.BindTextBox(txtName, "Name");
            this.BindSelectorWithBrushes(cmbBackground, "Background");
            this.BindSelectorWithBrushes(cmbBorderBrush, "BorderBrush");
            this.BindThickness(txtBorderThickness, "BorderThickness");
        }
    }
}
