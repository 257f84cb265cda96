/*
 * Base WPF user control that keeps a typed view model in DataContext, set through the constructor.
 */
using System.Windows.Controls;

namespace eldaRel.Controls.Wizard
{
    public abstract class AbstractWizardView<T> : UserControl where T : class, new()
    {
        public T ViewModel
        {
            // Yields null when DataContext is null or is not a T.
            get { return this.DataContext as T; }
            set {
                DataContext = value;
            }
        }

        protected AbstractWizardView(T viewModel)
        {
            ViewModel = viewModel;
        }
    }
}
