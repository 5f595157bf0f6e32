namespace Norletra
{
    /// <summary>
    /// The WPF surface hosted in the capture window's ElementHost; the camera preview renders into
    /// its window handle.
    /// </summary>
    public class MainWindow : System.Windows.Controls.UserControl
    {
    }
}
