/*
 * First page of the bundle wizard, where the user builds the list of MSIX packages to bundle.
 * Packages picked in the file dialog go through the shared view model's AddPackage, and the item
 * it returns is also shown in the list view. Removal deletes the item from both collections. Next
 * opens WizardPage2 with the same view model, but only when the list has an entry. The result from
 * later pages is passed back up through this page's own Return, and Cancel returns Canceled.
 */
using System.Linq;
using System.Windows;
using System.Windows.Navigation;
using Microsoft.Win32;

namespace MSIXBundleWizard
{
    /// <summary>
    /// Interaction logic for WizardPage1.xaml
    /// </summary>
    public partial class WizardPage1 : System.Windows.Navigation.PageFunction<WizardResult>
    {
        /// <summary>
        /// The one view model shared by every page; handing it to WizardPage2 lets later pages see
        /// the packages added here.
        /// </summary>
        private MsixBundleViewModel _wizardData = null;
        public WizardPage1(MsixBundleViewModel wizardData)
        {
            InitializeComponent();

            _wizardData = wizardData;
            // Binding the page to the view model lets XAML bindings read and write the same data
            // the code uses.
            this.DataContext = wizardData;
        }

        private void nextButton_Click(object sender, RoutedEventArgs e)
        {
            /* Check for atleast one package */
            if (MsixPackageItemsView.Items.Count > 0)
            {
                WizardPage2 wizardPage = new WizardPage2(_wizardData);
                // Wiring the next page's Return to this page lets a Finished or Canceled result
                // from further along reach whoever started this page.
                wizardPage.Return += new ReturnEventHandler<WizardResult>(wizardPage_Return);

                // The null-conditional call means nothing happens when the page has no navigation
                // host.
                NavigationService?.Navigate(wizardPage);
            }
            else
            {
                MessageBox.Show("Please add atleast one package for bundling.");
            }
        }

        public void wizardPage_Return(object sender, ReturnEventArgs<WizardResult> e)
        {
            // Passes the later page's result on unchanged, so the wizard ends with that page's
            // answer.
            OnReturn(e);
        }

        private void cancelButton_Click(object sender, RoutedEventArgs e)
        {
            // Only an explicit Yes cancels; No keeps the page and its list as they are.
            if (MessageBoxResult.Yes == MessageBox.Show(MSIXBundleWizard.Properties.Resources.CANCEL_CONFIRM_MSG, MSIXBundleWizard.Properties.Resources.BUNDLE_APP_NAME, MessageBoxButton.YesNo))
            {
                /* Clear all ListView items */
                MsixPackageItemsView.Items.Clear();

                OnReturn(new ReturnEventArgs<WizardResult>(WizardResult.Canceled));
            }
        }

        private void helpButton_Click(object sender, RoutedEventArgs e)
        {
            Utils.LaunchHelp("/helplibrary/MSIXBundleUtility.htm");
        }

        /// <summary>
        /// Adds the chosen packages to the view model and to the list.
        /// </summary>
        private void addButton_Click(object sender, RoutedEventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Title = MSIXBundleWizard.Properties.Resources.SELECT_MSIX_PACKAGES;
            openFileDialog.Filter = "MSIX packages (*.msix)|*.msix";
            // Multiselect lets one dialog add several packages, and the filter shows only .msix
            // files.
            openFileDialog.Multiselect = true;

            if (openFileDialog.ShowDialog() == true)
            {
                // Each chosen path becomes one view-model item, and that same object goes into the
                // list view; removal depends on this, because it removes by object reference from
                // both collections.
                foreach (string sFilePath in openFileDialog.FileNames)
                    MsixPackageItemsView.Items.Add(_wizardData.AddPackage(sFilePath));
            }
        }

        private void removeButton_Click(object sender, RoutedEventArgs e)
        {
            // Nothing is asked or removed when no row is selected, because of the short-circuit
            // &&.
            if ((MsixPackageItemsView.SelectedItems.Count > 0) &&
                (MessageBoxResult.Yes == MessageBox.Show(MSIXBundleWizard.Properties.Resources.REMOVE_CONFIRM_MSG, MSIXBundleWizard.Properties.Resources.BUNDLE_APP_NAME, MessageBoxButton.YesNo)))
            {
                // The selection is copied with ToList first, since removing rows from Items
                // changes SelectedItems while it is being enumerated.
                foreach (MsixPackageItemViewModel item in MsixPackageItemsView.SelectedItems.Cast<MsixPackageItemViewModel>().ToList())
                {
                    _wizardData.MsixPackageItems.Remove(item);
                    MsixPackageItemsView.Items.Remove(item);
                }
            }
        }
    }
}
