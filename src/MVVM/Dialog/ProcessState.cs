namespace eldaRel.MVVM.Dialog
{
	/// <summary>
	/// The state a screen reports when it asks to be closed.
	/// </summary>
	public enum ProcessState
	{
		Completed,
		Canceled
	}
}
