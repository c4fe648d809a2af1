/*
 * Code-behind for the root page. When a tree item raises the checked event, each direct child item
 * that is not already on is set to on.
 */
namespace TreeViewBindCheckState
{
    using System.Windows.Controls;
    using Telerik.Windows;
    using Telerik.Windows.Controls;

    public partial class Page : UserControl
    {
        public Page()
        {
            InitializeComponent();
        }

        private void treeView_Checked(object sender, RadRoutedEventArgs e)
        {
            // Only tree items as the original source are handled; any other source is ignored.
            RadTreeViewItem parent = e.OriginalSource as RadTreeViewItem;
            if (parent != null)
            {
                foreach (RadTreeViewItem item in parent.Items)
                {
                    if (item.CheckState != System.Windows.Automation.ToggleState.On)
                    {
                        item.CheckState = System.Windows.Automation.ToggleState.On;
                    }
                }
            }
        }
    }
}
