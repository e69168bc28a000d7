// Stand-in for the desktop analytics SDK (Autodesk.ADPDesktopSDK.Facets): an analytics record
// (Core) with its scope and type, and the facets attached to it.
using System;
using System.Collections.Generic;

namespace Autodesk.ADPDesktopSDK.Facets
{
    public abstract class Facet
    {
    }

    public class Component : Facet
    {
        private readonly Dictionary<string, string> m_attributes = new Dictionary<string, string>();

        public string ComponentName { get; set; }
        public string ComponentType { get; set; }

        public void SetComponentAttribute(string name, string value)
        {
            m_attributes[name] = value;
        }
    }

    public class Core
    {
        public enum ScopeEnum { Rvt_ModelBrowser, Rvt_Actions, Rvt_ExceptionNotifier }

        public enum TypeEnum { State, Property, Error }

        private readonly Dictionary<Type, Facet> m_facets = new Dictionary<Type, Facet>();

        /// <summary>A record, optionally under a parent record.</summary>
        public Core(Core parent)
        {
        }

        public ScopeEnum Scope { get; set; }
        public TypeEnum Type { get; set; }

        /// <summary>The record's facet of type T, created on first use.</summary>
        public T Facet<T>() where T : Facet, new()
        {
            Facet facet;
            if (!m_facets.TryGetValue(typeof(T), out facet))
            {
                facet = new T();
                m_facets[typeof(T)] = facet;
            }
            return (T)facet;
        }
    }
}
