/*
 * Handles the confirm button of the task dialog and writes command results to an output file as
 * CSV or XML. ConfirmButtonClick sets the dialog result from the stop button's current label.
 * AppendResults and AppendLastResult run only when currentPath matches one of two pooled values,
 * and both send text through WriteOutput. WriteOutput works out the file path from
 * command.OutputPath, filterText or a default file, adds the format's extension, and appends the
 * text. The fields command.OutputPath, command.Header and filterText carry state from one call to
 * the next.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Management.Automation;
using System.Text;
using System.Windows.Forms;

using LordeTro.Shared.Domain;
using LordeTro.Shared.Domain.PowerShell;
using LordeTro.Shared.Infrastructure;
using LordeTro.Shared.Infrastructure.Interfaces;

namespace App.Dialogs
{
	internal sealed partial class ExchangeTasksForm2 : Form
	{
		private void ConfirmButtonClick(object sender, EventArgs e)
		{
			// The three labels are checked in order; any other label leaves DialogResult
			// unchanged.
			if (this.stopButton.Text == UiResources.HostmachineResult_OpenHelp)
			{
				this.stopButton.DialogResult = DialogResult.Retry;
				this.DialogResult = DialogResult.Retry;
				this.ArrangeForm();
				return;
			}
			if (this.stopButton.Text == UiResources.HostmachineResult_OpenDetails)
			{
				// For these four pooled command names, a run with no pending errors or warnings
				// gives the button Retry but the form Ignore; every other case gives Ignore to
				// both.
				if (this.command.Name == StringPool.ReadString(15761) || this.command.Name == StringPool.ReadString(15020) || this.command.Name == StringPool.ReadString(17262) || this.command.Name == StringPool.ReadString(15542))
				{
					if (this.pendingErrors == 0 && this.pendingWarnings == 0)
					{
						this.stopButton.DialogResult = DialogResult.Retry;
						this.DialogResult = DialogResult.Ignore;
						return;
					}
				}
				this.stopButton.DialogResult = DialogResult.Ignore;
				this.DialogResult = DialogResult.Ignore;
				return;
			}
			if (this.stopButton.Text == UiResources.HostmachineResult_CloseAndContinue)
			{
				this.stopButton.DialogResult = DialogResult.Ignore;
				this.DialogResult = DialogResult.Ignore;
				// The form resets and closes only when the user confirms the warning; if they
				// decline, the form stays open with Ignore already set.
				if (this.userInteraction.ShowMessage(null, UiResources.HostmachineResult_RestartForm, EventSeverity.Warning))
				{
					this.ResetState();
					this.Close();
				}
			}
		}

		private void DiscardExecutor()
		{
			_ = this.executor;
		}

		private void AppendResults(ICollection<PSObject> results)
		{
			if (results == null)
			{
				return;
			}
			foreach (PSObject result in results)
			{
				// Each result's ToString is written as a separate WriteOutput call, so each one
				// reopens the file.
				if (this.currentPath == StringPool.ReadString(17170) || this.currentPath == StringPool.ReadString(17074))
				{
					this.WriteOutput(result.ToString());
				}
			}
			if (this.currentPath == StringPool.ReadString(17170) || this.currentPath == StringPool.ReadString(17074))
			{
				// The empty write matters only when OutputPath is also empty: WriteOutput then
				// writes the CSV preamble or XML description and switches filterText to the
				// default file.
				if (string.IsNullOrEmpty(this.filterText))
				{
					this.WriteOutput(string.Empty);
				}
				// This branch covers runs where no write set OutputPath, such as empty results
				// while filterText is set. The extension is added only when it is missing, so
				// "out" gains CsvExtension while "out" plus CsvExtension is kept as is.
				if (string.IsNullOrEmpty(this.command.OutputPath))
				{
					this.command.OutputPath = this.filterText;
					if (this.command.OutputFormat == ConstantStrings.CsvFormat)
					{
						if (this.command.OutputPath != null)
						{
							this.command.OutputPath += this.command.OutputPath.EndsWith(ConstantStrings.CsvExtension) ? string.Empty : ConstantStrings.CsvExtension;
						}
					}
					else if (this.command.OutputFormat == ConstantStrings.XmlFormat)
					{
						if (this.command.OutputPath != null)
						{
							this.command.OutputPath += this.command.OutputPath.EndsWith(ConstantStrings.XmlExtension) ? string.Empty : ConstantStrings.XmlExtension;
						}
					}
				}
			}
		}

		private void AppendLastResult(ICollection<PSObject> results)
		{
			if (this.currentPath == StringPool.ReadString(17170) || this.currentPath == StringPool.ReadString(17074))
			{
				// The OutputFilesReady line is written only for CSV and only when currentIndex
				// equals batchSize minus 2; the results argument is not read.
				if (this.currentIndex == this.batchSize - 2)
				{
					if (this.command.OutputFormat == ConstantStrings.CsvFormat)
					{
						this.WriteOutput(LiteralString.OutputFilesReady);
					}
				}
			}
		}

		private void WriteOutput(string text)
		{
			// The path is chosen in this order: an existing OutputPath, then filterText, then
			// DefaultOutputFile when both are empty.
			if (string.IsNullOrEmpty(this.command.OutputPath))
			{
				if (string.IsNullOrEmpty(this.filterText))
				{
					// CSV text gets the preamble in front. For XML, empty text becomes the
					// description alone; otherwise a pooled separator joins the description and
					// the text.
					if (this.command.OutputFormat == ConstantStrings.CsvFormat)
					{
						text = ConstantStrings.CsvPreamble + text;
					}
					else if (string.IsNullOrEmpty(text))
					{
						text = ConstantStrings.AddingXmlFileDescription;
					}
					else
					{
						text = ConstantStrings.AddingXmlFileDescription + StringPool.ReadString(88183) + text;
					}
					this.filterText = ConstantStrings.DefaultOutputFile;
				}
				this.command.OutputPath = this.filterText;
			}
			// The extension is added on every call, but the EndsWith check stops it from being
			// added twice.
			if (this.command.OutputFormat == ConstantStrings.CsvFormat)
			{
				if (this.command.OutputPath != null)
				{
					this.command.OutputPath += this.command.OutputPath.EndsWith(ConstantStrings.CsvExtension) ? string.Empty : ConstantStrings.CsvExtension;
				}
				StreamWriter writer = null;
				try
				{
					// A missing file is first created empty with UTF-8 encoding, so AppendText
					// then appends to an existing file.
					if (!File.Exists(this.command.OutputPath))
					{
						using (StreamWriter creator = new StreamWriter(File.Open(this.command.OutputPath, FileMode.Create), Encoding.UTF8))
						{
							creator.Flush();
						}
					}
					if (this.command.OutputPath != null)
					{
						writer = File.AppendText(this.command.OutputPath);
					}
					if (writer != null)
					{
						writer.WriteLine(text);
					}
				}
				catch (SystemException ex)
				{
					// Any SystemException from file access is shown to the user and logged. The
					// text is dropped, and finally still closes the writer.
					this.userInteraction.ShowMessage(null, UiResources.HostmachineResult_WriteFailed, EventSeverity.Error, false);
					Logger.Instance.Error(ex, StringPool.ReadString(88186));
					return;
				}
				finally
				{
					if (writer != null)
					{
						writer.Flush();
						writer.Close();
					}
				}
			}
			else if (this.command.OutputFormat == ConstantStrings.XmlFormat)
			{
				if (this.command.OutputPath != null)
				{
					this.command.OutputPath += this.command.OutputPath.EndsWith(ConstantStrings.XmlExtension) ? string.Empty : ConstantStrings.XmlExtension;
				}
				StreamWriter writer = null;
				try
				{
					if (!File.Exists(this.command.OutputPath))
					{
						using (StreamWriter creator = new StreamWriter(File.Open(this.command.OutputPath, FileMode.Create), Encoding.UTF8))
						{
							creator.Flush();
						}
					}
					if (this.command.OutputPath != null)
					{
						writer = File.AppendText(this.command.OutputPath);
					}
					// Write adds no newline, so XML fragments run together. Text equal to the
					// stored Header is not written again.
					if (text != this.command.Header && writer != null)
					{
						writer.Write(text);
					}
					// When Header is empty, the current text becomes the Header, so later calls
					// with the same text are skipped.
					if (string.IsNullOrEmpty(this.command.Header))
					{
						this.command.Header = text;
					}
				}
				catch (SystemException ex)
				{
					this.userInteraction.ShowMessage(null, UiResources.HostmachineResult_WriteFailed, EventSeverity.Error, false);
					Logger.Instance.Error(ex, StringPool.ReadString(88186));
					return;
				}
				finally
				{
					if (writer != null)
					{
						writer.Flush();
						writer.Close();
					}
				}
			}
		}
	}
}
