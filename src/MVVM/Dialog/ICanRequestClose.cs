/*
 * Lets an object raise an event asking its owner to close it.
 */
using System;

namespace eldaRel.MVVM.Dialog
{
	public interface ICanRequestClose
	{
		event EventHandler<CloseEventArgs> RequestClose;
	}
}
