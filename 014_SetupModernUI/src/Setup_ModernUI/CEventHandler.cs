using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Reflection;
using System.Runtime.InteropServices;
using SetupSuite;

namespace Setup_ModernUI
{
    /// <summary>
    /// The one link between the setup engine and the UI. It reads and writes the engine's
    /// properties, strings, log and install mode, receives the engine's events and turns them into
    /// notifications of its subjects and calls of the MainViewModel.
    /// Members that touch the MainViewModel are kept apart, so the rest runs without WPF.
    /// </summary>
    public class CEventHandler
    {
        const int MB_YESNO = 0x4;
        const int MB_ICONQUESTION = 0x20;
        const int IDYES = 6;

        private static CEventHandler _eventHandler;

        private IBootstrap _spBootstrap;
        private MainViewModel _mainViewModel;
        private CEventSystem _eventSystem;
        private BootstrapState _bootstrapState;
        private EnumBootstrapState _eBootstrapState = EnumBootstrapState.ebsInvalid;
        private bool _bCancelInstall;
        private bool _bSplashShown;

        /// <summary>
        /// Every handler added to the engine or to a parcel, removed again on shutdown.
        /// </summary>
        private List<Tuple<object, EventInfo, Delegate>> _engineHandlers = new List<Tuple<object, EventInfo, Delegate>>();

        public BootstrapProperty _pevtISParcelStatus;
        public BootstrapProperty _pevtISInstallStatus;
        public ProgressProperty _pevtISParcelProgress;
        public ProgressProperty _pevtISInstallProgress;

        static CEventHandler()
        {
            _eventHandler = new CEventHandler();
        }

        private CEventHandler()
        {
            RegisterSubjects();
        }

        public static CEventHandler EventHandler()
        {
            return _eventHandler;
        }

        /// <summary>
        /// A fresh event system with the typed subjects registered first: the bootstrap state must
        /// be a BootstrapState, because MainViewModel.OnStateChange casts what notifies it.
        /// </summary>
        private void RegisterSubjects()
        {
            _eventSystem = new CEventSystem();
            _bootstrapState = new BootstrapState();
            _eventSystem.Attach(_bootstrapState);
            _eventSystem.Attach(new InstallMode());
            _pevtISParcelStatus = new BootstrapProperty("ISParcelStatus");
            _eventSystem.Attach(_pevtISParcelStatus);
            _pevtISInstallStatus = new BootstrapProperty("ISInstallStatus");
            _eventSystem.Attach(_pevtISInstallStatus);
            _pevtISParcelProgress = new ProgressProperty("ISParcelProgress");
            _eventSystem.Attach(_pevtISParcelProgress);
            _pevtISInstallProgress = new ProgressProperty("ISInstallProgress");
            _eventSystem.Attach(_pevtISInstallProgress);
        }

        /// <summary>
        /// Called once the engine loaded the UI: connects to the engine's events, then initializes
        /// the view model (layout, languages) and shows the splash screen. A null view model leaves
        /// the UI out.
        /// </summary>
        public void Initialize(IBootstrap pInterface, MainViewModel viewModel)
        {
            _spBootstrap = pInterface;
            _mainViewModel = viewModel;
            _eBootstrapState = EnumBootstrapState.ebsInitializing;
            _bCancelInstall = false;
            _bSplashShown = false;
            RegisterSubjects();

            AddHandler(pInterface, typeof(_IBootstrapEvents_Event), "OnBootstrapEvent", new _IBootstrapEvents_OnBootstrapEventEventHandler(OnBootstrapEvent));
            AddHandler(pInterface, typeof(_IBootstrapEvents_Event), "OnInstallingParcel", new _IBootstrapEvents_OnInstallingParcelEventHandler(OnInstallingParcel));
            AddHandler(pInterface, typeof(_IBootstrapEvents_Event), "OnNonFatalError", new _IBootstrapEvents_OnNonFatalErrorEventHandler(OnNonFatalError));
            AddHandler(pInterface, typeof(_IBootstrapEvents_Event), "OnQueryReboot", new _IBootstrapEvents_OnQueryRebootEventHandler(OnQueryReboot));
            AddHandler(pInterface, typeof(_IBootstrapEvents_Event), "OnStagingProgress", new _IBootstrapEvents_OnStagingProgressEventHandler(OnStagingProgress));
            AddHandler(pInterface, typeof(_IBootstrapEvents_Event), "OnUpgradingParcels", new _IBootstrapEvents_OnUpgradingParcelsEventHandler(OnUpgradingParcels));
            AddHandler(pInterface, typeof(_IBootstrapEvents_Event), "OnActionEventInfo", new _IBootstrapEvents_OnActionEventInfoEventHandler(OnActionEventInfo));

            if (_mainViewModel != null)
                InitializeViewModel();
        }

        private void InitializeViewModel()
        {
            _mainViewModel.Initialize();
            if (!_mainViewModel.IsDialogEditorMode)
            {
                _mainViewModel.OnShowHideSplashScreen(true);
                _bSplashShown = true;
            }
        }

        public void Uninitialize()
        {
            // The view model detaches its handlers and then calls OnUIShutdown itself.
            if (_mainViewModel != null)
                _mainViewModel.Uninitialize();
            else
                OnUIShutdown();
        }

        /// <summary>
        /// Disconnects from the engine and its parcels, closes the main window and drops all
        /// subjects.
        /// </summary>
        public void OnUIShutdown()
        {
            foreach (Tuple<object, EventInfo, Delegate> handler in _engineHandlers)
                handler.Item2.RemoveEventHandler(handler.Item1, handler.Item3);
            _engineHandlers.Clear();

            if (_mainViewModel != null)
                _mainViewModel.Close();

            _eventSystem.DetachAll();
            _mainViewModel = null;
            _spBootstrap = null;
        }

        /// <summary>
        /// ComAwareEventInfo connects to the connection point of a COM object; a managed source
        /// takes the handler through its own event.
        /// </summary>
        private void AddHandler(object source, Type eventInterface, string sEvent, Delegate handler)
        {
            EventInfo eventInfo = Marshal.IsComObject(source) ? new ComAwareEventInfo(eventInterface, sEvent) : eventInterface.GetEvent(sEvent);
            eventInfo.AddEventHandler(source, handler);
            _engineHandlers.Add(Tuple.Create(source, eventInfo, handler));
        }

        public MainViewModel MainWndViewModel
        {
            get { return _mainViewModel; }
        }

        /// <summary>
        /// Set when the user cancels; the engine reads it back from every event's cancel flag.
        /// </summary>
        public bool CancelInstall
        {
            get { return _bCancelInstall; }
            set { _bCancelInstall = value; }
        }

        #region Engine calls

        /// <summary>
        /// False, with an empty value, when no engine is attached or it has no such property.
        /// </summary>
        public bool GetProperty(string sName, out string sValue)
        {
            sValue = _spBootstrap != null ? _spBootstrap[sName] : null;
            if (sValue == null)
            {
                sValue = "";
                return false;
            }
            return true;
        }

        public bool PutProperty(string sName, string sValue)
        {
            if (_spBootstrap == null)
                return false;
            _spBootstrap[sName] = sValue;
            _eventSystem.NotifySubject(sName);
            return true;
        }

        /// <summary>
        /// A string of the engine's string table. A template (bTemplate) comes raw, so its [1]..[3]
        /// survive for the caller to fill; any other string has its embedded properties
        /// substituted. An id the engine does not resolve is returned as it is.
        /// </summary>
        public string GetString(string sId, bool bTemplate)
        {
            if (_spBootstrap == null || string.IsNullOrEmpty(sId))
                return sId;
            string sValue = bTemplate ? _spBootstrap.ResolveString(sId)
                                      : _spBootstrap.ResolveStringAndPerformSubstitutionForEmbeddedProperties(sId);
            return string.IsNullOrEmpty(sValue) ? sId : sValue;
        }

        public string SubstitutePropertyValues(string sValue)
        {
            return _spBootstrap != null ? _spBootstrap.SubstitutePropertyValues(sValue) : sValue;
        }

        /// <summary>
        /// Writes "prefix: message" to the engine's log; false when no engine is attached.
        /// </summary>
        public bool LogInfo(string sMessage, string sPrefix)
        {
            if (_spBootstrap == null)
                return false;
            _spBootstrap.LogInfo(sPrefix + ": " + sMessage);
            return true;
        }

        public EnumInstallMode GetInstallMode()
        {
            return _spBootstrap != null ? _spBootstrap.InstallMode : EnumInstallMode.eimInvalid;
        }

        public bool PutInstallMode(EnumInstallMode eMode)
        {
            if (_spBootstrap == null)
                return false;
            _spBootstrap.InstallMode = eMode;
            return true;
        }

        /// <summary>
        /// The state of the engine's last OnBootstrapEvent.
        /// </summary>
        public EnumBootstrapState GetBootstrapState()
        {
            return _eBootstrapState;
        }

        /// <summary>
        /// The engine's exit status is an HRESULT: negative means failed.
        /// </summary>
        public bool WasInstallSuccessful()
        {
            return _spBootstrap != null && _spBootstrap.ExitStatus >= 0;
        }

        public Subject Attach(string sName, EventHandler o, Subject protoType = null)
        {
            return _eventSystem.Attach(sName, o, protoType);
        }

        public void Detach(string sName, EventHandler o)
        {
            _eventSystem.Detach(sName, o);
        }

        /// <summary>
        /// nNumber * nNumerator / nDenominator in 64 bits, rounded half away from zero; -1 for a
        /// zero denominator (as Win32 MulDiv).
        /// </summary>
        public static int MulDiv(int nNumber, int nNumerator, int nDenominator)
        {
            if (nDenominator == 0)
                return -1;
            return (int)Math.Round((double)((long)nNumber * nNumerator) / nDenominator, MidpointRounding.AwayFromZero);
        }

        #endregion

        #region Engine events

        /// <summary>
        /// Records the state, notifies the IsBootstrapState subject, then runs the UI step the
        /// state asks for; the engine calls from its own thread, which the UI steps block until the
        /// user answers.
        /// </summary>
        public void OnBootstrapEvent(EnumBootstrapState eState, out bool pbCancel)
        {
            _eBootstrapState = eState;
            _bootstrapState.Notify(null);
            if (_mainViewModel != null)
                DriveUI(eState);
            pbCancel = _bCancelInstall;
        }

        private void DriveUI(EnumBootstrapState eState)
        {
            switch (eState)
            {
                case EnumBootstrapState.ebsUISelection:
                    CloseSplashScreen();
                    _mainViewModel.DoUISelection();
                    break;
                case EnumBootstrapState.ebsShowDownloadUpdateUI:
                    // The download dialog closes the splash screen itself.
                    _bSplashShown = false;
                    _mainViewModel.DoDownloadUI(true);
                    break;
                case EnumBootstrapState.ebsDownloadUpdateSuccess:
                case EnumBootstrapState.ebsDownloadUpdateFailure:
                    _mainViewModel.DoDownloadUI(false);
                    break;
                case EnumBootstrapState.ebsComplete:
                    _mainViewModel.DoUIComplete();
                    break;
                case EnumBootstrapState.ebsCanceled:
                    _mainViewModel.DoUICancel();
                    break;
                case EnumBootstrapState.ebsResuming:
                    // Resuming closes the splash screen itself.
                    _bSplashShown = false;
                    _mainViewModel.DoUIResume();
                    break;
                case EnumBootstrapState.ebsDlgEditorInit:
                    _mainViewModel.CreateWizard();
                    break;
            }
        }

        private void CloseSplashScreen()
        {
            if (_bSplashShown)
            {
                _bSplashShown = false;
                _mainViewModel.OnShowHideSplashScreen(false);
            }
        }

        /// <summary>
        /// A parcel is about to be installed: its events go to a CParcelHandler of its own.
        /// </summary>
        public void OnInstallingParcel(Parcel pParcel, out bool pbCancel)
        {
            CParcelHandler parcelHandler = new CParcelHandler();
            parcelHandler.Initialize(this, pParcel);
            AddHandler(pParcel, typeof(_IParcelEvents_Event), "OnParcelEvent", new _IParcelEvents_OnParcelEventEventHandler(parcelHandler.OnParcelEvent));
            AddHandler(pParcel, typeof(_IParcelEvents_Event), "OnParcelProgress", new _IParcelEvents_OnParcelProgressEventHandler(parcelHandler.OnParcelProgress));
            AddHandler(pParcel, typeof(_IParcelEvents_Event), "OnFilesInUse", new _IParcelEvents_OnFilesInUseEventHandler(parcelHandler.OnFilesInUse));
            AddHandler(pParcel, typeof(_IParcelEvents_Event), "OnFileError", new _IParcelEvents_OnFileErrorEventHandler(parcelHandler.OnFileError));
            pbCancel = _bCancelInstall;
        }

        /// <summary>
        /// Overall progress of the engine's actions: the message becomes the status line and the
        /// position is scaled onto the install progress bar.
        /// </summary>
        public void OnActionEventInfo(string bstrMsg, int iCurrent, int iMax, EnumProgressFlags eFlags, out bool pbCancel)
        {
            if ((eFlags & EnumProgressFlags.epfMessageValid) != 0 && !string.IsNullOrEmpty(bstrMsg))
                _pevtISParcelStatus.Set(bstrMsg, null);
            if ((eFlags & EnumProgressFlags.epfProgressValid) != 0)
                _pevtISInstallProgress.SetPosition(iMax > 0 ? MulDiv(iCurrent, _pevtISInstallProgress.GetMax(), iMax) : 0, null);
            pbCancel = _bCancelInstall;
        }

        /// <summary>
        /// Files being fetched or unpacked before the install: the file becomes the status line,
        /// and the 64-bit position is scaled onto the install progress bar.
        /// </summary>
        public void OnStagingProgress(string bstrFile, long iCurrentProgress, long iMaxProgress, out bool pbCancel)
        {
            if (!string.IsNullOrEmpty(bstrFile))
                _pevtISParcelStatus.Set(bstrFile, null);
            _pevtISInstallProgress.SetPosition(iMaxProgress > 0 ? (int)(iCurrentProgress * _pevtISInstallProgress.GetMax() / iMaxProgress) : 0, null);
            pbCancel = _bCancelInstall;
        }

        /// <summary>
        /// Asks the user whether to restart now; without a UI the answer is no.
        /// </summary>
        public void OnQueryReboot(Parcel pParcel, out bool pbRebootNow)
        {
            pbRebootNow = _mainViewModel != null && QueryRebootNow();
        }

        private bool QueryRebootNow()
        {
            return _mainViewModel.DisplayError(Localization.GetLocalization().GetString("IDS_SUITE_QUERY_REBOOT"), MB_YESNO | MB_ICONQUESTION) == IDYES;
        }

        /// <summary>
        /// Shows the parcels an upgrade will replace; dismissing the dialog cancels the upgrade.
        /// </summary>
        public void OnUpgradingParcels(Parcels pParcels, out bool pbCancel)
        {
            ObservableCollection<string> parcelNames = new ObservableCollection<string>();
            for (int i = 0; i < pParcels.Count; i++)
                parcelNames.Add(GetString(pParcels[i].Name, false));
            pbCancel = _mainViewModel != null ? ConfirmUpgrade(parcelNames) : _bCancelInstall;
        }

        private bool ConfirmUpgrade(ObservableCollection<string> parcelNames)
        {
            return _mainViewModel.OnUpgradingParcels(parcelNames);
        }

        /// <summary>
        /// An error the install can go on from: the user's button (an ID* value) goes back.
        /// </summary>
        public void OnNonFatalError(string bstrMsg, int iErrorFlags, out int pAction)
        {
            pAction = _mainViewModel != null ? DisplayError(bstrMsg, iErrorFlags) : 0;
        }

        private int DisplayError(string sMessage, int iFlags)
        {
            return _mainViewModel.DisplayError(sMessage, iFlags);
        }

        #endregion
    }
}
