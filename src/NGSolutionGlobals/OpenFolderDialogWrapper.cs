using System;
using System.Windows.Forms;

namespace NGSolutionGlobals
{
	/// <summary>
	/// Window handle wrapper used as the owner of a dialog
	/// </summary>
	public class OpenFolderDialogWrapper : IWin32Window
	{
		private readonly IntPtr _Handle;

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="handle">The window handle</param>
		public OpenFolderDialogWrapper(IntPtr handle)
		{
			_Handle = handle;
		}

		/// <summary>
		/// Gets the window handle
		/// </summary>
		public IntPtr Handle
		{
			get { return _Handle; }
		}
	}
}
