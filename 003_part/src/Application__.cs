/*
 * Starts a WPF application that opens Default.xaml as its first window.
 */
using System;
using System.Windows;
public class Application__ : Application {
    public void InitializeComponent() {
        StartupUri = new Uri("Default.xaml", UriKind.Relative);
    }
    /// <summary>
    /// WPF requires its UI thread to be single-threaded apartment.
    /// </summary>
    [STAThread]
    public static void Main() {
        Application__ app = new Application__();
        app.InitializeComponent();
        app.Run();
    }
}
