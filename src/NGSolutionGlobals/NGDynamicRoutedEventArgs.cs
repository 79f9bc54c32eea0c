/*
 * Routed event data describing a UI control's value change, held in public fields that callers set
 * directly.
 */
using System.Windows;
using System.Windows.Media.Imaging;

namespace NGSolutionGlobals
{
	/// <summary>
	/// Dynamic Routed Event Data Object
	/// </summary>
	public class NGDynamicRoutedEventArgs : RoutedEventArgs
	{
		public string UiControlType;
		public string NewValue;
		public string PreviousValue;
		public bool HasDependency;
		public string DependencyGroupName;
		public string DependencyParameter;
		public string DependencyParameterVal;
		public string ParamID;
		public object EnumeratedValue;
		public string UiControlName = "";
		/// <summary>
		/// Starts at -1, and UiControlName starts empty; the other fields start at their type
		/// defaults.
		/// </summary>
		public int ControlHash = -1;
		public BitmapSource Picture;
		public string ErrorTitle;
		public string ErrorText;
		public ParameterGroup ParamGroup;
	}
}
