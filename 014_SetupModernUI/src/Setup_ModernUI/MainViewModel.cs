/*
 * Drives the setup wizard's main window. It reads panel settings, font classes and flat-button
 * colors from the setup XML, picks the page view model to show from the install mode and bootstrap
 * state, and opens helper dialogs through the dialog service. Initialize attaches the state and
 * language handlers, creates the manual-reset wait handle and loads the XML, so it has to run
 * before any method that touches that handle. DoUISelection, DoUIComplete and DoUICancel push
 * their UI work onto the window's Dispatcher with Invoke and then block the calling thread on the
 * handle. Page navigation, the cancel path, OnWizardFinish or Close set the handle again to
 * release that thread. LoadXml fills three maps that the theme, icon and font lookups read later;
 * in dialog editor mode, CreateWizard rebuilds one page by its dialog name instead.
 */
using Suite.Dialogs;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Threading;
using System.Windows;
using System.Windows.Input;
using System.Windows.Interop;
using System.Windows.Media;
using System.Windows.Threading;
using System.Xml;
using SetupSuite;
using MessageBox = System.Windows.MessageBox;

namespace Setup_ModernUI
{
    /// <summary>
    /// Page view models get this instance through their constructors. The main window is the dialog
    /// service's owner and uses this class as its DataContext.
    /// </summary>
    public class MainViewModel : ViewModelBase
    {
        #region Private fields

        /// <summary>
        /// Its owner property is the main window: methods here show, hide, minimize and close it,
        /// and take its Win32 handle from it.
        /// </summary>
        private readonly ISuiteDialog _dialogService;

        /// <summary>
        /// Set only when the splash is shown; closing the splash later dereferences it.
        /// </summary>
        private ISFlashViewModel _splashViewModel { get; set; } = null;
        private ISWelcomeControlViewModel _welcomeViewModel { get; set; } = null;
        private ISProgressControlViewModel _progressViewModel { get; set; } = null;
        private ISFinishControlViewModel _finishViewModel { get; set; } = null;
        private ISMaintenanceControlViewModel _maintenanceViewModel { get; set; } = null;
        /// <summary>
        /// Kept so that DoDownloadUI(false) can run the dialog's cancel command later.
        /// </summary>
        private ISDownloadProgressViewModel _downloadProgress { get; set; } = null;
        /// <summary>
        /// Maps a dialog name to a fully qualified page view model type name. Initialize builds it
        /// only in dialog editor mode, and CreateWizard reads it.
        /// </summary>
        private Dictionary<string, string> _wizardPagesMap = null;
        /// <summary>
        /// Set once the wizard has finished or the language dialog was declined. DoUICancel checks
        /// it so it does not reopen or block after that point.
        /// </summary>
        public bool _fWizardClosed { get; private set; } = false;

        //To map XML entry name with BinderControl proprerty name.
        private Dictionary<String, String> _wizardPropertiesMap = new Dictionary<String, String>();

        public FontFamily _FontFamily_Header;
        public Object _FontWeight_Header;
        public Double _FontSize_Header;

        public FontFamily _FontFamily_Caption;
        public Object _FontWeight_Caption;
        public Double _FontSize_Caption;

        public FontFamily _FontFamily_Body;
        public Object _FontWeight_Body;
        public Double _FontSize_Body;

        public string _bodyColor;
        public string _captionColor;
        public string _headerColor;

        public string _bgColor;

        private readonly Dispatcher _dispatcher;

        /// <summary>
        /// FontSet objects keyed by their Name attribute, holding the sets read so far. Each font
        /// class parse gets this map so it can resolve the sets it refers to.
        /// </summary>
        Dictionary<string, FontSet> _fontsetMap = new Dictionary<string, FontSet>();

        /// <summary>
        /// Font classes whose Name contains "Dark" or "Light", keyed by that name, for example
        /// "HeaderDark". UpdateFontAndButtonStyles looks up Header, Caption and Body plus the
        /// theme.
        /// </summary>
        Dictionary<string, ModernPanelFont> _fontMap = new Dictionary<string, ModernPanelFont>();


        /// <summary>
        /// Colors per push-button state, filled from the theme's FlatButton style. Each value is
        /// "#" followed by the attribute text.
        /// </summary>
        public Dictionary<PUSHBUTTONSTATES, string> _buttonFillColors = new Dictionary<PUSHBUTTONSTATES, string>();

        public Dictionary<PUSHBUTTONSTATES, string> _buttonTextColors = new Dictionary<PUSHBUTTONSTATES, string>();

        public Dictionary<PUSHBUTTONSTATES, string> _buttonBorderColors = new Dictionary<PUSHBUTTONSTATES, string>();

        /// <summary>
        /// Type name of the page to restore, read from the ISCurrentPage property during LoadXml.
        /// DoUIResume instantiates it by reflection.
        /// </summary>
        private string _currentPage;

        /// <summary>
        /// Manual-reset event. Once set it stays signaled until a method resets it, so every
        /// waiting thread is released and later waits return at once.
        /// </summary>
        EventWaitHandle _hevtWaitOnUser = null;

        bool _bElevationRequired = false;
        private string _productTitle;
        private string _minimizeButtonIconPath;
        private string _closeButtonIconPath;

        /// <summary>
        /// True when the dialogs are hosted in the dialog editor. In that mode dialog registration
        /// and the cancel prompt are skipped, and resources come from properties instead of
        /// localization.
        /// </summary>
        private bool _isDialogEditorMode;

        private object _currentContentControl;

        #endregion

        #region Bindable properties
        private string _ISBrandImgPath;
        private bool _cancelBtnVisibility;
        private string _minimizeButtonToolTip;
        private string _closeButtonToolTip;

        #endregion

        public ICommand MinimizeWindow { get; }

        public ICommand CloseWindow { get; }

        public ICommand CancelProductSetupCommand { get; }

        /// <summary>
        /// Passes null to the base class and stores itself in _mainViewModel. Window-type
        /// registration happens here, so ShowDialog in other methods depends on this constructor
        /// having run in normal mode.
        /// </summary>
        public MainViewModel(Dispatcher dispatcher, ISuiteDialog dialogService, bool isDialogEditorMode)
            : base(null)
        {
            _mainViewModel = this;
            _dispatcher = dispatcher;
            _dialogService = dialogService;
            _isDialogEditorMode = isDialogEditorMode;
            
            //Register the window controls with the dialog server.
            if (!_isDialogEditorMode)
            {
                // Each call pairs a view model type with the window that ShowDialog opens for it.
                _dialogService.Register<ISRMFilesInUseViewModel, ISRMFilesInUse>();
                _dialogService.Register<ISFileInUseViewModel, ISFilesInUse>();
                _dialogService.Register<ISFlashViewModel, SplashScreenWindow>();
                _dialogService.Register<ISLangViewModel, ISWizardLangDialog>();
                _dialogService.Register<ISParcelUpgradeViewModel, ISParcelUpgrade>();
                _dialogService.Register<ISDownloadProgressViewModel, ISDownloadProgress>();
            }

            // The commands ignore their parameter. Close and cancel both go through OnCloseWindow,
            // which ends in the cancel confirmation in OnQueryCancelled.
            MinimizeWindow = new ActionCommand(p => OnMinimizeWindow(this, new DialogCloseRequestedEventArgs(false)));
            CloseWindow = new ActionCommand(p => OnCloseWindow(this, new DialogCloseRequestedEventArgs(false)));
            CancelProductSetupCommand = new ActionCommand(p => OnCloseWindow(this, new DialogCloseRequestedEventArgs(false)));
        }

        #region Bindable Properties
        //Generic binding property which need to bound to UserControls, based on selection
        //the current user control changes.
        public object CurrentContentControl
        {
            get
            {
                return _currentContentControl;
            }
            set
            {
                _currentContentControl = value;
                OnPropertyChanged("CurrentContentControl");
            }
        }

        public bool CancelBtnVisibility
        {
            get
            {
                return _cancelBtnVisibility;
            }
            set
            {
                _cancelBtnVisibility = value;
                OnPropertyChanged("CancelBtnVisibility");
                // Also raises ButtonBackgroundColor, so bindings to that property are refreshed
                // whenever the cancel button visibility changes.
                OnPropertyChanged("ButtonBackgroundColor");
            }
        }

        public string CloseButtonIconPath
        {
            get
            {
                return _closeButtonIconPath;
            }
            set
            {
                _closeButtonIconPath = value;
                OnPropertyChanged("CloseButtonIconPath");
            }
        }

        public string ISBrandImgPath
        {
            get
            {
                return _ISBrandImgPath;
            }
            set
            {
                _ISBrandImgPath = value;
                OnPropertyChanged("ISBrandImgPath");
            }
        }

        public string MinimizeButtonIconPath
        {
            get
            {
                return _minimizeButtonIconPath;
            }
            set
            {
                _minimizeButtonIconPath = value;
                OnPropertyChanged("MinimizeButtonIconPath");
            }
        }

        //Product Name Binding property.
        public string ProductTitle
        {
            get
            {
                return _productTitle;
            }

            set
            {
                _productTitle = value;
                OnPropertyChanged("ProductTitle");
            }
        }

        #endregion

        #region UI method calls

        //Handles the visibility of splash screen window, if show is set to true the splash screen 
        //will be shown, else splash screen window closed.
        public void OnShowHideSplashScreen(bool show)
        {
            String szSplashScreenDelay;
            CEventHandler.EventHandler().GetProperty("SplashScreenDelay", out szSplashScreenDelay);
            // A delay of "-1" turns the splash off entirely: nothing is shown and nothing is
            // closed.
            if (szSplashScreenDelay == "-1") return;
            if (show)
            {
               _splashViewModel = new ISFlashViewModel();
                _dialogService.ShowDialog<ISFlashViewModel>(_splashViewModel);
            }
            else
            {
                // Closing runs through Invoke so a caller on another thread can close the splash.
                // When the caller is already on the dispatcher thread, Invoke runs the action
                // inline.
                _dispatcher.Invoke(new Action(() =>
                {
                    _splashViewModel.CloseSplasWindow();
                }));
            }
        }

        //Dispatcher from main window.
        public Dispatcher Dispatcher
        {
            get
            {
                return _dispatcher;
            }
        }

        public bool IsDialogEditorMode
        {
            get
            {
                return _isDialogEditorMode;
            }
        }

        //Minimize tooltip binding property.
        public string MinimizeButtonToolTip
        {
            get
            {
                return _minimizeButtonToolTip;
            }
            set
            {
                _minimizeButtonToolTip = value;
                OnPropertyChanged("MinimizeButtonToolTip");
            }
        }

        //close tooltip binding property.
        public string CloseButtonToolTip
        {
            get
            {
                return _closeButtonToolTip;
            }
            set
            {
                _closeButtonToolTip = value;
                OnPropertyChanged("CloseButtonToolTip");
            }
        }

        public void OnMinimizeWindow(object sender, DialogCloseRequestedEventArgs args)
        {
            _dialogService.owner.WindowState = System.Windows.WindowState.Minimized;
        }

        /// <summary>
        /// Builds a resource key from "IS_Minimal_" and iconName, plus "_Dark.png" or "_Light.png"
        /// unless noTheme is set. For example, "Close" in the dark theme gives
        /// "IS_Minimal_Close_Dark.png"; with noTheme the caller must supply the extension. The key
        /// is resolved through a property in editor mode (after lowercasing) or through
        /// localization otherwise. An existing file path wins; anything else falls back to the
        /// embedded image folder.
        /// </summary>
        public string ResourceIconResourcePath(string iconName, bool noTheme = false)
        {
            string szResourcePath = "IS_Minimal_";
            if (noTheme)
                szResourcePath += iconName;
            else
                szResourcePath = szResourcePath + iconName + (IsDarkTheme() ? "_Dark.png" : "_Light.png");
            string value;
            if(_isDialogEditorMode)
            {
                // Lowercasing also changes the key used in the pack URI fallback below.
                szResourcePath = szResourcePath.ToLower();
                 CEventHandler.EventHandler().GetProperty(szResourcePath, out value);
            }
            else
            {
                value = Localization.GetLocalization().GetResource(szResourcePath);
            }
            
            if (File.Exists(value))
            {
                return value;
            }
            
            // Fallback to the copy compiled into the assembly, using the same key as the file
            // name.
            return "pack://application:,,,/Setup_ModernUI;component/views/Images/" + szResourcePath;
        }

        //Wrapper function to get the XML binding properties from _wizardPropertiesMap.
        public string GetXMLPropertyValue(string sKey, string sDefault = "", bool isLocalResource = false)
        {
            // The cases differ. A missing key returns sDefault, and a plain lookup returns the raw
            // attribute text. A local resource outside editor mode returns the localized text, or
            // the raw text if that is empty. In editor mode it returns the property found under
            // the lowercased raw text, or sDefault when that lookup fails or is empty.
            if (_wizardPropertiesMap.ContainsKey(sKey))
            {
                if (isLocalResource)
                {
                    if (_isDialogEditorMode)
                    {
                   string value;
                   if (CEventHandler.EventHandler().GetProperty(_wizardPropertiesMap[sKey].ToLower(), out value) && !string.IsNullOrEmpty(value))
                   {
                            return value;
                   }
                    }
                    else
                 {
                        string res = Localization.GetLocalization().GetResource(_wizardPropertiesMap[sKey]);
                       return string.IsNullOrEmpty(res) ? _wizardPropertiesMap[sKey] : res;                       
                    }
               }
               else
                   return _wizardPropertiesMap[sKey];
            }
            // Reached when the key is absent, and also in editor mode when the property lookup
            // gives nothing.
            return sDefault;

        }

        public void OnCloseWindow(object sender, DialogCloseRequestedEventArgs args)
        {
            // The result of the cancel query is discarded here; only its side effects matter to
            // the window buttons.
            OnQueryCancelled();
        }

        /// <summary>
        /// Called on the rebooting bootstrap state. After a successful install with ISDelayReboot
        /// "true", it asks about the reboot and stores the answer as "true" or "false" in
        /// ISPerformDelayedReboot. A failed install sets CancelInstall instead. Marking the wizard
        /// closed and setting the handle releases the thread waiting in DoUIComplete.
        /// </summary>
        private bool OnWizardFinish()
        {
            if (CEventHandler.EventHandler().WasInstallSuccessful())
            {
                String szDelayReboot;
                CEventHandler.EventHandler().GetProperty("ISDelayReboot", out szDelayReboot);
                if (szDelayReboot == "true")
                {
                    bool flag = false;
                    CEventHandler.EventHandler().OnQueryReboot(null, out flag);
                    CEventHandler.EventHandler().PutProperty("ISPerformDelayedReboot", flag ? "true" : "false");
                }
            }
            else
            {
                CEventHandler.EventHandler().CancelInstall = (true);
            }
            _fWizardClosed = true;
            return _hevtWaitOnUser.Set();
        }

        #endregion

        /// <summary>
        /// Runs inside the dispatcher call from DoUISelection. The maintenance page is used for
        /// maintenance modes and the welcome page otherwise, and the layout direction follows the
        /// current language's RTL setting.
        /// </summary>
        private void ShowWizard(bool maintanance)
        {
            WindowFlowDirection  = (Localization.GetLocalization().IsRTL ? FlowDirection.RightToLeft : FlowDirection.LeftToRight);
            if (maintanance)
            {
                _maintenanceViewModel = new ISMaintenanceControlViewModel(this);
                CurrentContentControl = _maintenanceViewModel;
            }
            else
            {
                _welcomeViewModel = new ISWelcomeControlViewModel(this);
                CurrentContentControl = _welcomeViewModel;
            }
            _dialogService.owner.Show();
        }
        //Updates all the binding properties fo main window.
        private void UpdateBindingProperties()
        {
            // The Caption attribute holds a string id, not text; IDS_PRODUCTNAME is used when the
            // panel has no Caption.
            ProductTitle = Localization.GetLocalization().GetString(GetXMLPropertyValue("Caption", "IDS_PRODUCTNAME"));
            MinimizeButtonToolTip = Localization.GetLocalization().GetString("IDS_MODERN_WELOME_MINIMIZE_BUTTON_TOOLTIP");
            CloseButtonToolTip = Localization.GetLocalization().GetString("IDS_MODERN_WELOME_CLOSE_BUTTON_TOOLTIP");
            // The attribute holds hex digits without "#". With no attribute this gives "#333333".
            BGColor = "#" + (GetXMLPropertyValue("BGColor","333333"));
            // Both icons are local resources, so GetXMLPropertyValue may return localized or
            // editor-supplied paths here.
            MinimizeButtonIconPath = GetXMLPropertyValue("MinimizeButtonIcon", "pack://application:,,,/Setup_ModernUI;component/Views/Images/Minus.png", true);
            CloseButtonIconPath = GetXMLPropertyValue("CloseButtonIcon", "pack://application:,,,/Setup_ModernUI;component/views/Images/Close.png", true);

            // Non-100 scale factors are appended to the theme name, so dark at scale 150 gives
            // "MinoNexBrand_dark150.png".
            string theme = IsDarkTheme() ? "dark" : "light";
            if (Localization.GetLocalization().ScaleFactor != "100")
                theme += Localization.GetLocalization().ScaleFactor;
            ISBrandImgPath = "pack://application:,,,/Setup_ModernUI;component/views/Images/" + "MinoNexBrand_" + theme + ".png";

            // The capitalized theme name matches the suffix of the font class keys, for example
            // "Header" + "Dark".
            UpdateFontAndButtonStyles(IsDarkTheme() ? "Dark" : "Light");

        }

        //Perform UI selection based on install mode.
        public void DoUISelection()
        {
            // Remove, repair, modify and maintenance selection go straight to the maintenance
            // page. Other modes may first show the language dialog when ISShowLanguageSelection is
            // "true". A result of 1 continues to the welcome page; any other result marks the
            // wizard closed and cancels the install.
            _dispatcher.Invoke(new Action(() =>
            {
                SetupSuite.EnumInstallMode eInstallMode = CEventHandler.EventHandler().GetInstallMode();
                if (eInstallMode == EnumInstallMode.eimUIMaintSelection || eInstallMode == EnumInstallMode.eimRemove || eInstallMode == EnumInstallMode.eimRepair || eInstallMode == EnumInstallMode.eimModify)
                    ShowWizard(true);
                else
                {
                    // prompt for language
                    string sShow;
                    CEventHandler.EventHandler().GetProperty("ISShowLanguageSelection", out sShow);
                    if (sShow == "true")
                    {
                        ISLangViewModel LangViewModel = new ISLangViewModel(this);
                        int lRet = _dialogService.ShowDialog<ISLangViewModel>(LangViewModel);

                        if (lRet == 1)
                            ShowWizard(false);
                        else
                        {
                            _fWizardClosed = true;
                            CEventHandler.EventHandler().CancelInstall = (true);
                        }
                    }
                    else
                        ShowWizard(false);
                }
            }));

            // When the language dialog cancelled the install, this returns without blocking.
            // Otherwise the thread waits until a page, the cancel path or Close sets the handle.
            if (!CEventHandler.EventHandler().CancelInstall)
                _hevtWaitOnUser.WaitOne();
        }

        /// <summary>
        /// With show set, it opens the download progress dialog and then closes the splash. When
        /// hiding, an update run only hides the main window, while other modes cancel the download
        /// dialog through its own command if one was opened.
        /// </summary>
        internal void DoDownloadUI(bool show)
        {
            _dispatcher.Invoke(new Action(() =>
            {
                if (show)
                {
                    _downloadProgress = new ISDownloadProgressViewModel(this);
                    _dialogService.ShowDialog<ISDownloadProgressViewModel>(_downloadProgress);
                    OnShowHideSplashScreen(false);
                }
                else
                {
                    if (CEventHandler.EventHandler().GetInstallMode() == EnumInstallMode.eimRunUpdate)
                    {
                        _dialogService.owner.Hide();
                    } else if (_downloadProgress != null)
                        _downloadProgress.CancelCommand.Execute(null);
                }
            }));
        }

        //Perform UI completion.
        public void DoUIComplete()
        {
            // Suite may have changed the language. Just update all dialogs.
            OnLanguageChange(null, EventArgs.Empty);
            // Same finish-page switch as for the complete and canceled bootstrap states, with the
            // cancel button hidden first.
            _dispatcher.Invoke(new Action(() =>
            {
                CancelBtnVisibility = false;
                _finishViewModel = new ISFinishControlViewModel(this);
                CurrentContentControl = _finishViewModel;
            }));
            // The reset is required because the handle is manual-reset and may still be set from
            // NavagateToProgressView; without it the wait would return at once.
            _hevtWaitOnUser.Reset();
            _hevtWaitOnUser.WaitOne();
        }

        //Perform UI resume.
        public void DoUIResume()
        {
            // Reloading the XML also rereads ISCurrentPage, so the page to restore comes from the
            // current suite properties. Unlike DoUIComplete, this method does not block.
            LoadXml();
            OnLanguageChange(null, EventArgs.Empty);

           if(!string.IsNullOrEmpty(_currentPage))
            {
                _dispatcher.Invoke(new Action(() =>
                {
                    // The second argument makes GetType throw if the stored name does not resolve.
                    // The page constructor must accept this view model as its only argument.
                    Type viewModelType = Type.GetType(_currentPage, true);
                    CurrentContentControl = Activator.CreateInstance(viewModelType, this);
                    WindowFlowDirection = (Localization.GetLocalization().IsRTL ? FlowDirection.RightToLeft : FlowDirection.LeftToRight);
                    // The title uses IDS_PRODUCTNAME directly rather than the panel's Caption
                    // attribute.
                    ProductTitle = Localization.GetLocalization().GetString("IDS_PRODUCTNAME");
                    _dialogService.owner.Show();
                }));
            }
            OnShowHideSplashScreen(false);
        }

        //To be called, when user cancel WM_APP_RMCFreeFiles message box.
        public void DoUICancel()
        {
            //we may have a chance to receive "cancel" request after wizard is closed.
            if (!_fWizardClosed)
            {
                // Re-shows the main window if it was hidden, then blocks again after a reset until
                // the user acts.
                OnLanguageChange(null, EventArgs.Empty);
                _dispatcher.Invoke(new Action(() =>
                {
                    if (!_dialogService.owner.IsVisible)
                        _dialogService.owner.Show();
                }));
                _hevtWaitOnUser.Reset();
                _hevtWaitOnUser.WaitOne();
            }
        }

        //Loads the setup_UI.XML into the local property
        private bool LoadXml()
        {
            // The maps are cleared so that a reload starts empty. ParseModernPanelSection and
            // ParseResourcesSection use Dictionary.Add, which throws on a key that is already
            // present.
            Logger.Trace("LoadXml");
            _wizardPropertiesMap.Clear();
            _fontMap.Clear();
            _fontsetMap.Clear();
            Localization localization = Localization.GetLocalization();
            localization.Initialize();

            // 
            // Read the XML file
            //
            string sSetupXml = GetSetupXml();
            try
            {
                // The panel section is parsed first because it supplies the Theme attribute.
                // IsDarkTheme reads that value when the resources pass picks the FlatButton style.
                // Each pass opens the file with its own reader.
                ParseModernPanelSection(sSetupXml);
                ParseResourcesSection(sSetupXml);
                _currentPage = "";
                CEventHandler.EventHandler().GetProperty("ISCurrentPage", out _currentPage);
            }
            catch (Exception ex)
            {
                // Any parse or read failure is shown to the user with flag value 1. It returns
                // false before the binding properties are updated.
                string sMessage = localization.FormatString("IDS_ERROR_OPENREAD", "", ex.Message, sSetupXml);
                Logger.Verbose(sMessage);
                DisplayError(sMessage, 1);
                return false;
            }

            UpdateBindingProperties();

            return true;
        }

        private void UpdateFontAndButtonStyles(String theme)
        {
            try
            {
                // These defaults stand when the layout has no theme font classes; once any are
                // read, a missing Header, Caption or Body entry for the theme ends the lookup, and
                // that entry and the ones after it are left as they were.
                string caption = IsDarkTheme() ? "#CDCDCD" : "#323232";
                // The chained assignment gives all three text roles the same theme color until a
                // font class replaces them.
                HeaderColor = BodyColor = CaptionColor = caption;
                FontSize_Header = 26;
                FontSize_Caption = FontSize_Body = 12;
                if (_fontMap.Count > 0)
                {
                    // The font weight is converted through its string form so the converter can
                    // produce the WPF weight value.
                    FontFamily_Header = new FontFamily(_fontMap["Header"+theme].FontFamilyName);
                    FontWeight_Header = new FontWeightConverter().ConvertFromString(_fontMap["Header" + theme].FontWeight.ToString());
                    FontSize_Header = _fontMap["Header" + theme].FontSize;
                    HeaderColor = _fontMap["Header" + theme].ForegroundColor;

                    FontFamily_Caption =  new FontFamily(_fontMap["Caption" + theme].FontFamilyName);
                    FontWeight_Caption = new FontWeightConverter().ConvertFromString(_fontMap["Caption" + theme].FontWeight.ToString());
                    FontSize_Caption = _fontMap["Caption" + theme].FontSize;
                    CaptionColor = _fontMap["Caption" + theme].ForegroundColor;

                    FontFamily_Body = new System.Windows.Media.FontFamily(_fontMap["Body" + theme].FontFamilyName);
                    FontWeight_Body = new System.Windows.FontWeightConverter().ConvertFromString(_fontMap["Body" + theme].FontWeight.ToString());
                    FontSize_Body = _fontMap["Body" + theme].FontSize;
                    BodyColor = _fontMap["Body" + theme].ForegroundColor;
                }
            }
            catch (System.Windows.ResourceReferenceKeyNotFoundException exception)
            {
                Logger.VerboseF("CWizard::UpdateFontAndButtonStyles excpetion {0}.", exception.Message);
            }
            catch (KeyNotFoundException exception)
            {
                // A missing theme key lands here, leaving the defaults set above in place for the
                // roles not yet read.
                Logger.VerboseF("CWizard::UpdateFontAndButtonStyles excpetion {0}.", exception.Message);
            }
        }

        /// <summary>
        /// LoadScaleFactors receives the reader on the root element. After the first Resources
        /// element is found, the loop keeps reading to the end of the document. Font sets, themed
        /// font classes and the FlatButton for the current theme are picked up along the way. A
        /// matching FlatButton stops the whole scan, so nothing after it is read.
        /// </summary>
        private void ParseResourcesSection(string sSetupXml)
        {
            using (XmlReader reader2 = XmlReader.Create(sSetupXml))
            {
                reader2.MoveToContent();
                Localization.GetLocalization().LoadScaleFactors(reader2);
                reader2.MoveToElement();

                if(reader2.ReadToDescendant("Resources"))
                {
                    reader2.MoveToElement();
                    while (reader2.Read())
                    {
                        if (reader2.IsStartElement())
                        {
                            if (reader2.Name == ("FontSet"))
                            {
                                FontSet fontSet = new FontSet();
                                fontSet.ParseFontSetSection(reader2.ReadSubtree());
                                // Add throws on a repeated set name; LoadXml turns that into an
                                // error message.
                                _fontsetMap.Add(fontSet.Name, fontSet);
                            }
                            if (reader2.Name == ("Class"))
                            {
                                // Only classes whose Name contains "Dark" or "Light" are kept. A
                                // repeated name throws on Add.
                                if (reader2.MoveToAttribute("Name") && (reader2.Value.Contains("Dark") || reader2.Value.Contains("Light")))
                                {
                                    String key = reader2.Value;
                                    reader2.MoveToElement();

                                    ModernPanelFont modernPanelFont = new ModernPanelFont();
                                    modernPanelFont.ParseFontClassSection(reader2.ReadSubtree(), _fontsetMap, 1033);
                                    _fontMap.Add(key, modernPanelFont);
                                }
                            }
                            else if (reader2.Name == ("FlatButton"))
                            {
                                string flatButtonStyle="MinimalPanelDark";
                                 flatButtonStyle = IsDarkTheme() ? "MinimalPanelDark" : "MinimalPanelLight";
                                // FlatButton elements for the other theme are skipped, and the
                                // reader is returned to the element before the loop goes on.
                                if (reader2.MoveToAttribute("Name") && reader2.Value == flatButtonStyle)
                                {
                                    reader2.MoveToElement();
                                    ParseFlatButtonStyle(reader2.ReadSubtree());
                                    break;
                                }
                                else
                                {
                                    reader2.MoveToElement();
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The first Read places the subtree reader on the FlatButton element itself. The loop then
        /// sees only its children, and each Fill, Text or Border child fills the matching color map
        /// from its attributes.
        /// </summary>
        private void ParseFlatButtonStyle(XmlReader reader)
        {
            reader.Read();
            reader.MoveToElement();
            while (reader.Read())
            {
                if (reader.IsStartElement())
                {
                    if (reader.Name == "FlatButton.Fill")
                    {
                        UpdateFlatButtonValues(reader, _buttonFillColors);
                    }
                    else if (reader.Name == "FlatButton.Text")
                    {
                        UpdateFlatButtonValues(reader, _buttonTextColors);
                    }
                    else if (reader.Name == "FlatButton.Border")
                    {
                        UpdateFlatButtonValues(reader, _buttonBorderColors);
                    }
                    reader.MoveToElement();
                }
            }
        }

        /// <summary>
        /// Attribute names are matched case-insensitively to a button state, so Normal="0078D7"
        /// stores "#0078D7" under PBS_NORMAL. Unknown names are logged and stored under
        /// PBS_DEFAULTED_ANIMATING. Later values overwrite earlier ones for the same state.
        /// </summary>
        private void UpdateFlatButtonValues(XmlReader reader, Dictionary<PUSHBUTTONSTATES, string> buttonColors)
        {
            while (reader.MoveToNextAttribute())
            {
                String name = reader.Name.ToLower();
                PUSHBUTTONSTATES state = PUSHBUTTONSTATES.PBS_DEFAULTED_ANIMATING/*INVALID STATE*/;
                if (name == "normal")
                    state = PUSHBUTTONSTATES.PBS_NORMAL;
                else if (name == "disabled")
                    state = PUSHBUTTONSTATES.PBS_DISABLED;
                else if (name == "default")
                    state = PUSHBUTTONSTATES.PBS_DEFAULTED;
                else if (name == "hot")
                    state = PUSHBUTTONSTATES.PBS_HOT;
                else if (name == "press")
                    state = PUSHBUTTONSTATES.PBS_PRESSED;
                else
                    Logger.VerboseF("CWizard::UnknownAttribute {0} for {1} style.", name, "FlatButton");
                buttonColors[state] = "#" + reader.Value;
            }
        }

        /// <summary>
        /// Reads the attributes of the first MinimalPanelWizardPages element into the properties
        /// map. It then adds the attributes of every later Page element only for names not yet
        /// present, so panel-level values and earlier pages take precedence. Page end tags share
        /// the name but carry no attributes, so they add nothing.
        /// </summary>
        private void ParseModernPanelSection(string sSetupXml)
        {
            using (XmlReader reader1 = XmlReader.Create(sSetupXml))
            {
                    reader1.MoveToContent();

                if (reader1.ReadToDescendant("MinimalPanelWizardPages"))
                {
                    while (reader1.MoveToNextAttribute())
                    {
                        _wizardPropertiesMap.Add(reader1.Name, reader1.Value);
                    }
                    reader1.MoveToElement();

                        while (reader1.Read())
                        {
                            if (reader1.Name == "Page")
                            {
                                while (reader1.MoveToNextAttribute())
                                {
                                    if(!_wizardPropertiesMap.ContainsKey(reader1.Name))
                                            _wizardPropertiesMap.Add(reader1.Name, reader1.Value);
                                }
                                reader1.MoveToElement();
                            }
                        }
                    }
                }
        }
        // Close the main window
        internal void Close()
        {
            // The window is closed on its dispatcher only if it exists and is visible. The handle
            // is then set so any thread blocked in the UI methods resumes; the null check covers a
            // call before Initialize.
            _dispatcher.Invoke(new Action(() =>
            {
                if (_dialogService.owner != null && _dialogService.owner.IsVisible)
                    _dialogService.owner.Close();
            }));

            if (_hevtWaitOnUser != null)
                _hevtWaitOnUser.Set();
        }

        // Display an error message
        public int DisplayError(string sMessage, int flags)
        {
            // The native message box is owned by the main window's handle and titled with
            // IDS_PRODUCTNAME_MINONEX. The result is captured inside the dispatcher call and
            // returned to the caller.
            int ret = 0;
            _dispatcher.Invoke(new Action(() =>
            {
                ret = ResourceManager.MessageBox(new WindowInteropHelper(_dialogService.owner).Handle, sMessage, Localization.GetLocalization().GetString("IDS_PRODUCTNAME_MINONEX"), flags);
            }));
            return ret;
        }

        //Get setupUI.xml path. Using Suiteserver property "SETUPXML".
        private string GetSetupXml()
        {
            // The SETUPXML property wins. When it is empty, the path is built as Setup_UI.xml
            // inside SETUPSUPPORTDIR.
            string sSetupXml;
            CEventHandler.EventHandler().GetProperty("SETUPXML", out sSetupXml);
            if (String.IsNullOrEmpty(sSetupXml))
            {
                // try the old, Basic MSI setup xml filename
                CEventHandler.EventHandler().GetProperty("SETUPSUPPORTDIR", out sSetupXml);
                sSetupXml = Path.Combine(sSetupXml, "Setup_UI.xml");
            }

            return sSetupXml;
        }

        public void OnStateChange(object s, EventArgs e)
        {
            SetupSuite.EnumBootstrapState eState;
            // The sender must be a BootstrapState; the direct cast throws for any other type.
            var aState = (BootstrapState)s;
            if (aState != null && aState.Get(out eState))
            {
                switch (eState)
                {
                    case EnumBootstrapState.ebsStage:
                    case EnumBootstrapState.ebsResuming:
                        break;
                    case EnumBootstrapState.ebsRebooting:
                        // Rebooting finishes the wizard and releases the waiting thread through
                        // OnWizardFinish.
                        OnWizardFinish();
                        break;
                    case EnumBootstrapState.ebsComplete:
                    case EnumBootstrapState.ebsCanceled:
                        // Complete and canceled both switch to the finish page without blocking.
                        _dispatcher.Invoke(new Action(() =>
                        {
                            CancelBtnVisibility = false;
                            _finishViewModel = new ISFinishControlViewModel(this);
                            CurrentContentControl = _finishViewModel;
                        }));
                        break;

                    case EnumBootstrapState.ebsUpdateWizardPage:
                    case EnumBootstrapState.ebsDisplayDialog:
                        if (_dialogService.owner != null)
                        {
                            //PutProperty + GetProprty = GetWindowProperty(), which is not required in .NET
                            CEventHandler.EventHandler().PutProperty("CurrentWindowHandle", (new WindowInteropHelper(_dialogService.owner)).Handle.ToString());
                            // The window handle is published as a decimal string, and
                            // IsControlList is cleared whenever a page update or dialog display is
                            // signaled.
                            CEventHandler.EventHandler().PutProperty("IsControlList", "");
                        }
                        break;

                    case EnumBootstrapState.ebsShutdownWizard:
                        break;
                    default:
                        Logger.VerboseF("CWizard::OnStateChange() received unexpected state {0}", eState);
                        break;
                }
            }
        }

        //Perform the language change.
        public void OnLanguageChange(object s, EventArgs e)
        {
            Localization.GetLocalization().OnLanguageChanged();
        }


        /// <summary>
        /// Only acts in dialog editor mode. It reloads the XML and reads ISCurrentDialog, then
        /// closes any existing window and builds a new one for that dialog. If the name is not in
        /// _wizardPagesMap, the old window is closed and no new one replaces it.
        /// </summary>
        public void CreateWizard()
        {
            Logger.Trace("CreateWizard");
            if (!IsDialogEditorMode)
                return;
            LoadXml();
            string sDialogName;
            CEventHandler.EventHandler().GetProperty("ISCurrentDialog", out sDialogName);
            if (!String.IsNullOrEmpty(sDialogName))
            {

                if (_dialogService.owner != null)
                {
                    _dialogService.owner.Close();
                    _dialogService.owner = null;
                }
                String pageType = "";
                if (_wizardPagesMap.TryGetValue(sDialogName, out pageType))
                {
                    _dialogService.owner = new MainWindow() {
                        DataContext = this,
                        ShowInTaskbar = false
                    };

                    Type viewModelType = Type.GetType(pageType, true);
                    CurrentContentControl = Activator.CreateInstance(viewModelType, this);
                    WindowFlowDirection = (Localization.GetLocalization().IsRTL ? FlowDirection.RightToLeft : FlowDirection.LeftToRight);
                    // Show makes the window visible, so Visibility is set to Hidden again after
                    // it. The window and its handle are created but stay off screen.
                    _dialogService.owner.Visibility = Visibility.Hidden;
                    _dialogService.owner.Show();
                    _dialogService.owner.Visibility = Visibility.Hidden; 
                }

            }
        }

        #region ISCommonUI methods

        //Initialize .net wizard
        public bool Initialize()
        {
            // A second call returns false without attaching the handlers again, because the wait
            // handle already exists.
            if (_hevtWaitOnUser != null)
                return false;

            if (IsDialogEditorMode)
            {
                // Page names are mapped to type names that CreateWizard instantiates by
                // reflection.
                _wizardPagesMap = new Dictionary<string, string>();
                _wizardPagesMap.Add("MinimalInstallationWelcome", "Setup_ModernUI.ISWelcomeControlViewModel");
                _wizardPagesMap.Add("MinimalInstallationProgress", "Setup_ModernUI.ISProgressControlViewModel");
                _wizardPagesMap.Add("MinimalInstallationComplete", "Setup_ModernUI.ISFinishControlViewModel");
                _wizardPagesMap.Add("MinimalInstallationMaintanance", "Setup_ModernUI.ISMaintenanceControlViewModel");
            }

            CEventHandler eventHandle = CEventHandler.EventHandler();
            //Attach events
            eventHandle.Attach("IsBootstrapState", OnStateChange, null);
            eventHandle.Attach("ISSelectedLanguage", OnLanguageChange, null);

            String szValue;
            if (eventHandle.GetProperty("ISElevationRequired", out szValue))
                _bElevationRequired = (szValue == "true");

            // Created unsignaled, so the first wait in DoUISelection blocks until something sets
            // it.
            _hevtWaitOnUser = new EventWaitHandle(false, EventResetMode.ManualReset);
            //Load the XML
            return LoadXml();
        }

        //Un initialize .net wizard
        public void Uninitialize()
        {
            Logger.Trace("Uninitialize()");
            
            CEventHandler eventHandle = CEventHandler.EventHandler();
            //Detach the event handlers
            eventHandle.Detach("IsBootstrapState", OnStateChange);
            eventHandle.Detach("ISSelectedLanguage", OnLanguageChange);
            // Detaching first stops state and language events from reaching this instance during
            // shutdown.
            eventHandle.OnUIShutdown();
        }

        /// <summary>
        /// Returns false in editor mode. In the query-cancelled, complete and canceled states it
        /// releases the waiting thread and returns true without asking. Otherwise, if the install
        /// is not already cancelled, it asks for confirmation, and Yes sets CancelInstall and
        /// releases the thread. A No answer or an existing cancellation returns false.
        /// </summary>
        public bool OnQueryCancelled()
        {
            if (IsDialogEditorMode)
                return false;
            EnumBootstrapState bootstrapState = CEventHandler.EventHandler().GetBootstrapState();
            switch (bootstrapState)
            {
                case EnumBootstrapState.ebsQueryCancelled:
                case EnumBootstrapState.ebsComplete:
                case EnumBootstrapState.ebsCanceled:
                    _hevtWaitOnUser.Set();

                    return true;
            }
            if (!CEventHandler.EventHandler().CancelInstall)
            {
                string sCancelMsg = Localization.GetLocalization().GetString("IDS_SUITE_CONFIRMCANCEL");
                if (MessageBox.Show(sCancelMsg, ProductTitle, MessageBoxButton.YesNo) == MessageBoxResult.Yes)
                {
                    CEventHandler.EventHandler().CancelInstall = (true);
                    _hevtWaitOnUser.Set();
                    return true;
                }
            }

            return false;
        }


        //Navagate to Progress view
        public void NavagateToProgressView()
        {
            // Setting the handle releases DoUISelection. It stays set until DoUIComplete or
            // DoUICancel resets it.
            _progressViewModel = new ISProgressControlViewModel(this);
            CurrentContentControl = _progressViewModel;
            _hevtWaitOnUser.Set();
        }

        //Called by CEventHandler when files are in use
        internal int OnFilesInUse(bool isRMManager, string[] aItems)
        {
            // isRMManager selects the restart-manager dialog over the plain files-in-use dialog.
            // The dialog result is returned unchanged.
            int result=0;
            _dispatcher.Invoke(new Action(() =>
            {
                if (isRMManager)
                {
                    ISRMFilesInUseViewModel llVM = new ISRMFilesInUseViewModel( this, aItems);
                    result =  _dialogService.ShowDialog<ISRMFilesInUseViewModel>(llVM);
                }
                else
                {
                    ISFileInUseViewModel llVM = new ISFileInUseViewModel(this, aItems);
                    result = _dialogService.ShowDialog<ISFileInUseViewModel>(llVM);
                }
            }));
            return result;
        }

        internal bool OnUpgradingParcels(System.Collections.ObjectModel.ObservableCollection<string> _lstPackagesList)
        {
            int result = 0;

            _dispatcher.Invoke(new Action(() =>
            {
                ISParcelUpgradeViewModel llVM = new ISParcelUpgradeViewModel(this, _lstPackagesList);
                result = _dialogService.ShowDialog<ISParcelUpgradeViewModel>(llVM);
            }));
            // Only a dialog result of 2 counts as agreeing to the upgrade.
            return result == 2 ? true : false;
        }

        /// <summary>
        /// A Theme attribute of "2" means dark and any other value means light. With no Theme
        /// attribute, or before the XML is loaded, the theme is dark.
        /// </summary>
        public bool IsDarkTheme()
        {
            if (_wizardPropertiesMap.ContainsKey("Theme"))
                return _wizardPropertiesMap["Theme"] == "2";
            else
                return true;
        }

        #endregion

    }
}
