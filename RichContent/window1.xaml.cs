/*
 * Builds the main window by loading its compiled layout in the constructor, and exposes the
 * running application as MyApp.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using RichContent.Properties;

namespace RichContent {
    /// <summary>
    /// Interaction logic for Window1.xaml
    /// </summary>
    public partial class Window1 : Window {
        public Window1() {
            InitializeComponent();
        }

    	public MyApp MyApplication {
    		get { return (MyApp) Application.Current; }
    	}
    }
}
