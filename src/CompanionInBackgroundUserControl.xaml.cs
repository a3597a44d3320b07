/*
 * A dialog whose Continue button dismisses it, storing the do-not-show-again checkbox state as the
 * dialog Result before hiding it.
 */
using System.Windows;
using System.Windows.Controls;
 
using was.core.common.controls;
 
namespace was.droidcopy
{
    public partial class CompanionInBackgroundUserControl 
        : DialogUserControl
    {
        public bool DoNotShowAgain
        {
            // A null (indeterminate) checkbox state counts as unchecked.
            get { return cbDoNotShowAgain.IsChecked == true; }
            set { cbDoNotShowAgain.IsChecked = value; }
        }

        public CompanionInBackgroundUserControl()
        {
            InitializeComponent();
        }

        public void Dismiss()
        {
            Result = cbDoNotShowAgain.IsChecked == true;
            HideDialog();
        }

        private void buttonContinue_Click(object sender, RoutedEventArgs e) { Dismiss(); }
    }
}
