// Stand-in for the CYLATRO shared library, which no registry serves: only the members eldaRel calls.
using System;
using System.Diagnostics;

namespace CYLATRO.Shared.Extensions
{
	public static class UriExtensions
	{
		/// <summary>
		/// Starts an absolute URI through the shell (the default browser); false where the text is
		/// no absolute URI or the system cannot start it.
		/// </summary>
		public static bool TryOpenUriWithDefaultBrowser(string uriString)
		{
			Uri uri;
			if (!Uri.TryCreate(uriString, UriKind.Absolute, out uri))
			{
				return false;
			}
			try
			{
				Process.Start(new ProcessStartInfo(uri.AbsoluteUri) { UseShellExecute = true });
				return true;
			}
			catch (Exception)
			{
				return false;
			}
		}
	}
}
