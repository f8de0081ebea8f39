using System;
using System.Collections.Generic;
using LordeTro.Shared.Infrastructure;
using LordeTro.Shared.Infrastructure.Interfaces;

namespace ExchangeTasks365.Tests
{
	/// <summary>
	/// The user interaction the tests hand to the program: it keeps what the program tells the user
	/// and answers questions with <see cref="Answer" />.
	/// </summary>
	public sealed class RecordingUserInteraction : IUserInteraction
	{
		public readonly List<(string Text, EventSeverity Severity)> Messages = new List<(string, EventSeverity)>();

		public bool Answer { get; set; }

		public bool ShowMessage(string title, string message, EventSeverity messageSeverity, bool neverShowAgainOption = false)
		{
			Messages.Add((message, messageSeverity));
			return true;
		}

		public bool GetYesNo(string title, string question, EventSeverity questionSeverity)
		{
			Messages.Add((question, questionSeverity));
			return Answer;
		}

		public void ShowException(string callerName, Exception exception, EventSeverity messageSeverity)
		{
			Messages.Add((callerName + ": " + exception, messageSeverity));
		}

		public void ShowProgress(string activity, string status, string currentOperation, bool showProgress, int percentComplete, int secondsRemaining, bool toShow = true)
		{
		}

		public void ShowUrl(string url)
		{
		}

		public void ShowHelp(string htmlFileName)
		{
		}
	}
}
