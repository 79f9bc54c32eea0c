using System;
using System.Windows.Forms;

namespace NGSolutionGlobals
{
	/// <summary>
	/// Folder picker that starts at a given folder
	/// </summary>
	public class OpenFolderDialog : IDisposable
	{
		private readonly FolderBrowserDialog _Dialog = new FolderBrowserDialog();

		/// <summary>
		/// Gets/Sets the folder the dialog starts at
		/// </summary>
		public string InitialFolder { get; set; }

		/// <summary>
		/// Gets the folder chosen (null until a folder is chosen)
		/// </summary>
		public string Folder { get; private set; }

		/// <summary>
		/// Shows the dialog
		/// </summary>
		/// <param name="owner">The owner window</param>
		/// <returns>OK when a folder was chosen</returns>
		public DialogResult ShowDialog(IWin32Window owner)
		{
			_Dialog.SelectedPath = InitialFolder;
			_Dialog.ShowNewFolderButton = true;
			var result = _Dialog.ShowDialog(owner);
			Folder = (result == DialogResult.OK) ? _Dialog.SelectedPath : null;
			return result;
		}

		/// <summary>
		/// Releases the dialog
		/// </summary>
		public void Dispose()
		{
			_Dialog.Dispose();
		}
	}
}
