// Stand-in for Silverlight 5's System.Windows.DependencyProperty: the identifier of a property kept by DependencyObject, with its default value and change callback.
using System.Collections.Generic;

namespace System.Windows
{
    public class DependencyProperty
    {
        public static readonly object UnsetValue = new object();

        private static readonly Dictionary<Type, Dictionary<string, DependencyProperty>> _Registered = new Dictionary<Type, Dictionary<string, DependencyProperty>>();

        private DependencyProperty(string name, Type propertyType, Type ownerType, PropertyMetadata metadata, bool attached)
        {
            Name = name;
            PropertyType = propertyType;
            OwnerType = ownerType;
            Metadata = metadata ?? new PropertyMetadata(null);
            IsAttached = attached;
            if (Metadata.DefaultValue == null && propertyType.IsValueType && Nullable.GetUnderlyingType(propertyType) == null)
            {
                Metadata.DefaultValue = Activator.CreateInstance(propertyType);
            }
        }

        internal string Name { get; private set; }
        internal Type PropertyType { get; private set; }
        internal Type OwnerType { get; private set; }
        internal PropertyMetadata Metadata { get; private set; }
        internal bool IsAttached { get; private set; }
        /// <summary>The value flows down the element tree where no local value is set (DataContext, FlowDirection).</summary>
        internal bool Inherits { get; set; }
        /// <summary>A read-only value worked out on each read (ActualWidth, ActualHeight).</summary>
        internal Func<DependencyObject, object> Computed { get; set; }

        public PropertyMetadata GetMetadata(Type forType)
        {
            return Metadata;
        }

        public static DependencyProperty Register(string name, Type propertyType, Type ownerType, PropertyMetadata typeMetadata)
        {
            return Add(new DependencyProperty(name, propertyType, ownerType, typeMetadata, false));
        }

        public static DependencyProperty RegisterAttached(string name, Type propertyType, Type ownerType, PropertyMetadata defaultMetadata)
        {
            return Add(new DependencyProperty(name, propertyType, ownerType, defaultMetadata, true));
        }

        private static DependencyProperty Add(DependencyProperty dp)
        {
            lock (_Registered)
            {
                Dictionary<string, DependencyProperty> byName;
                if (!_Registered.TryGetValue(dp.OwnerType, out byName))
                {
                    byName = new Dictionary<string, DependencyProperty>();
                    _Registered[dp.OwnerType] = byName;
                }
                byName[dp.Name] = dp;
            }
            return dp;
        }

        /// <summary>Finds the property registered under this name by the type or one of its bases (used by the markup loader and bindings).</summary>
        internal static DependencyProperty Find(Type ownerType, string name)
        {
            for (Type t = ownerType; t != null; t = t.BaseType)
            {
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(t.TypeHandle);
                lock (_Registered)
                {
                    Dictionary<string, DependencyProperty> byName;
                    DependencyProperty dp;
                    if (_Registered.TryGetValue(t, out byName) && byName.TryGetValue(name, out dp))
                    {
                        return dp;
                    }
                }
            }
            return null;
        }

        public override string ToString()
        {
            return OwnerType.Name + "." + Name;
        }
    }
}
