using System.IO;
using System.Windows.Forms;

namespace LordeTro.Forms.UserControls
{
	/// <summary>
	/// Lets the user pick a folder, or a file of one extension, through one open-file dialog; in
	/// folder mode the user opens the folder and confirms the placeholder name the dialog shows.
	/// </summary>
	public class FileFolderDialog
	{
		private const string FolderPlaceholder = "Folder Selection.";

		private bool selectFolder = true;

		public FileFolderDialog()
		{
			Dialog = new OpenFileDialog();
		}

		/// <summary>
		/// Gets the open-file dialog shown, to set its title, folder and filter.
		/// </summary>
		public OpenFileDialog Dialog { get; }

		/// <summary>
		/// Gets the folder, or the file, the user picked; null until the dialog was confirmed.
		/// </summary>
		public string SelectedPath { get; private set; }

		/// <summary>
		/// Chooses between picking a folder and picking a file with the given extension.
		/// </summary>
		public void SetFolderDialog(bool selectFolder, string extension)
		{
			this.selectFolder = selectFolder;
			Dialog.DefaultExt = extension;
			Dialog.Filter = selectFolder ? string.Empty : "*." + extension + "|*." + extension;
		}

		public DialogResult ShowDialog(IWin32Window owner)
		{
			Dialog.ValidateNames = !selectFolder;
			Dialog.CheckFileExists = !selectFolder;
			Dialog.CheckPathExists = true;
			if (selectFolder)
			{
				Dialog.FileName = FolderPlaceholder;
			}

			DialogResult result = Dialog.ShowDialog(owner);
			if (result == DialogResult.OK)
			{
				SelectedPath = selectFolder && !File.Exists(Dialog.FileName) ? Path.GetDirectoryName(Dialog.FileName) : Dialog.FileName;
			}

			return result;
		}
	}
}
