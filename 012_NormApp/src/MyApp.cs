/*
 * Entry point that creates the WPF application, sets Window1.xaml as its startup window, then runs
 * the dispatcher loop.
 */
using System;
using System.Windows;

#pragma warning disable 1591

namespace NormApp
{
    /// <summary>
    /// MyApp
    /// </summary>
    public class MyApp : System.Windows.Application
    {
        /// <summary>
        /// InitializeComponent
        /// </summary>
        public void InitializeComponent()
        {
            this.StartupUri = new System.Uri("Window1.xaml", System.UriKind.Relative);
        }


        /// <summary>
        /// Application Entry Point.
        /// </summary>
        [System.STAThreadAttribute()]
        public static void Main()
        {
            MyApp app = new MyApp();
            // Sets StartupUri before Run, which opens the startup window.
            app.InitializeComponent();
            app.Run();
        }
    }
}
