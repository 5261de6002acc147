// Stand-in for the IDE XAML designer's extensibility API (the designer is a host program that is not here):
// only the members that the design assembly calls.
using System;
using System.Collections.Generic;

namespace Microsoft.Windows.Design
{
    /// <summary>
    /// This stub holds nothing, unlike the designer's EditingContext, which carries the Items and
    /// Services stores.
    /// </summary>
    public class EditingContext { }

    public class ToolboxBrowsableAttribute : Attribute
    {
        public ToolboxBrowsableAttribute(bool browsable) { Browsable = browsable; }

        public bool Browsable { get; private set; }
    }
}

namespace Microsoft.Windows.Design.Features
{
    public class FeatureAttribute : Attribute
    {
        public FeatureAttribute(Type featureProviderType) { FeatureProviderType = featureProviderType; }

        public Type FeatureProviderType { get; private set; }
    }
}

namespace Microsoft.Windows.Design.Metadata
{
    public interface IProvideAttributeTable
    {
        AttributeTable AttributeTable { get; }
    }

    public class AttributeTable
    {
        readonly Dictionary<Type, List<Attribute>> attributes;

        internal AttributeTable(Dictionary<Type, List<Attribute>> attributes) { this.attributes = attributes; }

        public IEnumerable<Attribute> GetCustomAttributes(Type type)
        {
            List<Attribute> recorded;
            return attributes.TryGetValue(type, out recorded) ? recorded : new List<Attribute>();
        }
    }

    [AttributeUsage(AttributeTargets.Assembly)]
    public class ProvideMetadataAttribute : Attribute
    {
        public ProvideMetadataAttribute(Type metadataProviderType) { MetadataProviderType = metadataProviderType; }

        public Type MetadataProviderType { get; private set; }
    }

    public class AttributeTableBuilder
    {
        readonly Dictionary<Type, List<Attribute>> attributes = new Dictionary<Type, List<Attribute>>();

        public void AddCustomAttributes(Type type, params Attribute[] attributes)
        {
            List<Attribute> recorded;
            if (!this.attributes.TryGetValue(type, out recorded))
                this.attributes[type] = recorded = new List<Attribute>();
            recorded.AddRange(attributes);
        }

        public AttributeTable CreateTable() { return new AttributeTable(attributes); }
    }
}

namespace Microsoft.Windows.Design.Model
{
    /// <summary>
    /// This stub can be created with new, unlike the designer's ModelItem, which is abstract and
    /// supplied by the designer.
    /// </summary>
    public class ModelItem
    {
        public ModelPropertyCollection Properties { get; } = new ModelPropertyCollection();

        public ModelEditingScope BeginEdit() { return new ModelEditingScope(); }
    }

    public class ModelPropertyCollection
    {
        readonly Dictionary<string, ModelProperty> properties = new Dictionary<string, ModelProperty>();

        public ModelProperty this[string name]
        {
            get
            {
                ModelProperty property;
                if (!properties.TryGetValue(name, out property))
                    properties[name] = property = new ModelProperty();
                return property;
            }
        }
    }

    public class ModelProperty
    {
        object value;

        public bool IsSet { get; private set; }

        // The stand-in knows no control's defaults.
        public object DefaultValue { get { return null; } }

        public object ComputedValue { get { return IsSet ? value : DefaultValue; } }

        public void SetValue(object value) { this.value = value; IsSet = true; }

        public void ClearValue() { value = null; IsSet = false; }
    }

    // The stand-in keeps no undo history: a change stands whether or not it is completed.
    public class ModelEditingScope : IDisposable
    {
        public void Complete() { }

        public void Dispose() { }
    }

    public abstract class DefaultInitializer
    {
        public abstract void InitializeDefaults(ModelItem item);
    }
}
