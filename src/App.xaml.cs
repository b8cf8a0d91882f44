using System.Windows;

namespace ui
{
    public partial class App : Application
    {
    }

}
