using System.Windows;
 
using was.core.common.controls;
 
namespace was.droidcopy
{
    /// <summary>Tells the user that the connection to the device dropped.</summary>
    public partial class DeviceConnectionLostUserControl 
        : DialogUserControl
    {
        public DeviceConnectionLostUserControl()
        {
            InitializeComponent();
        }

        private void buttonContinue_Click(object sender, RoutedEventArgs e) { HideDialog(); }
    }
}
