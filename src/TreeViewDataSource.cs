/*
 * Converts the sample source collection into tree view items. It copies each item's header and
 * check state and rebuilds its children recursively in the same order.
 */
namespace TreeViewBindCheckState
{
    using System.Collections.Generic;
    using System.Windows.Automation;
    using Telerik.Windows.Controls;

    public class TreeViewDataSource : List<RadTreeViewItem>
    {
        public TreeViewDataSource()
        {
            SourceCollection sourceCollection = new SourceCollection();
            foreach (SourceItem item in sourceCollection)
            {
                // Top-level order follows the source list.
                this.Add(this.LoadTreeViewItem(item));
            }
        }

        /// <summary>
        /// Depth-first: for example, Item 1 yields a node whose three child nodes are all built
        /// before it is returned.
        /// </summary>
        private RadTreeViewItem LoadTreeViewItem(SourceItem item)
        {
            RadTreeViewItem result = new RadTreeViewItem()
            {
                Header = item.Header,
                CheckState = item.CheckState
            };
            if (item.Items.Count > 0)
            {
                foreach (SourceItem child in item.Items)
                {
                    result.Items.Add(this.LoadTreeViewItem(child));
                }
            }
            return result;
        }
    }
}
