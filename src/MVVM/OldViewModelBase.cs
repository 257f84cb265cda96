/*
 * Base view model with a bindable IsBusy flag, a cached command that opens a URL in the default
 * browser, a message-box dialog service, and a way for derived classes to ask their owner to close
 * with a ProcessState.
 */
using System;
using System.Windows.Input;
using eldaRel.MVVM.Dialog;

using CYLATRO.Mvvm.Command;
using CYLATRO.Shared.Extensions;
using CYLATRO.Shared.Patterns.Observable;


namespace eldaRel.MVVM
{
    public class OldViewModelBase : ObservableObject, ICanRequestDialog, ICanRequestClose
    {
        /// <summary>
        /// Each instance gets its own message-box service at construction, and DialogService
        /// returns it unchanged.
        /// </summary>
        private readonly IDialogService _dialogService = new MessageBoxDialogService();
        private bool _isbusy;

        private ICommand _navigateToWebsiteCommand;

        public bool IsBusy
        {
            get
            {
                return _isbusy;
            }

            set {
                _isbusy = value;
                // Notification fires on every set, even when the value does not change.
                RaisePropertyChanged("IsBusy");
            }
        }

        /// <summary>
        ///     Opens the given page in the default browser
        /// </summary>
        public ICommand NavigateToWebsiteCommand
        {
            get
            {
                // Created on first read and then cached, so all bindings share one command
                // instance.
                return _navigateToWebsiteCommand ?? (_navigateToWebsiteCommand = new DelegateCommand<string>(OpenBrowserWithPage));
            }
        }

        #region ICanRequestClose Members

        public event EventHandler<CloseEventArgs> RequestClose;

        #endregion

        #region ICanRequestDialog Members

        public IDialogService DialogService
        {
            get
            {
                return _dialogService;
            }
        }

        #endregion

        protected virtual void RaiseRequestClose(ProcessState state)
        {
            // Copying the delegate first keeps a handler that unsubscribes after the null check
            // from causing a null invocation.
            var requestClose = RequestClose;
            if (requestClose != null)
            {
                requestClose(this, new CloseEventArgs(state));
            }
        }

        protected static void OpenBrowserWithPage(string url)
        {
            // Null, empty or whitespace-only URLs are ignored and open nothing.
            if (!string.IsNullOrWhiteSpace(url))
            {
                UriExtensions.TryOpenUriWithDefaultBrowser(url);
            }
        }
    }
}
