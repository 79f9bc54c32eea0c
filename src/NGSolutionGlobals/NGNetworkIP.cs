using System.Text.RegularExpressions;

namespace NGSolutionGlobals
{
	/// <summary>
	/// The Network IP class for use with RSM Servers
	/// </summary>
	public class NGNetworkIP
	{
		#region Private Variables

		private string _Category;
		private bool _IsSelected;
		private byte _StartOctet1;
		private byte _StartOctet2;
		private byte _StartOctet3;
		private byte _StartOctet4;
		private byte _EndOctet1;
		private byte _EndOctet2;
		private byte _EndOctet3;
		private byte _EndOctet4;

		#endregion Private Variables

		#region Constructor

		/// <summary>
		/// Default Constructor
		/// </summary>
		public NGNetworkIP()
		{
		}

		#endregion Constructor

		/// <summary>
		/// Sets the IP Start and End Address per the variables passed
		/// </summary>
		/// <param name="FirstIPAddress">IP Address of the First in the span of IP addresses</param>
		/// <param name="SecondIPAddress">IP Address of the Last in the span of IP addresses</param>
		public void SetIPs(string FirstIPAddress, string SecondIPAddress)
		{
			var IPPatternMatch = new Regex(@"\b(?:(?:25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\.){3}(?:25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\b");
			if (IPPatternMatch.Match(FirstIPAddress).Success && IPPatternMatch.Match(SecondIPAddress).Success)
			{
				// Parse first IP Address
				string[] ipAddY = FirstIPAddress.Split('.');
				StartOctet1 = byte.Parse(ipAddY[0]);
				StartOctet2 = byte.Parse(ipAddY[1]);
				StartOctet3 = byte.Parse(ipAddY[2]);
				StartOctet4 = byte.Parse(ipAddY[3]);

				// Clear the ipaddy array and parse it
				ipAddY = SecondIPAddress.Split('.');
				EndOctet1 = byte.Parse(ipAddY[0]);
				EndOctet2 = byte.Parse(ipAddY[1]);
				EndOctet3 = byte.Parse(ipAddY[2]);
				EndOctet4 = byte.Parse(ipAddY[3]);
			}
		}

		#region Properties

		/// <summary>
		/// Gets/Sets the Category of the IP Range
		/// </summary>
		public string Category
		{
			get { return _Category; }
			set { _Category = value; }
		}

		/// <summary>
		/// Gets/Sets whether the Network IP is Selected
		/// </summary>
        public bool IsSelected
		{
			get { return _IsSelected; }
			set { _IsSelected = value; }
		}

		/// <summary>
		/// Gets/Sets the Starting IP Address, first octet
		/// </summary>
		public byte StartOctet1
		{
			get { return _StartOctet1; }
			set { _StartOctet1 = value; }
		}

		/// <summary>
		/// Gets/Sets the Starting IP Address, second octet
		/// </summary>
		public byte StartOctet2
		{
			get { return _StartOctet2; }
			set { _StartOctet2 = value; }
		}

		/// <summary>
		/// Gets/Sets the Starting IP Address, third octet
		/// </summary>
		public byte StartOctet3
		{
			get { return _StartOctet3; }
			set { _StartOctet3 = value; }
		}

		/// <summary>
		/// Gets/Sets the Starting IP Address, forth octet
		/// </summary>
		public byte StartOctet4
		{
			get { return _StartOctet4; }
			set { _StartOctet4 = value; }
		}

		/// <summary>
		/// Gets/Sets the Ending IP Address, first octet
		/// </summary>
		public byte EndOctet1
		{
			get { return _EndOctet1; }
			set { _EndOctet1 = value; }
		}

		/// <summary>
		/// Gets/Sets the Ending IP Address, second octet
		/// </summary>
		public byte EndOctet2
		{
			get { return _EndOctet2; }
			set { _EndOctet2 = value; }
		}

		/// <summary>
		/// Gets/Sets the Ending IP Address, third octet
		/// </summary>
		public byte EndOctet3
		{
			get { return _EndOctet3; }
			set { _EndOctet3 = value; }
		}

		/// <summary>
		/// Gets/Sets the Ending IP Address, forth octet
		/// </summary>
		public byte EndOctet4
		{
			get { return _EndOctet4; }
			set { _EndOctet4 = value; }
		}

		#endregion Properties
	} 
}
