/*
 * Builds a fixed sample hierarchy of source items: five top-level entries, of which only the first
 * has children (three of them).
 */
namespace TreeViewBindCheckState
{
    using System.Collections.Generic;
    using System.Windows.Automation;

    public class SourceCollection : List<SourceItem>
    {
        public SourceCollection()
        {
            SourceItem rootItem = new SourceItem
            {
                Header = "Item 1",
                CheckState = ToggleState.Off
            };
            rootItem.Items.Add(new SourceItem() { Header = "Item 1.1", CheckState = ToggleState.Off });
            rootItem.Items.Add(new SourceItem() { Header = "Item 1.2", CheckState = ToggleState.Off });
            rootItem.Items.Add(new SourceItem() { Header = "Item 1.3", CheckState = ToggleState.Off });
            // The root is added after its children are attached, so the list runs Item 1 through
            // Item 5 in order.
            this.Add(rootItem);
            this.Add(new SourceItem() { Header = "Item 2", CheckState = ToggleState.Off });
            this.Add(new SourceItem() { Header = "Item 3", CheckState = ToggleState.Off });
            // Items 4 and 5 start checked; every other item, including the three children, starts
            // unchecked.
            this.Add(new SourceItem() { Header = "Item 4", CheckState = ToggleState.On });
            this.Add(new SourceItem() { Header = "Item 5", CheckState = ToggleState.On });
        }
    }
}
