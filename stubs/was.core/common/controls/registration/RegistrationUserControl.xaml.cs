// Replaces a library of the maker that cannot be had: the activation form. It asks the licence
// stand-in, which refuses every activation.
using System;
using System.Windows;
using System.Windows.Controls;

namespace was.core.common.controls.registration
{
    /// <summary>Takes an e-mail address and a licence code and asks for activation.</summary>
    public partial class RegistrationUserControl : UserControl
    {
        /// <param name="applicationName">The name of the program to activate.</param>
        public RegistrationUserControl(string applicationName)
        {
            this.InitializeComponent();
            this.textTitle.Text = "Activate " + applicationName;
        }

        public event EventHandler OnCloseRegistration;

        /// <summary>Clears the form for a new try.</summary>
        public void UserActivate()
        {
            this.textEmail.Text = string.Empty;
            this.textLicenceCode.Text = string.Empty;
            this.textMessage.Text = string.Empty;
        }

        private void ButtonActivate_Click(object sender, RoutedEventArgs e)
        {
            if (string.IsNullOrWhiteSpace(this.textEmail.Text) || string.IsNullOrWhiteSpace(this.textLicenceCode.Text))
            {
                this.textMessage.Text = "Enter the e-mail address and the licence code.";
                return;
            }

            this.textMessage.Text = dna.dna.Activate(this.textEmail.Text.Trim(), this.textLicenceCode.Text.Trim())
                ? "Activated."
                : "The activation was refused.";
        }

        private void ButtonClose_Click(object sender, RoutedEventArgs e)
        {
            this.OnCloseRegistration?.Invoke(this, EventArgs.Empty);
        }
    }
}
