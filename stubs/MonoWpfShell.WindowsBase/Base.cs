// Stand-in for WPF's WindowsBase under Mono (test runs only): dependency objects holding their property
// values, with default values for unset properties. Equality is reference equality, as in WPF.
using System;
using System.Collections.Generic;
using System.Reflection;

[assembly: AssemblyVersion("4.0.0.0")]

namespace System.Windows
{
    public sealed class DependencyProperty
    {
        private DependencyProperty(string name, Type propertyType, Type ownerType)
        {
            Name = name;
            DefaultValue = propertyType.IsValueType ? Activator.CreateInstance(propertyType) : null;
        }

        public string Name { get; private set; }
        internal object DefaultValue { get; private set; }

        /// <summary>
        /// The owner type is ignored and a name can be registered twice; WPF throws
        /// ArgumentException when one owner registers the same name again.
        /// </summary>
        public static DependencyProperty Register(string name, Type propertyType, Type ownerType)
        {
            return new DependencyProperty(name, propertyType, ownerType);
        }
    }

    public class DependencyObject
    {
        private readonly Dictionary<DependencyProperty, object> m_values = new Dictionary<DependencyProperty, object>();

        public object GetValue(DependencyProperty dp)
        {
            object value;
            return m_values.TryGetValue(dp, out value) ? value : dp.DefaultValue;
        }

        public void SetValue(DependencyProperty dp, object value)
        {
            m_values[dp] = value;
        }

        public sealed override bool Equals(object obj) { return base.Equals(obj); }
        public sealed override int GetHashCode() { return base.GetHashCode(); }
    }
}
