/*
 * Turns a Watch node's cached value into a JSON tree of Text/Value/Children items. Nested
 * ArrayLists become "List" items with one child per element. Other values get their ToString text
 * and, when they expose an Id property, that id as Value. A null node, a null cached value, or a
 * tree with nothing in it all give null instead of JSON.
 */
using Dynamo.Wpf.ViewModels.Watch3D;
using System;
using System.Collections;
using System.Collections.Generic;
using CoreNodeModels;
using System.Reflection;
using Newtonsoft.Json;
using System.Security.Policy;

class WatchNodeHandler
{

    public static string getWatchNodeValue(CoreNodeModels.Watch node)
    {
        if (node == null)
        {
            Logger.reportError("null watch node when getting value");
            return null;
        }
        if (node.CachedValue == null)
        {
            return null;
        }
        var watchTree = new WatchTreeItem();
        WatchNodeHandler.processWatchTree( watchTree, node.CachedValue);
        if (watchTree.IsEmpty())
        {
            return null;
        }
        return JsonConvert.SerializeObject(watchTree);
    }

    /// <summary>
    /// Recursive, with one tree level per ArrayList nesting level. For example, an ArrayList
    /// holding 1 and 2 gives "List" with children "1" and "2".
    /// </summary>
    static void processWatchTree(WatchTreeItem treeItem, object realItem)
    {
        if (treeItem == null)
        {
            Logger.reportError("unexpected null tree item when processing watch tree");
            return;
        }
        if (realItem == null)
        {
            treeItem.Text = "???";
            treeItem.Value = "";
            return;
        }
        var array = realItem as ArrayList;
        if (array != null)
        {
            foreach (var child in array)
            {
                var subTree = new WatchTreeItem();
                // The list is created only for the first element, so an empty ArrayList leaves
                // Children null but still yields a non-empty "List" item.
                if (treeItem.Children == null)
                {
                    treeItem.Children = new List<WatchTreeItem>();
                }
                treeItem.Children.Add(subTree);
                processWatchTree(subTree, child);
            }
            treeItem.Text = "List";
            return;
        }
        try {
            treeItem.Text = realItem.ToString();
            treeItem.Value = "";
            PropertyInfo idAccessProperty = realItem.GetType().GetProperty("Id");
            if(idAccessProperty != null)
            {
                treeItem.Value =  idAccessProperty.GetValue(realItem,null).ToString();
            }
        }
        catch {
            treeItem.Text = "???";
            treeItem.Value = "";
            Logger.reportError("exception when converting to string for watch");
        }
    }

    class WatchTreeItem
    {
        public string Text { get; set; }
        public string Value { get; set; }
        public List<WatchTreeItem> Children { get; set; }
        public bool IsEmpty()
        {
            if (this.Children == null && String.IsNullOrEmpty(this.Text) && String.IsNullOrEmpty(this.Value))
                return true;
            return false;
        }
    }
}
