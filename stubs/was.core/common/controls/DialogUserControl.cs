// Replaces a library of the maker that cannot be had: the base of the program's in-window dialogs.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;

namespace was.core.common.controls
{
    /// <summary>An overlay that stays collapsed until it is shown as a modal dialog.</summary>
    public class DialogUserControl : UserControl
    {
        private Panel parent;

        private DispatcherFrame frame;

        public DialogUserControl()
        {
            this.Visibility = Visibility.Collapsed;
            this.Background = SystemColors.WindowBrush;
        }

        /// <summary>Gets or sets the answer that <see cref="ShowDialog"/> returns.</summary>
        public bool Result { get; protected set; }

        /// <summary>Sets the panel that is disabled while the dialog shows.</summary>
        /// <param name="parent">The panel.</param>
        public void SetParent(Panel parent)
        {
            this.parent = parent;
        }

        /// <summary>Shows the dialog and waits until it is hidden.</summary>
        /// <returns>The dialog's <see cref="Result"/>.</returns>
        public bool ShowDialog()
        {
            this.Visibility = Visibility.Visible;
            if (this.parent != null)
            {
                this.parent.IsEnabled = false;
            }

            this.frame = new DispatcherFrame();
            Dispatcher.PushFrame(this.frame);
            return this.Result;
        }

        /// <summary>Hides the dialog and ends the wait of <see cref="ShowDialog"/>.</summary>
        public void HideDialog()
        {
            this.Visibility = Visibility.Collapsed;
            if (this.parent != null)
            {
                this.parent.IsEnabled = true;
            }

            if (this.frame != null)
            {
                this.frame.Continue = false;
                this.frame = null;
            }
        }
    }
}
