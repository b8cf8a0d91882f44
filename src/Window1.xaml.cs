/*
 * Shows this window for two seconds, then opens a MainWindow on the first timer tick, hands it
 * this window through BaseWindow, hides this one and stops the timer so the hand-off runs once.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;


namespace ui
{
    public partial class Window1 : Window
    {
        DispatcherTimer dTimer;
        MainWindow DrawLineWindow = null;
        public Window1()
        {
            InitializeComponent();

            dTimer = new DispatcherTimer();
            dTimer.Tick += new EventHandler(dTimer_Tick);
            // Arguments are days, hours, minutes, seconds and milliseconds, so the tick fires two
            // seconds after start.
            dTimer.Interval = new TimeSpan(0, 0, 0, 2, 0);
            dTimer.Start();
        }

        private void Window_MouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            // Pressing the left button anywhere on the window lets the user drag it around.
            this.DragMove();
        }
        private void dTimer_Tick(object sender, EventArgs e)
        {
            if (DrawLineWindow == null)
            {
                DrawLineWindow = new MainWindow();
            }
            DrawLineWindow.BaseWindow = this;
            DrawLineWindow.Show();
            this.Visibility = Visibility.Hidden;
            dTimer.Stop();
        }
    }
}
