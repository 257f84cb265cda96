/*
 * Carries the ProcessState that a close request reports to its listeners.
 */
using System;

namespace eldaRel.MVVM.Dialog
{
	public class CloseEventArgs : EventArgs
	{
		public CloseEventArgs(ProcessState processState)
		{
			ProcessState = processState;
		}

		public ProcessState ProcessState { get; private set; }
	}
}
