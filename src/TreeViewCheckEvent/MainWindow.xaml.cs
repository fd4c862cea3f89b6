using System.Windows;
using Telerik.Windows;
using Telerik.Windows.Controls;

namespace TreeViewCheckEvent
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();
            // This must follow InitializeComponent, which creates radTreeView.
            this.radTreeView.ExpandAll();
        }

        private void radTreeView_Checked(object sender, RadRoutedEventArgs e)
        {
            // show the current item
            RadTreeViewItem item = e.OriginalSource as RadTreeViewItem;
            MessageBox.Show("Current check: " + item.Header.ToString());

            // check if it's indeed a user iniciated event
            bool isUserInitiated =
                     (e as RadTreeViewCheckEventArgs).IsUserInitiated;

            // The handler runs for every check, but this second message appears only when the
            // event args report the check as user-initiated.
            if (isUserInitiated)
            {
                MessageBox.Show(item.Header.ToString() + " last cheked!");
            }
        }        
    }
}
