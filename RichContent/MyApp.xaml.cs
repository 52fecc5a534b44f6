using System;
using System.Windows;
using RichContent.Properties;

namespace RichContent {
  /// <summary>
  /// Interaction logic for MyApp.xaml
  /// </summary>
  public class MyApp : System.Windows.Application {
  private void AppStartup(object sender, StartupEventArgs args) {
    // Create the main App window and show it
    Window1 window = new Window1();
    // The window is not assigned as MainWindow here; the application still treats the first window
    // it creates as its main window.
    window.Show();
  }
  
  /// <summary>
  /// Set up the automatic event handlers
  /// </summary>
  public void InitializeComponent() {
    this.Startup += new StartupEventHandler(AppStartup);
  }

  /// <summary>
  /// Permits the application to be launched by double-clicking the executable output
  /// </summary>
  [STAThread()]
  public static void Main() {
    // WPF needs a single-threaded apartment, so it is set before any WPF object is created.
    System.Threading.Thread.CurrentThread.SetApartmentState(System.Threading.ApartmentState.STA);
    MyApp app = new MyApp();
    // The Startup handler must be attached before Run, because Run raises Startup.
    app.InitializeComponent();
    app.Run();
  }
}
}
