/*
 * Wraps a Dynamo node whose type derives from the generic SelectionBase and reaches its Text,
 * Selection and Select(object) members by reflection, so callers don't need the type arguments.
 * Cast is the only way to obtain a wrapper, and it returns null for any other node.
 */
using CoreNodeModels;
using Dynamo.Graph.Nodes;
using System;
using System.Collections.Generic;
using System.Linq;

class SelectionBaseNodeHandler {

    NodeModel node;

    SelectionBaseNodeHandler(NodeModel node)
    {
        this.node = node;
    }

    public static SelectionBaseNodeHandler Cast(NodeModel node)
    {
        if (IsSubclassOf(node.GetType(), typeof(SelectionBase<,>)))
        {
            return new SelectionBaseNodeHandler(node);
        }
        return null;
    }

    public string Text
    {
        get {
            string textPropertyName = "Text";
            return node.GetType().GetProperty(textPropertyName).GetValue(node, null) as string;
        }
    }

    public IEnumerable<object> Selection
    {
        get {
            string selectionPropertyName = "Selection";
            // The property value is read as a non-generic IEnumerable and each element is exposed
            // as object.
            return System.Linq.Enumerable.Cast<object>(node.GetType().GetProperty(selectionPropertyName).GetValue(node, null) as System.Collections.IEnumerable);
        }
    }

    public void Select(object parameters)
    {
        node.GetType().GetMethod("Select", new System.Type[] { typeof(object) }).Invoke(node, new object[] { parameters });
    }

    /// <summary>
    /// Walks up the base types, comparing generic type definitions, so SelectionBase&lt;A,B&gt;
    /// matches SelectionBase&lt;,&gt;; the walk stops at object.
    /// </summary>
    static bool IsSubclassOf(Type toCheck, Type generic)
    {
        while (toCheck != null && toCheck != typeof(object))
        {
            var cur = toCheck.IsGenericType ? toCheck.GetGenericTypeDefinition() : toCheck;
            if (generic == cur)
            {
                return true;
            }
            toCheck = toCheck.BaseType;
        }
        return false;
    }
}
