// Stand-in for the CYLATRO shared library, which no registry serves: only the members eldaRel calls.
using System.ComponentModel;

namespace CYLATRO.Shared.Patterns.Observable
{
	public class ObservableObject : INotifyPropertyChanged
	{
		public event PropertyChangedEventHandler PropertyChanged;

		protected void RaisePropertyChanged(string propertyName)
		{
			var propertyChanged = PropertyChanged;
			if (propertyChanged != null)
			{
				propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
