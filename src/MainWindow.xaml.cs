using System;
using System.Windows;

namespace ui
{
    public partial class MainWindow : Window
    {
        /// <summary>
        /// The hidden start window; closed with this one so that the program ends.
        /// </summary>
        public Window1 BaseWindow;

        public MainWindow()
        {
            InitializeComponent();
        }

        // Opens the 3D model window
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            Window2 modelWindow = new Window2();
            modelWindow.mainWindow = this;
            // Owned, so that it closes with this window.
            modelWindow.Owner = this;
            modelWindow.Show();
        }

        private void Window_Closed(object sender, EventArgs e)
        {
            BaseWindow.Close();
        }
    }
}
