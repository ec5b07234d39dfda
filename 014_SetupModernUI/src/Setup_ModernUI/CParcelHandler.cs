/*
 * Relays a parcel's error, files-in-use, progress and state callbacks to the installer UI held by
 * a CEventHandler. Initialize must run before any callback, because every callback reads
 * _pUIHandler. The error and files-in-use callbacks show a prompt through the main window view
 * model and return the user's choice through the out parameter. The progress and state callbacks
 * push text and positions into the handler's status and progress subjects, and report its
 * CancelInstall flag as the cancel answer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using SetupSuite;
using System.Windows;

namespace Setup_ModernUI
{
    class CParcelHandler
    {
        const long NO_ERROR = 0;

        // set in init
        CEventHandler _pUIHandler;
        Parcel _spParcel;

        public CParcelHandler() { }

        public void OnFileError(Parcel pParcel, string bstrMsg, int iErrorFlags, out int pAction)
        {
            string sMsg, sTitle;
            string sError = bstrMsg;

            // Get file/parcel (if present)
            sTitle = pParcel.Name;

            // Build error message
            sMsg = _pUIHandler.GetString("IDS_SUITE_PARCEL_ERROR", true);
            // The error text fills placeholder [2] and the localized parcel name fills [1]. For
            // example, a template "[1] failed: [2]" with parcel "Core" and error "Access denied"
            // gives "Core failed: Access denied".
            sMsg = sMsg.Replace("[2]", sError);
            sMsg = sMsg.Replace("[1]", _pUIHandler.GetString(sTitle, false));

            // Show dialog
            pAction = _pUIHandler.MainWndViewModel.DisplayError(sMsg, iErrorFlags);
        }

        public void OnFilesInUse(Parcel pParcel, object varArrayItems, bool vbUsingRestartManager, out int pAction)
        {
            // The direct cast throws InvalidCastException when varArrayItems is not enumerable.
            // Each item is reduced to its ToString text before the list reaches the view model.
            var p = from x in ((System.Collections.IEnumerable)varArrayItems).Cast<object>() select x.ToString();
            string[] array = p.ToArray();
            

            string str = varArrayItems.ToString();

            pAction = _pUIHandler.MainWndViewModel.OnFilesInUse(vbUsingRestartManager, array);
        }


        private long HRESULT_CODE(long hr)
        {
            return hr & 0xFFFF;
        }

        public void OnParcelProgress(string bstrMsg, int iCurrent, int iMax, EnumProgressFlags eFlags, out bool pbCancel)
        {
            // A message is forwarded only when its flag is set and the text is non-empty, so an
            // empty message leaves the previous status on screen.
            if ((eFlags & EnumProgressFlags.epfMessageValid) != 0 && (!string.IsNullOrEmpty(bstrMsg)))
                _pUIHandler._pevtISParcelStatus.Set(bstrMsg, null);

            if ((eFlags & EnumProgressFlags.epfProgressValid) != 0)
            {
                // Scales iCurrent out of iMax onto the progress subject's own range, so 50 of 200
                // on a 1000 range lands at 250. When iMax is zero or negative, position 0 is used
                // and iMax never reaches MulDiv.
                int index = iMax > 0 ? CEventHandler.MulDiv(iCurrent, _pUIHandler._pevtISParcelProgress.GetMax(), iMax) : 0;
                _pUIHandler._pevtISParcelProgress.SetPosition(index, null);
            }
            pbCancel = _pUIHandler.CancelInstall; // - if not supported we'll just ignore
        }

        public void OnParcelEvent(EnumParcelProgressState eState, Parcel pParcel, out bool pbCancel)
        {
            // The parcel's step ("installing ...", "complete") becomes the install caption.
            _pUIHandler._pevtISInstallStatus.Set(ConstructInstallStatusMessage(eState, pParcel), null);
            pbCancel = _pUIHandler.CancelInstall;
        }

        public void Initialize(CEventHandler pHandler, Parcel pParcel)
        {
            _pUIHandler = pHandler;
            _spParcel = pParcel;
        }

        /// <summary>
        /// Maps the state to a resource id; a state with no case leaves the id empty. The id is
        /// then formatted with the localized name of the parcel stored by Initialize.
        /// </summary>
        private string ConstructInstallStatusMessage(EnumParcelProgressState state, SetupSuite.IParcel parcel)
        {
            string strMessage = "";

            switch (state)
            {
                case EnumParcelProgressState.eppsModify:
                    strMessage = "IDS_SUITE_MODIFYING_PARCEL";
                    break;
                case EnumParcelProgressState.eppsRepair:
                    strMessage = "IDS_SUITE_REPAIRING_PARCEL";
                    break;
                case EnumParcelProgressState.eppsRemove:
                    strMessage = "IDS_SUITE_REMOVING_PARCEL";
                    break;
                case EnumParcelProgressState.eppsInstalling:
                    strMessage = "IDS_SUITE_INSTALLING_PARCEL";
                    break;
                case EnumParcelProgressState.eppsComplete:
                    strMessage = "IDS_SUITE_PARCEL_OPERATION_COMPLETE";
                    break;
            }

            return Localization.GetLocalization().FormatString(strMessage,
                Localization.GetLocalization().GetString(_spParcel.Name), "",
                ""); 
        }
    }
}
