using System.Windows;

namespace TreeViewCheckEvent
{
    public partial class App : Application
    {
    }
}
