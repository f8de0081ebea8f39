using System;
using System.IO;

namespace App.Dialogs
{
    /// <summary>
    /// The output formats of a task run and the file texts the task runner writes with them.
    /// </summary>
    internal static class ConstantStrings
    {
        internal const string CsvFormat = "CSV";

        internal const string XmlFormat = "XML";

        internal const string CsvExtension = ".csv";

        internal const string XmlExtension = ".xml";

        /// <summary>
        /// The first line of a new CSV file: it names the separator for spreadsheet programs.
        /// </summary>
        internal static readonly string CsvPreamble = "sep=," + Environment.NewLine;

        /// <summary>
        /// The declaration a new XML file starts with.
        /// </summary>
        internal const string AddingXmlFileDescription = "<?xml version=\"1.0\" encoding=\"utf-8\"?>";

        /// <summary>
        /// The file a run writes to when it was given none; its extension is added by format.
        /// </summary>
        internal static readonly string DefaultOutputFile = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "ExchangeTasks365 output");
    }
}
