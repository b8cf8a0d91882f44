/*
 * Shows a 3D model whose rotation follows three values on the main window, re-read every 50 ms by
 * a timer that stops when this window closes. Each value is offset by 1520 and divided by 10 to
 * give an angle.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Effects;
using System.Windows.Media.Media3D;
using System.Windows.Threading;

namespace ui
{
    // <summary>
    // 3D模型 窗体
    // </summary>
    public partial class Window2 : Window
    {
        /// <summary>
        /// The creator must set this before the window loads, because both the load handler and the
        /// timer handler read from it.
        /// </summary>
        public MainWindow mainWindow;     // 主窗体

        public Window2()
        {
            InitializeComponent();
            
            FModel.L_Angle_P.Visibility = Visibility.Hidden;
            FModel.L_Angle_R.Visibility = Visibility.Hidden;
            FModel.L_Angle_Y.Visibility = Visibility.Hidden;

            // 定时更新姿态 3D 模型
            System.Windows.Threading.DispatcherTimer dTimer = new System.Windows.Threading.DispatcherTimer();
            dTimer.Tick += new EventHandler(dTimer_Tick);
            // 间隔50ms
            dTimer.Interval = new TimeSpan(0, 0, 0, 0, 50);      
            dTimer.Start();
            // 窗体关闭时停止定时器
            this.Closed += delegate { dTimer.Stop(); };
        }
        // 定时更新姿态 3D 模型
        private void dTimer_Tick(object sender, EventArgs e)
        {
            // For example, a value of 1620 gives -(1620 - 1520) / 10 = -10 degrees; 1520 leaves
            // the model level.
            FModel.rotateY.Angle = - (this.mainWindow.RC_A.Value - 1520) / 10;
            FModel.rotateX.Angle = - (this.mainWindow.RC_E.Value - 1520) / 10;
            FModel.rotateZ.Angle = - (this.mainWindow.RC_R.Value - 1520) / 10;
      
        }

        // Window 加载
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // Only the X rotation is set at load; Y and Z wait for the first tick.
            FModel.rotateX.Angle = - (this.mainWindow.RC_E.Value - 1520) / 10;
        }
 
    }
}
