using System.Windows;

namespace SoldeVan.Views.Shared
{
    /// <summary>
    /// Asks for the address that the shutdown and error notices are mailed to. The caller reads
    /// mailSaved and email once the dialog closes.
    /// </summary>
    public partial class PopupWindowNotification : Window
    {
        public bool mailSaved;
        public string email;

        /// <param name="join">The address already typed on the settings screen; it fills the box.</param>
        public PopupWindowNotification(string join = "")
        {
            InitializeComponent();
            txtEmail.Text = join;
        }

        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            email = txtEmail.Text.Trim();
            mailSaved = true;
            Close();
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }
    }
}
