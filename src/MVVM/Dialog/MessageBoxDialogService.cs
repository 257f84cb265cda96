/*
 * Shows WPF message boxes through IDialogService. Each shorter Show overload fills in one default
 * and forwards to the next longer one. The chain ends in the full overload, which calls
 * MessageBox.Show and then hands the user's choice to the optional callback.
 */
using System;
using System.Windows;

namespace eldaRel.MVVM.Dialog
{
  public class MessageBoxDialogService : IDialogService
  {
    #region IDialogService Members

    /// <summary>
    /// Displays a message box that has a message, title bar caption, button, and icon; and writes the specified text to the screen reader. 
    /// </summary>
    public void Show(string dialogTitle, string dialogMessage, Action<MessageBoxResult> onClosedCallback,
                     MessageBoxButton dialogButtons, MessageBoxImage dialogImage, MessageBoxOptions dialogOptions, MessageBoxResult defaultResult)
    {
      // MessageBox.Show takes the message before the caption and the default result before the
      // options, so the arguments are reordered here; the call blocks until the user closes the
      // box.
      var dialogResult = MessageBox.Show(dialogMessage, dialogTitle, dialogButtons, dialogImage, defaultResult, dialogOptions);
      if (onClosedCallback != null)
      {
        // The callback runs synchronously, right after the box closes; with a null callback the
        // result is dropped.
        onClosedCallback(dialogResult);
      }
    }

    public void Show(string dialogTitle, string dialogMessage, Action<MessageBoxResult> onClosedCallback, MessageBoxButton dialogButtons,
                     MessageBoxImage dialogImage, MessageBoxOptions dialogOptions)
    {
      // Without an explicit default, OK is the result used as the box's default.
      Show(dialogTitle, dialogMessage, onClosedCallback, dialogButtons, dialogImage, dialogOptions, MessageBoxResult.OK);
    }

    public void Show(string dialogTitle, string dialogMessage, Action<MessageBoxResult> onClosedCallback,
                     MessageBoxButton dialogButtons, MessageBoxImage dialogImage)
    {
      // Without explicit options, DefaultDesktopOnly is passed.
      Show(dialogTitle, dialogMessage, onClosedCallback, dialogButtons, dialogImage, MessageBoxOptions.DefaultDesktopOnly);
    }

    public void Show(string dialogTitle, string dialogMessage, Action<MessageBoxResult> onClosedCallback, MessageBoxButton dialogButtons)
    {
      // Without an explicit image, the Asterisk icon is shown.
      Show(dialogTitle, dialogMessage, onClosedCallback, dialogButtons, MessageBoxImage.Asterisk);
    }

    public void Show(string dialogTitle, string dialogMessage, Action<MessageBoxResult> onClosedCallback)
    {
      // Without explicit buttons, only an OK button is offered.
      Show(dialogTitle, dialogMessage, onClosedCallback, MessageBoxButton.OK);
    }

    #endregion
  }
}
