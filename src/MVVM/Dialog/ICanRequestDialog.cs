/*
 * Exposes the dialog service an object uses to show message dialogs.
 */
namespace eldaRel.MVVM.Dialog
{
	public interface ICanRequestDialog
	{
		IDialogService DialogService { get; }
	}
}
