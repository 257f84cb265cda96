/*
 * Checks OldViewModelBase: setting IsBusy raises one PropertyChanged for it. A subclass's
 * RaiseRequestClose hands its ProcessState to RequestClose handlers. NavigateToWebsiteCommand
 * starts a URL through the shell but skips blank text.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using eldaRel.MVVM;
using eldaRel.MVVM.Dialog;
using Xunit;

namespace eldaRel.Tests
{
	public class OldViewModelBaseTests
	{
		private class ClosingViewModel : OldViewModelBase
		{
			public void Close(ProcessState state)
			{
				RaiseRequestClose(state);
			}
		}

		[Fact]
		public void SettingIsBusyRaisesPropertyChanged()
		{
			var viewModel = new OldViewModelBase();
			var raised = new List<string>();
			viewModel.PropertyChanged += (sender, e) => raised.Add(e.PropertyName);

			viewModel.IsBusy = true;

			Assert.Equal(new[] { "IsBusy" }, raised);
			Assert.True(viewModel.IsBusy);
		}

		[Fact]
		public void RaiseRequestCloseReachesHandlerWithState()
		{
			var viewModel = new ClosingViewModel();
			CloseEventArgs received = null;
			viewModel.RequestClose += (sender, e) => received = e;

			viewModel.Close(ProcessState.Canceled);

			Assert.Equal(ProcessState.Canceled, received.ProcessState);
		}

		[Fact]
		public void NavigateToWebsiteCommandOpensUrlAndSkipsBlankText()
		{
			// A recording xdg-open first on PATH stands in for the default browser.
			var folder = Directory.CreateTempSubdirectory().FullName;
			var record = Path.Combine(folder, "opened.txt");
			var opener = Path.Combine(folder, "xdg-open");
			// The script appends its first argument to the record file, so each opened URL adds
			// one line.
			File.WriteAllText(opener, "#!/bin/sh\necho \"$1\" >> \"" + record + "\"\n");
			File.SetUnixFileMode(opener, UnixFileMode.UserRead | UnixFileMode.UserWrite | UnixFileMode.UserExecute);
			// Prepending the folder to PATH makes this script the xdg-open that Linux shell
			// execution finds first.
			Environment.SetEnvironmentVariable("PATH", folder + ":" + Environment.GetEnvironmentVariable("PATH"));

			var command = new OldViewModelBase().NavigateToWebsiteCommand;
			command.Execute("   ");
			command.Execute("https://example.org/page");

			// The opener runs as a separate process, so poll for up to about ten seconds until the
			// record appears.
			for (int i = 0; i < 100 && !File.Exists(record); i++)
			{
				Thread.Sleep(100);
			}
			// A single line proves the blank text started nothing.
			Assert.Equal(new[] { "https://example.org/page" }, File.ReadAllLines(record));
		}
	}
}
