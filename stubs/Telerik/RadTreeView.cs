// Stand-in for Telerik UI for WPF: only the members this program uses.
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Markup;
using Telerik.Windows;

[assembly: XmlnsDefinition("http://schemas.telerik.com/2008/xaml/presentation", "Telerik.Windows.Controls")]

namespace Telerik.Windows
{
    public class RadRoutedEventArgs : RoutedEventArgs
    {
    }
}

namespace Telerik.Windows.Controls
{
    public class RadTreeViewCheckEventArgs : RadRoutedEventArgs
    {
        public bool IsUserInitiated { get; set; }
    }

    public class RadTreeView : TreeView
    {
        public static readonly RoutedEvent CheckedEvent = EventManager.RegisterRoutedEvent(
            "Checked", RoutingStrategy.Bubble, typeof(EventHandler<RadRoutedEventArgs>), typeof(RadTreeView));

        public event EventHandler<RadRoutedEventArgs> Checked
        {
            add { this.AddHandler(CheckedEvent, value); }
            remove { this.RemoveHandler(CheckedEvent, value); }
        }

        public bool IsOptionElementsEnabled
        {
            get { return this.Resources.Contains(typeof(RadTreeViewItem)); }
            set
            {
                this.Resources.Remove(typeof(RadTreeViewItem));
                if (value)
                {
                    var box = new FrameworkElementFactory(typeof(CheckBox));
                    box.SetBinding(ContentControl.ContentProperty, new Binding());
                    this.Resources.Add(typeof(RadTreeViewItem), new Style(typeof(RadTreeViewItem))
                    {
                        Setters = { new Setter(HeaderedItemsControl.HeaderTemplateProperty, new DataTemplate { VisualTree = box }) }
                    });
                }
            }
        }

        public void ExpandAll()
        {
            Expand(this.Items);
        }

        private static void Expand(ItemCollection items)
        {
            // Each entry in Items is cast to TreeViewItem, so this expands only items added as
            // containers, and an item supplied as plain data through ItemsSource gives an
            // InvalidCastException; Telerik's ExpandAll also expands data-bound items.
            foreach (TreeViewItem item in items)
            {
                item.IsExpanded = true;
                Expand(item.Items);
            }
        }
    }

    public class RadTreeViewItem : TreeViewItem
    {
        public RadTreeViewItem()
        {
            this.AddHandler(ToggleButton.CheckedEvent, new RoutedEventHandler(this.OnBoxChecked));
        }

        private void OnBoxChecked(object sender, RoutedEventArgs e)
        {
            if (e.OriginalSource is CheckBox)
            {
                e.Handled = true;
                // In this stand-in only the user's click or key checks a box.
                this.RaiseEvent(new RadTreeViewCheckEventArgs { RoutedEvent = RadTreeView.CheckedEvent, IsUserInitiated = true });
            }
        }
    }
}
