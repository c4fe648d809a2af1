/*
 * Plain data node holding a header, a check state and child items.
 */
namespace TreeViewBindCheckState
{
    using System.Collections.Generic;
    using System.Windows.Automation;

    public class SourceItem
    {
        public List<SourceItem> Items;
        public ToggleState CheckState;
        public string Header;

        public SourceItem()
        {
            // Starting with an empty list lets callers read Items.Count without a null check.
            this.Items = new List<SourceItem>();
        }
    }
}
