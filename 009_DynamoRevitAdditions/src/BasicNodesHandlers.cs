/*
 * Static helpers that turn Dynamo node models into plain values: the selected element ids as one
 * comma-separated string, the dropdown items tagged with their index, and whether a file or
 * directory browser holds no real path.
 */
using CoreNodeModels;
using CoreNodeModels.Input;
using Dynamo.Wpf;
using System;
using System.Collections.Generic;
using System.Linq;

class BasicNodesHandlers
{
    public static string getSelectionNodeValue(Dynamo.Graph.Nodes.NodeModel node)
    {
        System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
        var subnodes = node.Serialize(xmlDoc, Dynamo.Graph.SaveContext.Copy);
        // Only children named instance that carry an id attribute count; two such children give
        // "id1,id2", and none gives null.
        var list = subnodes.ChildNodes.Cast<System.Xml.XmlNode>()
                .Where(subNode => subNode.Name.Equals("instance") && subNode.Attributes != null && subNode.Attributes["id"] != null)
                .Select(subNode => subNode.Attributes["id"].Value)
                .ToList();
        if (list.Count == 0)
            return null;
        return string.Join(",", list);
    }

    public static List<string> getDropdownNodeChoiceList(DSDropDownBase dropDownNode)
    {
        // Items named A and B yield "0:A" and "1:B".
        return dropDownNode.Items.Select((xx, idx) => string.Format("{0}:{1}", idx, xx.Name)).ToList();
    }

    public static bool isEmptyFileOrDir(FileSystemBrowser fsb)
    {
        return (fsb.Value.Length == 0) || (fsb.Value.EndsWith(Dynamo.Wpf.Properties.Resources.BrowserNodeNoFileSelected));
    }

}
