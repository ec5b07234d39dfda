using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;

namespace Setup_ModernUI
{
    /// <summary>
    /// Base of every view model. Colours and fonts are kept on the MainViewModel, so each page and
    /// dialog shows the ones the layout set; the flow direction belongs to each view model.
    /// </summary>
    public class ViewModelBase : INotifyPropertyChanged
    {
        /// <summary>
        /// Null only while the MainViewModel itself is being constructed; it then sets this to itself.
        /// </summary>
        protected MainViewModel _mainViewModel;

        /// <summary>
        /// Copied from the MainViewModel once, at construction; later changes to the
        /// MainViewModel's direction do not reach this view model.
        /// </summary>
        private FlowDirection _windowFlowDirection;

        public event PropertyChangedEventHandler PropertyChanged;

        public ViewModelBase(MainViewModel mainViewModel)
        {
            _mainViewModel = mainViewModel;
            // The MainViewModel passes null while it is itself being built, so the direction keeps
            // its default until it is set.
            if (mainViewModel != null)
                _windowFlowDirection = mainViewModel.WindowFlowDirection;
        }

        public void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        public FlowDirection WindowFlowDirection
        {
            get { return _windowFlowDirection; }
            set { _windowFlowDirection = value; OnPropertyChanged("WindowFlowDirection"); }
        }

        public string BGColor
        {
            // Every colour and font accessor dereferences _mainViewModel, so reading one before
            // the MainViewModel has set it throws NullReferenceException.
            get { return _mainViewModel._bgColor; }
            // PropertyChanged is raised only on this view model; other view models read the same
            // shared field but send no notice, so their bindings show the new value only when they
            // read it again.
            set { _mainViewModel._bgColor = value; OnPropertyChanged("BGColor"); }
        }

        public string HeaderColor
        {
            get { return _mainViewModel._headerColor; }
            set { _mainViewModel._headerColor = value; OnPropertyChanged("HeaderColor"); }
        }

        public string BodyColor
        {
            get { return _mainViewModel._bodyColor; }
            set { _mainViewModel._bodyColor = value; OnPropertyChanged("BodyColor"); }
        }

        public string CaptionColor
        {
            get { return _mainViewModel._captionColor; }
            set { _mainViewModel._captionColor = value; OnPropertyChanged("CaptionColor"); }
        }

        public FontFamily FontFamily_Header
        {
            get { return _mainViewModel._FontFamily_Header; }
            set { _mainViewModel._FontFamily_Header = value; OnPropertyChanged("FontFamily_Header"); }
        }

        /// <summary>
        /// Typed as Object rather than FontWeight, so the binding, not this property, turns the
        /// stored value into a weight.
        /// </summary>
        public Object FontWeight_Header
        {
            get { return _mainViewModel._FontWeight_Header; }
            set { _mainViewModel._FontWeight_Header = value; OnPropertyChanged("FontWeight_Header"); }
        }

        public Double FontSize_Header
        {
            get { return _mainViewModel._FontSize_Header; }
            set { _mainViewModel._FontSize_Header = value; OnPropertyChanged("FontSize_Header"); }
        }

        public FontFamily FontFamily_Caption
        {
            get { return _mainViewModel._FontFamily_Caption; }
            set { _mainViewModel._FontFamily_Caption = value; OnPropertyChanged("FontFamily_Caption"); }
        }

        public Object FontWeight_Caption
        {
            get { return _mainViewModel._FontWeight_Caption; }
            set { _mainViewModel._FontWeight_Caption = value; OnPropertyChanged("FontWeight_Caption"); }
        }

        public Double FontSize_Caption
        {
            get { return _mainViewModel._FontSize_Caption; }
            set { _mainViewModel._FontSize_Caption = value; OnPropertyChanged("FontSize_Caption"); }
        }

        public FontFamily FontFamily_Body
        {
            get { return _mainViewModel._FontFamily_Body; }
            set { _mainViewModel._FontFamily_Body = value; OnPropertyChanged("FontFamily_Body"); }
        }

        public Object FontWeight_Body
        {
            get { return _mainViewModel._FontWeight_Body; }
            set { _mainViewModel._FontWeight_Body = value; OnPropertyChanged("FontWeight_Body"); }
        }

        public Double FontSize_Body
        {
            get { return _mainViewModel._FontSize_Body; }
            set { _mainViewModel._FontSize_Body = value; OnPropertyChanged("FontSize_Body"); }
        }
    }

    /// <summary>
    /// A command that always can run and runs the given action with the command parameter.
    /// </summary>
    public class ActionCommand : ICommand
    {
        private readonly Action<object> _action;

        public ActionCommand(Action<object> action)
        {
            _action = action;
        }

        /// <summary>
        /// With CanExecute fixed at true, the event has nothing to report; handlers are dropped and
        /// never called.
        /// </summary>
        public event EventHandler CanExecuteChanged
        {
            add { }
            remove { }
        }

        public bool CanExecute(object parameter)
        {
            return true;
        }

        public void Execute(object parameter)
        {
            // A null action is accepted by the constructor and only fails here, with
            // NullReferenceException.
            _action(parameter);
        }
    }
}
