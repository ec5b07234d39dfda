using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace MSIXBundleWizard
{
    /// <summary>
    /// Holds the writard result for returning from wizard processing
    /// </summary>
    public class WizardReturnEventArgs
    {
        /// <summary>
        /// Result records how the wizard ended; Data carries any object the caller attaches, which
        /// may be null.
        /// </summary>
        public WizardReturnEventArgs(WizardResult result, object data)
        {
            this.Result = result;
            this.Data = data;
        }

        /// <summary>
        /// Getter-only, so both values are fixed once constructed.
        /// </summary>
        public WizardResult Result
        {
            get;
        }

        public object Data
        {
            get;
        }
    }
    /// <summary>
    /// Represents the result of wizard processing
    /// </summary>
    public enum WizardResult
    {
        Finished,
        Canceled
    }

    /// <summary>
    /// Represents a delegate to handle the result of wizard processing
    /// </summary>
    public delegate void WizardReturnEventHandler(object sender, WizardReturnEventArgs e);
}
