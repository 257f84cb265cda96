using System;
using System.Windows.Data;

namespace eldaRel.Core.Converter
{
	public sealed class StringToUriConverter:IValueConverter
	{
		/// <summary>
		/// The forward direction always yields null, so only ConvertBack produces a value.
		/// </summary>
		public object Convert(object value, Type targetType, object parameter, 
			System.Globalization.CultureInfo culture)
		{
			return null;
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
