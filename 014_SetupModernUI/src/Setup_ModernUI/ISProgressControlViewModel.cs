/*
 * Backs the install progress page. On creation it subscribes to progress and status events on the
 * shared event handler and copies each update into bindable properties, which raise change
 * notifications for the view. The install mode decides which progress event it follows, while
 * parcel status updates always feed StatusText and install status updates always feed
 * ProgressCaption. Percentage is derived from Progress and ProgressMax and is re-announced
 * whenever Progress changes.
 */
using System;
using System.Windows;
using SetupSuite;
using Suite.Dialogs;

namespace Setup_ModernUI
{
    class ISProgressControlViewModel : ViewModelBase
    {
        string _progressText;
        int _progress;
        string _progressCaption;
        int _progressMin;
        int _progressMax;
        string _progressColor;


        public ISProgressControlViewModel(MainViewModel mainViewModel) : base(mainViewModel)
        {
            // Update runs follow parcel progress and leave the caption unset; other modes follow
            // install progress and get an uninstalling or installing caption, depending on whether
            // the mode is removal.
            if (CEventHandler.EventHandler().GetInstallMode() == EnumInstallMode.eimRunUpdate)
                CEventHandler.EventHandler()._pevtISParcelProgress.Attach(OnPropertyChange);
            else
            {
                CEventHandler.EventHandler()._pevtISInstallProgress.Attach(OnPropertyChange);
                ProgressCaption = Localization.GetLocalization().GetString(CEventHandler.EventHandler().GetInstallMode() == EnumInstallMode.eimRemove ? "IDS_PROGRESS_CAPTION_UNINSTALLING" : "IDS_PROGRESS_CAPTION_INSTALLING");
            }

            CEventHandler.EventHandler()._pevtISParcelStatus.Attach(OnParcelStatusUpdate);
            CEventHandler.EventHandler()._pevtISInstallStatus.Attach(OnInstallStatusUpdate);
                
            mainViewModel.CancelBtnVisibility = true;
            // The configured value is a hex colour without the leading hash, so the default
            // becomes "#0055AF".
            ProgressColor = "#" + _mainViewModel.GetXMLPropertyValue("ProgressColor", "0055AF", false);
            // In dialog editor mode the status line shows the literal "[ActionText]" instead of
            // waiting for status events.
            if(mainViewModel.IsDialogEditorMode)
                StatusText = "[ActionText]";

            Logger.Verbose("Creating Page :  ISWizardProgressControl");
        }

        void OnParcelStatusUpdate(object sender, EventArgs e)
        {
            var bp = (BootstrapProperty)sender;
            if (bp != null)
            {
                // The sender's value is used as a localization key, so the displayed text is the
                // translated string for that key.
                StatusText = Localization.GetLocalization().GetString(bp.Get());
            }
        }

        void OnInstallStatusUpdate(object sender, EventArgs e)
        {
            var bp = (BootstrapProperty)sender;
            if (bp != null)
            {
                ProgressCaption = Localization.GetLocalization().GetString(bp.Get());
            }
        }

        void OnPropertyChange(object sender, EventArgs e)
        {
            var pp = (ProgressProperty)sender;
            if (pp != null)
            {
                // The maximum is stored before the position because only the Progress setter
                // raises the Percentage notification, and that recalculation then already sees the
                // new maximum.
                ProgressMax = pp.GetMax();
                ProgressMin = pp.GetMin();
                Progress = pp.GetPosition();
            }
            else
            {
                var p = (BootstrapProperty)sender;
                if (p != null)
                {
                    Progress = pp.GetPosition();
                }
            }
        }

        public string ProgressColor
        {
            get
            {
                return _progressColor;
            }
            set
            {
                _progressColor = value;
                OnPropertyChanged("ProgressColor");
            }
        }

        public string StatusText
        {
            get
            {
                return _progressText;
            }
            set
            {
                _progressText = value;
                OnPropertyChanged("Progress");
                OnPropertyChanged("StatusText");
            }
        }

        public string ProgressCaption
        {
            get
            {
                return _progressCaption;
            }
            set
            {
                _progressCaption = value;
                OnPropertyChanged("ProgressCaption");
            }
        }

        /// <summary>
        /// Uses integer arithmetic and ignores ProgressMin: Progress 37 with ProgressMax 200 gives
        /// 3700 / 200 = 18, shown as "18%". A maximum of zero or less yields "0%" instead of
        /// dividing by zero.
        /// </summary>
        public string Percentage
        {
            get
            {
                var percentage = 0;

                if (ProgressMax > 0)
                    percentage = Progress * 100 / ProgressMax;

                return string.Format("{0}%", percentage);
            }
        }

        public int Progress
        {
            get
            {
                return _progress;
            }
            set
            {
                _progress = value;
                OnPropertyChanged("Progress");
                OnPropertyChanged("Percentage");
            }
        }

        public int ProgressMax
        {
            get
            {
                return _progressMax;
            }
            set
            {
                _progressMax = value;
                OnPropertyChanged("ProgressMax");
            }
        }

        public int ProgressMin
        {
            get
            {
                return _progressMin;
            }
            set
            {
                _progressMin = value;
                OnPropertyChanged("ProgressMin");
            }
        }


    }
}
