using System.Collections.Generic;

namespace NGSolutionGlobals
{
	/// <summary>
	/// The NG Solutionsm Options Class
	/// </summary>
	public class NGOptions
	{
		#region Private Variables

		private bool _QuickLaunch;
		private bool _WindowsLanguagePack;
		private bool _CustomLanguagePack;
		private List<string> _CustomLanguagePackList = new List<string>();
		private byte _SelectedLanguagePackIndex;
		private List<NGNetworkIP> _NetworkIPList = new List<NGNetworkIP>();

		#endregion Private Variables

		#region Constructors

		/// <summary>
		/// Default Constructor
		/// </summary>
		public NGOptions()
		{
		}
		#endregion Constructors

		#region Properties

		/// <summary>
		/// Whether to use Quick Launch
		/// </summary>
		public bool QuickLaunch
		{
			get { return _QuickLaunch; }
			set { _QuickLaunch = value; }
		}
		/// <summary>
		/// Whether to use the Windows Language pack
		/// </summary>
		public bool WindowsLanguagePack
		{
			get { return _WindowsLanguagePack; }
			set { _WindowsLanguagePack = value; }
		}
		/// <summary>
		/// Whether to use a custom language pack
		/// </summary>
		public bool CustomLanguagePack
		{
			get { return _CustomLanguagePack; }
			set { _CustomLanguagePack = value; }
		}
		/// <summary>
		/// The list of available language packs found in the .\LanguagePacks subdirectory
		/// </summary>
		public List<string> CustomLanguagePackList
		{
			get { return _CustomLanguagePackList; }
			set { _CustomLanguagePackList = value; }
		}
		/// <summary>
		/// The index of the selected language pack
		/// </summary>
		public byte SelectedLanguagePackIndex
		{
			get { return _SelectedLanguagePackIndex; }
			set { _SelectedLanguagePackIndex = value; }
		}
		/// <summary>
		/// The list of user defined network ip addresses to search in
		/// </summary>
		public List<NGNetworkIP> NetworkIPList
		{
			get { return _NetworkIPList; }
			set { _NetworkIPList = value; }
		}

		#endregion Properties

		/// <summary>
		/// For Designer Testing Only.  Generates test data for designer to use at design time only.
		/// </summary>
		// ReSharper disable UnusedMember.Local
		private void GenerateTestData()
		// ReSharper restore UnusedMember.Local
		{
			_QuickLaunch = true;
			_WindowsLanguagePack = true;
			_CustomLanguagePack = false;
			_CustomLanguagePackList.Add("LangPack 1");
			_CustomLanguagePackList.Add("LangPack 2");
			_CustomLanguagePackList.Add("LangPack 3");
			_CustomLanguagePackList.Add("LangPack 4");
			_CustomLanguagePackList.Add("LangPack 5");
			_SelectedLanguagePackIndex = 3;

			var ip1 = new NGNetworkIP
			{
				Category = "IP Range",
				IsSelected = true,
				StartOctet1 = 1,
				StartOctet2 = 2,
				StartOctet3 = 3,
				StartOctet4 = 4,
				EndOctet1 = 11,
				EndOctet2 = 12,
				EndOctet3 = 13,
				EndOctet4 = 14
			};
			_NetworkIPList.Add(ip1);

			var ip2 = new NGNetworkIP
			{
				Category = "Subnet",
				IsSelected = false,
				StartOctet1 = 111,
				StartOctet2 = 112,
				StartOctet3 = 113,
				StartOctet4 = 114,
				EndOctet1 = 211,
				EndOctet2 = 212,
				EndOctet3 = 213,
				EndOctet4 = 214
			};
			_NetworkIPList.Add(ip2);
		}
	} 
}
