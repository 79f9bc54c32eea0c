using System.Collections.Generic;
using System.Windows;

namespace NGSolutionGlobals
{
	/// <summary>
	/// Find Scanner Routed Events
	/// </summary>
	public class NGFindScannerRoutedEvents : UIElement
	{
		/// <summary>
		/// Find Scanner Routed Event Hand
		/// </summary>
		public static readonly RoutedEvent NGFindScannerRoutedEvent = EventManager.RegisterRoutedEvent("NGFindScannerRouted", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(NGFindScannerRoutedEvents));

		/// <summary>
		/// Find Scanner Routed Event
		/// </summary>
		public event RoutedEventHandler NGFindScannerRouted
		{
			add { AddHandler(NGFindScannerRoutedEvent, value); }
			remove { RemoveHandler(NGFindScannerRoutedEvent, value); }
		}
	}

	/// <summary>
	/// Find Scanners Routed Event Arguments
	/// </summary>
	public class NGFindScannerRoutedEventArgs : RoutedEventArgs
	{
		public GlobalEnumerations.FindScannerAction FindScannerAction = GlobalEnumerations.FindScannerAction.FIND_SCANNER_CONFIGURATION_SINGLE;
		public List<RSMScanner> RSMScanners = new List<RSMScanner>();
		public FirmwareUpdateItem FirmwareUpdateData;
	}
}
