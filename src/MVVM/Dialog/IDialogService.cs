/*
 * Declares message-box dialogs that report the chosen MessageBoxResult through a callback rather
 * than a return value. Each shorter overload drops settings from the end of the fullest form.
 */
using System;
using System.Windows;

namespace eldaRel.MVVM.Dialog
{
  public interface IDialogService
  {
    /// <summary>
    /// Every overload takes the callback third; the shorter forms leave out the trailing settings
    /// in reverse order.
    /// </summary>
    void Show(string dialogTitle, string dialogMessage, Action<MessageBoxResult> onClosedCallback,
              MessageBoxButton dialogButtons, MessageBoxImage dialogImage, MessageBoxOptions dialogOptions, MessageBoxResult defaultResult);

    void Show(string dialogTitle, string dialogMessage, Action<MessageBoxResult> onClosedCallback, MessageBoxButton dialogButtons,
              MessageBoxImage dialogImage, MessageBoxOptions dialogOptions);

    void Show(string dialogTitle, string dialogMessage, Action<MessageBoxResult> onClosedCallback,
              MessageBoxButton dialogButtons, MessageBoxImage dialogImage);

    void Show(string dialogTitle, string dialogMessage, Action<MessageBoxResult> onClosedCallback, MessageBoxButton dialogButtons);

    void Show(string dialogTitle, string dialogMessage, Action<MessageBoxResult> onClosedCallback);
  }
}
