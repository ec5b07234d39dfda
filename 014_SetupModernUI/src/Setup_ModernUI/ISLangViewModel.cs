/*
 * Lets the user pick an installer language from a list that is read from the ISLanguageList
 * property, and applies the choice right away. PopulateList fills two parallel lists: localized
 * display names for the combo box, and the values stored in ISSelectedLanguage. The constructor
 * builds the lists, then preselects the current language by assigning SelectedLanguage. That
 * setter stores the paired value and tells localization the language changed. It then re-reads
 * every dialog string and rebuilds the list so the names appear in the new language. The OK
 * command only raises CloseRequested.
 */
using SetupSuite;
using Suite.Dialogs;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Input;

namespace Setup_ModernUI
{
    /// <summary>
    /// The language selection dialog viewmodel
    /// </summary>
    public class ISLangViewModel : ViewModelBase, IDialogRequestClose
    {
        /// <summary>
        /// _text and _value are parallel lists. The entry at an index in _text is the name shown in
        /// the combo box, and the entry at the same index in _value is what gets stored in
        /// ISSelectedLanguage when that name is picked.
        /// </summary>
        private List<string> _text;
        private List<string> _value;
        private string _languageStaticText;
        private string _selectedLanguage;
        private string _cancelButtonText;
        private string _okButtonText;
        
        public event EventHandler<DialogCloseRequestedEventArgs> CloseRequested;
        
        public ICommand OkCommand { get; }

        public bool IsModalDialog()
        {
            return true;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="mainViewModel"></param>
        public ISLangViewModel(MainViewModel mainViewModel)
            : base(mainViewModel)
        {
            // OK only raises CloseRequested with DialogResult.OK; the language was already applied
            // by the SelectedLanguage setter, and this command stores nothing itself.
            OkCommand = new ActionCommand(p => CloseRequested?.Invoke(this, new DialogCloseRequestedEventArgs(DialogResult.OK)));

            _text = new List<string>();
            _value = new List<string>();
            PopulateList();

            // Picks the first value containing the current language's string form and assigns the
            // matching name, which runs the full setter. If nothing matches, the setter never runs
            // and the static and button texts stay null.
            int selectedLanguageIndex = _value.FindIndex(a => a.Contains(Localization.GetLocalization().CurSelLanguage.ToString()));
            if ((selectedLanguageIndex >= 0) && (selectedLanguageIndex < _text.Count))
            {
                SelectedLanguage = _text[selectedLanguageIndex];
            }

            Logger.Verbose("Creating dialog :  ISWizardLangDialog");
        }

        /// <summary>
        /// Populate language drop down list & value list. 
        /// Split each string into two : the language string which is displayed in the list and language value which is installer supported language value.
        /// </summary>
        private void PopulateList()
        {
            string languageList;
            // If the property is missing or empty, both lists keep their previous contents; in the
            // constructor that means they stay empty and nothing is preselected.
            if (CEventHandler.EventHandler().GetProperty("ISLanguageList", out languageList) && !string.IsNullOrEmpty(languageList))
            {
                _text.Clear();
                _value.Clear();
                languageList = languageList.Replace("\\n", "\n"); // get back starting line breaks
                languageList = languageList.Replace("\\r", "\r"); // get back 2nd character of separator
                string defaultValue = string.Empty;
                char[] item = new char[1] { '\n' };
                // Example: "KeyA\rvalA\nKeyB\rvalB" splits into "KeyA\rvalA" and "KeyB\rvalB";
                // RemoveEmptyEntries drops blanks left by leading, trailing or doubled line
                // breaks.
                string[] items = languageList.Split(item
                                               , StringSplitOptions.RemoveEmptyEntries);

                foreach (var sLang in items)
                {
                    string valuePlusDefault;
                    // Text before the first carriage return is the localization key, and text
                    // after it is the stored value; "KeyA\rvalA" gives key "KeyA" and value
                    // "valA".
                    int index = sLang.IndexOf("\r");
                    if (index >= 0)
                    {
                        valuePlusDefault = sLang.Substring(0, index);
                        _value.Add(sLang.Substring(index + 1, sLang.Length-index-1));
                    }
                    else
                    {
                        valuePlusDefault = sLang;
                        // With no carriage return, the value is the decimal index of the first
                        // already-added display name containing the raw item. The current item's
                        // name is only added below, so this searches earlier entries only, and the
                        // value is "-1" when none match.
                        defaultValue = string.Format("{0}", _text.FindIndex(a => a.Contains(sLang)));
                        _value.Add(defaultValue);
                    }

                    // Names are looked up in the active language, so calling PopulateList again
                    // after a language change rewrites them.
                    _text.Add(Localization.GetLocalization().GetString(valuePlusDefault));
                }
            }
        }

        public string ProductTitle { get; set; }

        /// <summary>
        /// Gets or sets the language static text.
        /// </summary>
        /// <value>
        /// The language static text.
        /// </value>
        public string LanguageStaticText
        {
            get
            {
                return _languageStaticText;
            }

            set
            {
                _languageStaticText = value;
                OnPropertyChanged("LanguageStaticText");
            }
        }

        /// <summary>
        /// Gets or sets the selected language.
        /// </summary>
        /// <value>
        /// The selected language.
        /// </value>
        public string SelectedLanguage
        {
            get
            {
                return _selectedLanguage;
            }

            set
            {
                // A null assignment is ignored, so the previous selection and the stored property
                // stay as they were.
                if (value == null)
                {
                    return;
                }

                Logger.Verbose("Selected Language : " + SelectedLanguage);
                _selectedLanguage = value;
                // Matching uses Contains, so the first display name containing the value wins. A
                // value matching no entry is still kept in the field, but nothing is applied and
                // no change is raised.
                int selectedLanguageIndex = _text.FindIndex(a => a.Contains(_selectedLanguage));
                if ((selectedLanguageIndex >= 0) && (selectedLanguageIndex < _value.Count))
                {
                    // Stores the paired value, then calls OnLanguageChanged; the flow direction
                    // and every string below are read only after that call.
                    CEventHandler.EventHandler().PutProperty("ISSelectedLanguage", _value[selectedLanguageIndex]);
                    Localization.GetLocalization().OnLanguageChanged();
                    
                    WindowFlowDirection = (Localization.GetLocalization().IsRTL) ? FlowDirection.RightToLeft : FlowDirection.LeftToRight;
                    LanguageStaticText = Localization.GetLocalization().GetString("IDS_INSTALLATION_LANGUAGE_DIRECTIONS");
                    ProductTitle = Localization.GetLocalization().GetString("IDS_PRODUCTNAME"); 
                    
                    OK_ButtonText = Localization.GetLocalization().GetString("IDS_OK_BUTTON");
                    Cancel_ButtonText = Localization.GetLocalization().GetString("IDS_CANCEL_BUTTON");
                    // Rebuilds the names in the new language. The index found before the rebuild
                    // selects the entry at the same position, and it is written to the field
                    // directly so the setter does not run again.
                    PopulateList();
                    if ((selectedLanguageIndex >= 0) && (selectedLanguageIndex < _text.Count))
                    {
                        _selectedLanguage = _text[selectedLanguageIndex];
                    }

                    OnPropertyChanged("SelectedLanguage");
                    // This notification makes the binding read LanguageOptions again and receive a
                    // fresh copy of the rebuilt list.
                    OnPropertyChanged("LanguageOptions");
                }
            }
        }

        /// <summary>
        /// Gets or sets the OK button text.
        /// </summary>
        /// <value>
        /// The OK button text.
        /// </value>
        public string OK_ButtonText
        {
            get
            {
                return _okButtonText;
            }

            set
            {
                _okButtonText = value;
                OnPropertyChanged("OK_ButtonText");
            }
        }

        /// <summary>
        /// Gets or sets the Cancel button text.
        /// </summary>
        /// <value>
        /// The Cancel button text.
        /// </value>
        public string Cancel_ButtonText
        {
            get
            {
                return _cancelButtonText;
            }

            set
            {
                _cancelButtonText = value;
                OnPropertyChanged("Cancel_ButtonText");
            }
        }

        /// <summary>
        /// Gets combobox observable list.
        /// </summary>
        public ObservableCollection<string> LanguageOptions
        {
            get
            {
                // Each read returns a new collection copied from _text, so later changes to _text
                // reach the view only through a LanguageOptions change notification.
                return new ObservableCollection<string>(_text);
            }
        }
    }
}
