/*
 * Starts the WPF application: Main creates the App, points its startup window at MainWindow.xaml,
 * then runs it.
 */
namespace Xam_Graph {
    using System;
    using System.Diagnostics;
    using System.Windows;
    
    
    /// <summary>
    /// App
    /// </summary>
    public class App : System.Windows.Application {
        /// <summary>
        /// InitializeComponent
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void InitializeComponent() {
            this.StartupUri = new System.Uri("MainWindow.xaml", System.UriKind.Relative);
        }
        
        /// <summary>
        /// Application Entry Point.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.STAThreadAttribute()]
        public static void Main() {
            Xam_Graph.App app = new Xam_Graph.App();
            // StartupUri must be set before Run, because Run opens the startup window.
            app.InitializeComponent();
            // Run blocks until the application shuts down.
            app.Run();
        }
    }
}
