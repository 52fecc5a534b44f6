/*
 * Loads Window1's compiled layout from the window1.baml resource, and takes the named elements the
 * loader passes back through Connect into the rotation, path and ellipse fields.
 */
namespace RichContent {
	/// <summary>
	/// Window1
	/// </summary>
    public partial class Window1 : System.Windows.Window, System.Windows.Markup.IComponentConnector {
        internal System.Windows.Media.Media3D.AxisAngleRotation3D MyRotation3D;
        internal System.Windows.Shapes.Path MyPath;
        internal System.Windows.Media.EllipseGeometry MyEllipseGeometry;
        /// <summary>
        /// Set before the layout loads, so any later InitializeComponent call returns without
        /// loading it again.
        /// </summary>
        private bool _contentLoaded;

        /// <summary>
        /// Loads the compiled layout of this window
        /// </summary>
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            System.Uri resourceLocator = new System.Uri("window1.baml", System.UriKind.RelativeOrAbsolute);
            System.Windows.Application.LoadComponent(this, resourceLocator);
        }

        /// <summary>
        /// The loader calls this once for each connection id. Ids 1 to 3 each fill one field, and a
        /// target of another type makes the cast throw.
        /// </summary>
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
            switch (connectionId) {
                case 1:
                    MyRotation3D = (System.Windows.Media.Media3D.AxisAngleRotation3D)target;
                    break;
                case 2:
                    MyPath = (System.Windows.Shapes.Path)target;
                    break;
                case 3:
                    MyEllipseGeometry = (System.Windows.Media.EllipseGeometry)target;
                    break;
                // Any other id only sets the loaded flag.
                default:
                    _contentLoaded = true;
                    break;
            }
        }
    }
}
