using System.IO;

namespace MSIXBundleWizard
{
    /// <summary>
    /// One .msix package chosen on page 1. Page 3 fills in the identity it reads from the package.
    /// </summary>
    public class MsixPackageItemViewModel
    {
        /// <summary>
        /// FileName is the last part of the path, as shown in the package list.
        /// </summary>
        public MsixPackageItemViewModel(string filePath)
        {
            this.FilePath = filePath;
            this.FileName = Path.GetFileName(filePath);
        }

        public string FileName { get; set; }

        public string FilePath { get; set; }

        public string PackageIdentity { get; set; }

        public string PackageVersion { get; set; }

        public string PackagePublisherName { get; set; }

        public string PackageArchitecture { get; set; }
    }
}
