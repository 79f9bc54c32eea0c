using System;
using System.Collections.Generic;
using System.IO;
using System.Windows;
using System.Windows.Forms;
using System.Windows.Interop;
using Microsoft.Win32;
using NGSolutionGlobals.Properties;
using NGVendor;
using System.Management;

namespace NGSolutionGlobals
{
	/// <summary>
	/// Common OpenFileDialog and SaveFileDialogs
	/// </summary>
	public static class NGCommonDialogs
	{
		private static string _FileAccessPath = string.Empty;

		/// <summary>
		/// Does the Save functionality for all types of files
		/// </summary>
		/// <param name="path">The initial directory path</param>
		/// <param name="filename">File Name</param>
		/// <param name="ext">The Default Extension</param>
		/// <param name="filter">The Filter for file type</param>
		/// <param name="title">The dialogue Title</param>
		/// <param name="filterindex">The index of the file filter</param>
		/// <returns>The FileDialog File Name (or null if cancelled)</returns>
		private static string Save(string path, string filename, string ext, string filter, string title, int filterindex)
		{
			var nvSFD = new Microsoft.Win32.SaveFileDialog
			{
				Title = title,
				InitialDirectory = (_FileAccessPath == string.Empty) ? path : _FileAccessPath,
				FileName = filename,
				DefaultExt = ext,
				FilterIndex = filterindex,
				Filter = filter
			};

			var result = nvSFD.ShowDialog();
			if (result == true)
				return nvSFD.FileName;
			else
				return null;
		}

		private static string SaveStagingFile(GlobalEnumerations.StagingStorageType type, string path,
				string ext, string filter, string title, int filterindex, Window window)
		{
			if (System.Environment.OSVersion.Version.Major >= 6 && type == GlobalEnumerations.StagingStorageType.FLASHDRIVE)
			{
				if (path != null)
				{
					using (var dlg = new OpenFolderDialog())
					{
						dlg.InitialFolder = path;
						var source = PresentationSource.FromVisual(window) as HwndSource;
						System.Windows.Forms.IWin32Window win32Window = new OpenFolderDialogWrapper(source.Handle);
						if (dlg.ShowDialog(win32Window) == DialogResult.OK && dlg.Folder != null)
							return dlg.Folder;
					}
				}
				else
				{
					using (var dlg = new OpenFolderDialog())
					{
						dlg.InitialFolder = "";
						var source = PresentationSource.FromVisual(window) as HwndSource;
						System.Windows.Forms.IWin32Window win32Window = new OpenFolderDialogWrapper(source.Handle);
						if (dlg.ShowDialog(win32Window) == DialogResult.OK && dlg.Folder != null)
							return dlg.Folder;
					}
				}
			}
			else
			{
				if (path != null)
				{
					using (var dlg = new FolderBrowserDialog())
					{
						dlg.SelectedPath = path;
						dlg.Description = title;
						dlg.RootFolder = System.Environment.SpecialFolder.MyComputer;
						dlg.ShowNewFolderButton = true;
						var dlgResult = dlg.ShowDialog();
						if (dlgResult.Equals(DialogResult.OK))
						{
							if (dlg.SelectedPath != null)
							{
								return dlg.SelectedPath;
							}
							else
							{
								return null;
							}
						}
						else
						{
							return null;
						}
					}
				}
				else
				{
					using (var fbd2 = new FolderBrowserDialog())
					{
						fbd2.Description = title;
						fbd2.ShowNewFolderButton = false;
						fbd2.RootFolder = System.Environment.SpecialFolder.MyComputer;
						fbd2.ShowNewFolderButton = true;
						DialogResult result2 = fbd2.ShowDialog();
						if (result2.Equals(DialogResult.OK))
						{
							if (fbd2.SelectedPath != null)
							{
								return fbd2.SelectedPath;
							}
							else
							{
								return null;
							}
						}
						else
						{
							return null;
						}
					}
				}
			}
			return null;
		}

		/// <summary>
		/// Opens a save file dialogue to enable the user to save an image
		/// </summary>
		/// <param name="path">The initial directory path</param>
		/// <param name="filename">File Name</param>
		/// <param name="ext">The Default Extension</param>
		/// <param name="filter">The Filter for file type</param>
		/// <param name="filterindex">Index of the Default Filter to display</param>
		/// <returns>The file name of the file to save to (null if cancelled)</returns>
		public static string SaveImage(string path, string filename, string ext, string filter, int filterindex)
		{
				return Save(path, filename, ext, filter, NGSolutionGlobalsRes.SaveImage, filterindex);
		}

		/// <summary>
		/// Opens a save file dialogue to enable the user to save a report
		/// </summary>
		/// <param name="path">The initial directory path</param>
		/// <param name="filename">File Name</param>
		/// <param name="ext">The Default Extension</param>
		/// <param name="filter">The Filter for file type</param>
		/// <returns>The file name of the file to save to (null if cancelled)</returns>
		public static string SaveReport(string path, string filename, string ext, string filter)
		{
				return Save(path, filename, ext, filter, NGSolutionGlobalsRes.SaveReport, 0);
		}

		/// <summary>
		/// Opens a folder dialogue to enable the user to choose where to save a Staging Package
		/// </summary>
		/// <param name="type">The staging storage type</param>
		/// <param name="pckname">Package Name</param>
		/// <param name="folderpath">The initial folder path</param>
		/// <param name="ext">The Default Extension</param>
		/// <param name="filter">The Filter for file type</param>
		/// <param name="window">Window</param>
		/// <returns>The selected folder (null if cancelled)</returns>
		public static string SaveStagingConfiguration(GlobalEnumerations.StagingStorageType type, string pckname,
			string folderpath, string ext, string filter, Window window)
		{
			var title = NGSolutionGlobalsRes.ANewFolder + 
				VendorData.Instance.GetVendorText(VendorTextKey.STAGING_FLASH_DRIVE_FOLDER) + 
				NGSolutionGlobalsRes.WillBeCreatedInTheSe_Message;
			return SaveStagingFile(type, folderpath, ext, filter, title, 0, window);
		}

		/// <summary>
		/// Opens a save file dialogue to enable the user to save a Configuration
		/// </summary>
		/// <param name="path">The initial directory path</param>
		/// <param name="filename">File Name</param>
		/// <param name="ext">The Default Extension</param>
		/// <param name="filter">The Filter for file type</param>
		/// <returns>The file name of the file to save to (null if cancelled)</returns>
		public static string SaveConfiguration(string path, string filename, string ext, string filter)
		{
				return Save(path, filename, ext, filter, NGSolutionGlobalsRes.SaveConfiguration, 0);
		}
	
		/// <summary>
		/// Opens a save file dialogue to enable the user to save an audio file
		/// </summary>
		/// <param name="path">The initial directory path</param>
		/// <param name="filename">File Name</param>
		/// <param name="filter">The Filter for file type</param>
		/// <returns>The file name of the file to save to (null if cancelled)</returns>
		public static string SaveAudioFile(string path, string filename, string filter)
		{
			return Save(path, filename, "", filter, NGSolutionGlobalsRes.SaveScanTone, 0);
		}

		/// <summary>
		/// Opens a save file dialogue to enable the user to save statistics
		/// </summary>
		/// <param name="path">The initial directory path</param>
		/// <param name="filename">File Name</param>
		/// <param name="ext">The Default Extension</param>
		/// <param name="filter">The Filter for file type</param>
		/// <returns>The file name of the file to save to (null if cancelled)</returns>
		public static string SaveStatistics(string path, string filename, string ext, string filter)
		{
				return Save(path, filename, ext, filter, NGSolutionGlobalsRes.SaveStatistics, 0);
		}

		/// <summary>
		/// Opens a save file dialogue to enable the user to export statistics
		/// </summary>
		/// <param name="path">The initial directory path</param>
		/// <param name="filename">File Name</param>
		/// <param name="ext">The Default Extension</param>
		/// <param name="filter">The Filter for file type</param>
		/// <returns>The file name of the file to save to (null if cancelled)</returns>
		public static string SaveStatisticsCSV(string path, string filename, string ext, string filter)
		{
				return Save(path, filename, ext, filter, NGSolutionGlobalsRes.ExportStatistics, 0);
		}

		/// <summary>
		/// Opens a save file dialogue to enable the user to save a file
		/// </summary>
		/// <param name="path">The initial directory path</param>
		/// <param name="filename">File Name</param>
		/// <param name="ext">The Default Extension</param>
		/// <param name="filter">The Filter for file type</param>
		/// <returns>The file name of the file to save to (null if cancelled)</returns>
		public static string SaveModelList(string path, string filename, string ext, string filter)
		{
			
			return Save(path, filename, ext, filter, NGSolutionGlobalsRes.SaveSupportedModelLi_Message, 0);
		}

		/// <summary>
		/// Opens a save file dialogue to enable the user to save a Configuration 
		/// using a different name
		/// </summary>
		/// <param name="path">The initial directory path</param>
		/// <param name="filename">File Name</param>
		/// <param name="ext">The Default Extension</param>
		/// <param name="filter">The Filter for file type</param>
		/// <returns>The file name of the file to save to (null if cancelled)</returns>
		public static string SaveConfigurationAs(string path, string filename, string ext, string filter)
		{
				return Save(path, filename, ext, filter, NGSolutionGlobalsRes.SaveConfigurationAs, 0);
		}

		/// <summary>
		/// Opens a file dialogue to enable the user to open a Configuration
		/// </summary>
		/// <param name="path">The initial directory path</param>
		/// <param name="filter">The Filter for file type</param>
		/// <param name="isMutliSelect"></param>
		/// <returns>The ilfename(s) of the file to open (null if cancelled)</returns>
		public static string[] OpenConfiguration(string path, string filter, bool isMutliSelect)
		{
				return ShowFileOpenDialog(path, filter, isMutliSelect, NGSolutionGlobalsRes.OpenConfiguration);
		}

		/// <summary>
		/// Opens a file dialogue to enable the user to select an audio file
		/// </summary>
		/// <param name="path">The initial directory path</param>
		/// <param name="filter">The Filter for file type</param>
		/// <param name="isMutliSelect"></param>
		/// <returns>The ilfename(s) of the file to open (null if cancelled)</returns>
		public static string[] SelectAudioFile(string path, string filter, bool isMutliSelect)
		{
			return ShowFileOpenDialog(path, filter, isMutliSelect,NGSolutionGlobalsRes.SelectAScanTone);
		}

		/// <summary>
		/// Opens a file dialogue to enable the user to open a SMS package
		/// </summary>
		/// <param name="path">The initial directory path</param>
		/// <param name="filter">The Filter for file type</param>
		/// <param name="isMutliSelect">If true allows multi-selection, otherwise single</param>
		/// <returns>The ilfename(s) of the file to open (null if cancelled)</returns>
		public static string[] OpenSMSPackage(string path, string filter, bool isMutliSelect)
		{
				return ShowFileOpenDialog(path, filter, isMutliSelect, NGSolutionGlobalsRes.OpenSmsPackage);
		}

		/// <summary>
		///  Opens a file dialogue to enable the user to open a STAGING package
		/// </summary>
		/// <param name="path">The initial directory path</param>
		/// <param name="filter">The Filter for file type</param>
		/// <param name="isMutliSelect">If true allows multi-selection, otherwise single</param>
		/// <returns>The ilfename(s) of the file to open (null if cancelled)</returns>
		public static string[] OpenStagingPackage(string path, string filter, bool isMutliSelect)
		{
			return ShowFileOpenDialog(path, filter, isMutliSelect, NGSolutionGlobalsRes.OpenStagingPackage);
		}

		/// <summary>
		/// Opens a save file dialogue to enable the user to save a SMS Package
		/// </summary>
		/// <param name="path">The initial directory path</param>
		/// <param name="filename">File Name</param>
		/// <param name="ext">The Default Extension</param>
		/// <param name="filter">The Filter for file type</param>
		/// <returns>The file name of the file to save to (null if cancelled)</returns>
		public static string SaveSMSPackage(string path, string filename, string ext, string filter)
		{
			return Save(path, filename, ext, filter, NGSolutionGlobalsRes.SaveSmsPackage, 0);
		}

		/// <summary>
		/// Opens a save file dialogue to enable the user to save a Staging Package
		/// </summary>
		/// <param name="path">The initial directory path</param>
		/// <param name="filename">File Name</param>
		/// <param name="ext">The Default Extension</param>
		/// <param name="filter">The Filter for file type</param>
		/// <returns>The file name of the file to save to (null if cancelled)</returns>
		public static string SaveStagingPackage(string path, string filename, string ext, string filter)
		{
			return Save(path, filename, ext, filter, NGSolutionGlobalsRes.SaveStagingPackage, 0);
		}

		/// <summary>
		/// Open a file dialogue to enable th euser to select a 
		/// plug-in file
		/// </summary>
		/// <param name="path">The initial directory path</param>
		/// <param name="filter">The Filter for file type</param>
		/// <param name="isMutliSelect">Whether we can only select 1 file or multiple files</param>
		/// <returns>An array of file(s) to open (null if cancelled)</returns>
		public static string[] ImportPlugIn(string path, string filter, bool isMutliSelect)
		{
			return ShowFileOpenDialog(path, filter, isMutliSelect, NGSolutionGlobalsRes.ImportPlugIn);
		}

		/// <summary>
		/// Open a file dialogue to enable th euser to select an
		/// auto-config rule file
		/// </summary>
		/// <param name="path">The initial directory path</param>
		/// <param name="filter">The Filter for file type</param>
		/// <param name="isMutliSelect">Whether we can only select 1 file or multiple files</param>
		/// <returns>An array of file(s) to open (null if cancelled)</returns>
		public static string[] ImportRule(string path, string filter, bool isMutliSelect)
		{
			return ShowFileOpenDialog(path, filter, isMutliSelect, NGSolutionGlobalsRes.ImportRule);
		}

		/// <summary>
		/// Open a file dialog to enable th euser to select 
		/// a file to save an auto-config rule file to
		/// </summary>
		/// <param name="path">The initial directory path</param>
		/// <param name="filename">The file name of the file to export</param>
		/// <param name="ext">The extension of the file to export</param>
		/// <param name="filter">The Filter for file type</param>
		/// <param name="library">Whether this is the library or rule page</param>
		/// <returns>The file name of the file to save to (null if cancelled)</returns>
		public static string ExportRule(string path, string filename, string ext, string filter, bool library)
		{
			if (library)
				return Save(path, filename, ext, filter, NGSolutionGlobalsRes.ExportRuleLibrary, 0);
			else
				return Save(path, filename, ext, filter, NGSolutionGlobalsRes.ExportRule, 0);
		}
		
		/// <summary>
		/// Opens a save file dialogue to enable the user to save a Configuration
		/// </summary>
		/// <param name="path">The initial directory path</param>
		/// <param name="filename">File Name</param>
		/// <param name="ext">The Default Extension</param>
		/// <param name="filter">The Filter for file type</param>
		/// <returns>The file name of the file to save to (null if cancelled)</returns>
		public static string SaveTexFile(string path, string filename, string ext, string filter)
		{
			return Save(path, filename, ext, filter, NGSolutionGlobalsRes.SaveConfiguration, 0);
		}

		/// <summary>
		/// Opens a folder dialogue to enable the user to select a folder to import from
		/// </summary>
		/// <param name="type">The staging storage type</param>
		/// <param name="path">The initial folder path</param>
		/// <param name="isMutliSelect"></param>
		/// <param name="Message">The title of the folder dialog</param>
		/// <param name="window">Window</param>
		/// <returns>The selected folder (null if cancelled)</returns>
		public static string ImportConfig(GlobalEnumerations.StagingStorageType type, string path, bool isMutliSelect,
			string Message, Window window)
		{
			return ShowFolderOpenDialog(type, path, isMutliSelect, Message, window);
		}
		
		/// <summary>
		/// Calls the file open dialog window for showing and importing
		/// a statistics configuration file.
		/// </summary>
		/// <param name="path">The path of the dialog window location. </param>
		/// <param name="filter">The file extension filter for allowed files.</param>
		/// <param name="isMutliSelect">True if multiple files can be opened at once.</param>
		/// <returns>The file name of the statistics file.</returns>
		public static string[] OpenStatisticsConfiguration(string path,
			string filter, bool isMutliSelect)
		{
			return ShowFileOpenDialog(path, filter, isMutliSelect,
				NGSolutionGlobalsRes.SelectAStatisticsFil_Message);
		}

		/// <summary>
		/// Private function that calls the folder open dialog
		/// window an will import the wanted folder from
		/// the user's file direcotry.
		/// </summary>
		/// <param name="path">The path of the dialog window location. </param>
		/// <param name="isMutliSelect">True if multiple files can be opened at once.</param>
		/// <param name="title">The title of the open folder dialog.</param>
		/// <returns>The folder selected by the client.</returns>
		private static string ShowFolderOpenDialog(GlobalEnumerations.StagingStorageType type, string path,
			bool isMutliSelect, string title, Window window)
		{
			if (System.Environment.OSVersion.Version.Major >= 6 && type == GlobalEnumerations.StagingStorageType.FLASHDRIVE)
			{
				if (!string.IsNullOrEmpty(path))
				{
					// For Win 7, the root would be F: instead of F
					// so, check the length of path and append backslash accordingly
					if (path.Length == 2)
					{
						path = path + @"\";
					}
		
					using (var dlg = new OpenFolderDialog())
					{
						dlg.InitialFolder = path;
						var source = PresentationSource.FromVisual(window) as HwndSource;
						System.Windows.Forms.IWin32Window win32Window = new OpenFolderDialogWrapper(source.Handle);
						if (dlg.ShowDialog(win32Window) == DialogResult.OK && dlg.Folder != null)
							return dlg.Folder;
					}
				}
				else
				{
					using (var dlg = new OpenFolderDialog())
					{
						dlg.InitialFolder = "";
						var source = PresentationSource.FromVisual(window) as HwndSource;
						System.Windows.Forms.IWin32Window win32Window = new OpenFolderDialogWrapper(source.Handle);
						if (dlg.ShowDialog(win32Window) == DialogResult.OK && dlg.Folder != null)
							return dlg.Folder;
					}
				}
			}
			else
			{
				if (path != null)
				{
					// For Win 7, the root would be F: instead of F
					// so, check the length of path and append backslash accordingly
					if (path.Length == 2)
						path = path + @"\";

					using (var fbd = new FolderBrowserDialog())
					{
						fbd.RootFolder = System.Environment.SpecialFolder.MyComputer;
						fbd.SelectedPath = path;
						fbd.Description = title;
						var dlgResult = fbd.ShowDialog();
						if (dlgResult.Equals(DialogResult.OK))
						{
							if (fbd.SelectedPath != null)
							{
								return fbd.SelectedPath;
							}
							else
							{
								return null;
							}
						}
						else
						{
							return null;
						}
					}
				}
				else
				{
					using (var fbd2 = new FolderBrowserDialog())
					{
						fbd2.Description = title;
						fbd2.ShowNewFolderButton = false;
						fbd2.RootFolder = System.Environment.SpecialFolder.MyComputer;
						DialogResult result2 = fbd2.ShowDialog();
						if (result2.Equals(DialogResult.OK))
						{
							if (fbd2.SelectedPath != null)
							{
								return fbd2.SelectedPath;
							}
							else
							{
								return null;
							}
						}
						else
						{
							return null;
						}
					}
				}
			}
			return null;
		}

		/// <summary>
		/// Opens a file dialogue to enable the user to open a file
		/// </summary>
		/// <param name="path">The initial directory path</param>
		/// <param name="filter">The Filter for file type</param>
		/// <param name="title">The Window Title</param>
		/// <returns>The filename(s) of the file to open (null if cancelled)</returns>
		private static string[] ShowFileOpenDialog(string path, string filter, bool isMutliSelect, string title)
		{
			var nvOFD = new Microsoft.Win32.OpenFileDialog
			{
				Title = title,
				InitialDirectory = (_FileAccessPath == string.Empty) ? path : _FileAccessPath,
				Filter = filter,
				Multiselect = isMutliSelect
			};

			var result = nvOFD.ShowDialog();
			if (result == true)
				return nvOFD.FileNames;
			else
				return null;
		}

		/// <summary>
		/// This method retrieves the Logical disks that are mounted via USB 
		/// </summary>
		/// <returns></returns>
		public static string[] getLogicalUsbDisks()
		{
			try
			{
				var drive = new List<string>();
				/* Queries the Disk Drive WMI class and retrieves objects whose InterfaceType is USB*/
				ManagementObjectCollection usbDisks;
				using (var query = new ManagementObjectSearcher("SELECT Caption, DeviceID FROM Win32_DiskDrive WHERE InterfaceType='USB'"))
				{
					usbDisks = query.Get();
				}
				/*Iterates through the usbDisks variable containing the list of diskdrive objects matchin InterfaceType=USB*/
				foreach (var usbDisk in usbDisks)
				{
					// This query lists all the partitions found in a disk drive whose InterfaceType is USB
					ManagementObjectCollection partitions;
					using (var associatedPartitionQuery = new ManagementObjectSearcher("ASSOCIATORS OF {Win32_DiskDrive.DeviceID='" + usbDisk["DeviceID"] + "'} WHERE AssocClass = Win32_DiskDriveToDiskPartition"))
					{
						partitions = associatedPartitionQuery.Get();
					}
					
					/*For each item in disk drive, query iterates each of them to find the logical diskpartition associated with 
					 * the physical disk partition
					 */
					foreach (var partition in partitions)
					{
						ManagementObjectCollection logicalDisks;
						using (var associatedDPLogicalQuery = new ManagementObjectSearcher("ASSOCIATORS OF {Win32_DiskPartition.DeviceID='" + partition["DeviceID"] + "'} WHERE AssocClass = Win32_LogicalDiskToPartition"))
						{
							logicalDisks = associatedDPLogicalQuery.Get();
						}
						/*Iterate ManagementCollection variables to retrieve the caption property from Win32_LogicalDisk object*/
						foreach (var logicalDisk in logicalDisks)
						{
							drive.Add(logicalDisk["CAPTION"].ToString());
						}
					}
				}
				return drive.ToArray();
			}
			catch (Exception)
			{
				return null;
			}
		}
	}
}
