using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;

namespace MSIXBundleWizard
{
    /// <summary>
    /// Data shared by all wizard pages: the packages to bundle, the output file and the signing
    /// information.
    /// </summary>
    public class MsixBundleViewModel : INotifyPropertyChanged
    {
        private string _outputLocation = string.Empty;
        private string _signInfo = string.Empty;
        private string _certPassword = string.Empty;
        private string _signURL = string.Empty;
        private bool _noBuildProgress = true;

        public event PropertyChangedEventHandler PropertyChanged;

        public ObservableCollection<MsixPackageItemViewModel> MsixPackageItems { get; } = new ObservableCollection<MsixPackageItemViewModel>();

        /// <summary>
        /// The bundle file to write, or only its folder: page 3 then names the file after the
        /// first package.
        /// </summary>
        public string OutputLocation
        {
            get { return _outputLocation; }
            set { _outputLocation = value; OnPropertyChanged(nameof(OutputLocation)); }
        }

        /// <summary>
        /// The certificate file to sign with; no signing when empty.
        /// </summary>
        public string SignInfo
        {
            get { return _signInfo; }
            set { _signInfo = value; OnPropertyChanged(nameof(SignInfo)); }
        }

        public string CertPassword
        {
            get { return _certPassword; }
            set { _certPassword = value; OnPropertyChanged(nameof(CertPassword)); }
        }

        /// <summary>
        /// The time stamp server address used when signing.
        /// </summary>
        public string SignURL
        {
            get { return _signURL; }
            set { _signURL = value; OnPropertyChanged(nameof(SignURL)); }
        }

        /// <summary>
        /// False while page 3 builds; Back and Finish are bound to it.
        /// </summary>
        public bool NoBuildProgress
        {
            get { return _noBuildProgress; }
            set { _noBuildProgress = value; OnPropertyChanged(nameof(NoBuildProgress)); }
        }

        /// <summary>
        /// Adds a package to the list and returns its item. The first package's folder becomes the
        /// output location while none is set.
        /// </summary>
        public MsixPackageItemViewModel AddPackage(string filePath)
        {
            MsixPackageItemViewModel packageItem = new MsixPackageItemViewModel(filePath);
            MsixPackageItems.Add(packageItem);

            if (string.IsNullOrEmpty(OutputLocation))
                OutputLocation = Path.GetDirectoryName(filePath);

            return packageItem;
        }

        private void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
