/*
 * Code-behind for the main window: the constructor loads its markup, and menuExit_Clicked closes
 * the window.
 */
using System.Windows;

#pragma warning disable 1591

namespace NormApp
{
    /// <summary>
    /// Interaction logic for Window1.xaml
    /// </summary>

    public partial class Window1 : System.Windows.Window
    {
        public Window1()
        {
            // Builds the elements declared in Window1.xaml.
            InitializeComponent();
        }

        public void menuExit_Clicked(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
    }
}
