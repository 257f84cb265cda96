using System;
using System.Linq;
using System.Windows;
using System.Windows.Media;

namespace eldaRel.Core.Helper
{
	public  static class VisualTreeHelperEx
	{
		/// <summary>
		/// Returns null when the element has no single template child or no group with an exactly
		/// matching, case-sensitive name.
		/// </summary>
		public static VisualStateGroup TryGetVisualStateGroup(this DependencyObject dependencyObject, string groupName)
		{
			FrameworkElement implementationRoot = GetImplementationRoot(dependencyObject);
			if (implementationRoot == null)
			{
				return null;
			}
			return (from @group in VisualStateManager.GetVisualStateGroups(implementationRoot).OfType<VisualStateGroup>()
			where string.CompareOrdinal(groupName, @group.Name) == 0
			select @group).FirstOrDefault<VisualStateGroup>();
		}

		public static FrameworkElement GetImplementationRoot(this DependencyObject dependencyObject)
		{
			// Only an element with exactly one visual child has an implementation root; zero or
			// several children give null.
			if (1 != VisualTreeHelper.GetChildrenCount(dependencyObject))
			{
				return null;
			}
			return VisualTreeHelper.GetChild(dependencyObject, 0) as FrameworkElement;
		}

		/// <summary>Returns the parent of an instance of <see cref="T:System.Windows.DependencyObject"></see>: the content parent for content elements, otherwise the visual parent.</summary>
		/// <returns>The parent element. This value could also be null.</returns>
		/// <param name="dependencyObject">The object whose parent to return.</param>
		public static System.Windows.DependencyObject GetParent(this System.Windows.DependencyObject dependencyObject)
		{
			if (dependencyObject == null)
				throw new ArgumentNullException("dependencyObject");
			System.Windows.ContentElement contentElement = dependencyObject as System.Windows.ContentElement;
			if (contentElement != null)
			{
				// A content element's content parent wins; its logical Parent is the fallback.
				System.Windows.DependencyObject parent = System.Windows.ContentOperations.GetParent(contentElement);
				if (parent != null)
					return parent;
				System.Windows.FrameworkContentElement frameworkContentElement = contentElement as System.Windows.FrameworkContentElement;
				if (frameworkContentElement != null)
					return frameworkContentElement.Parent;
				return null;
			}
			return VisualTreeHelper.GetParent(dependencyObject);
		}

		/// <summary>
		/// Depth-first search returning the first match. With a null or empty name, the first child
		/// of type T wins; otherwise the name must match too. Null parent gives null.
		/// </summary>
		public static T FindVisualChild<T>(this DependencyObject parent, String childName) where T : DependencyObject
		{
			if (parent ==  null)
			{
				return default(T);
			}
				
			T foundChild = null;

			int childrenCount = VisualTreeHelper.GetChildrenCount(parent);
			for (int i = 0; i < childrenCount; i++)
			{
				var child = VisualTreeHelper.GetChild(parent, i);
				// Try to cast the child to the desired type
				var typedChild = child as T;

				// Children of another type are searched below, and the loop moves on to the next
				// sibling if nothing turns up.
				if (typedChild == null) {
					// Didn't find it, search recursively
					foundChild = FindVisualChild<T>(child, childName);

					// Found it, no need to search further
					if (foundChild != null)
						break;
					
					continue;
				}

				// If a child name was specified, and it matches then stop searching
				if (!string.IsNullOrEmpty(childName))
				{
					var childFe = child as FrameworkElement;
					if (childFe != null && childFe.Name == childName)
					{
						foundChild = typedChild;
						break;
					}
					
					// Didn't find it, search recursively
					foundChild = FindVisualChild<T>(child, childName);

					// Found it, no need to search further
					if (foundChild != null)
						break;
					
					continue;
				}
				
				foundChild = typedChild;

				break;
			}//end for
	        
			return foundChild;
		}
		
	}
}
