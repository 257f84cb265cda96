using System;
using System.Windows.Data;

namespace eldaRel.Core.Converter
{
	public sealed class StringToUriConverter:IValueConverter
	{
		/// <summary>
		/// A string that is an absolute URI becomes that Uri; anything else yields null.
		/// </summary>
		public object Convert(object value, Type targetType, object parameter, 
			System.Globalization.CultureInfo culture)
		{
			Uri uri;
			return Uri.TryCreate(value as string, UriKind.Absolute, out uri) ? uri : null;
		}

		public object ConvertBack(object value, Type targetType, object parameter,
			System.Globalization.CultureInfo culture)
		{
			var uri = value as Uri;
			if (uri == null)
			{
				// Anything that is not a Uri, including null, becomes an empty string rather than
				// null.
				return string.Empty;
			}
			return uri.ToString();
		}
	}
}
