using System.Windows.Controls;

namespace ui
{
    /// <summary>
    /// The 3D attitude model; turned through rotateX, rotateY and rotateZ.
    /// </summary>
    public partial class UserControl1 : UserControl
    {
        public UserControl1()
        {
            InitializeComponent();
        }
    }
}
