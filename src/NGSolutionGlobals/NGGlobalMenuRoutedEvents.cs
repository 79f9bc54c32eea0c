using System;
using System.Windows;

namespace NGSolutionGlobals
{
	/// <summary>
	/// Global Action Routed Event Arguments
	/// </summary>
	public class NGGlobalActionsRoutedEventArgs : RoutedEventArgs
	{
		public GlobalEnumerations.GlobalActions ConfigMenuAction;
		public object DataObject;
		public bool Flag;
	}

	/// <summary>
	/// Configuration Bottom Menu Routed Event Arguments
	/// </summary>
	public class NGConfigBottomMenuRoutedEventArgs : RoutedEventArgs
	{
		public GlobalEnumerations.ConfigurationBottomMenu ConfigButtonAction = GlobalEnumerations.ConfigurationBottomMenu.DONE;
	}

	/// <summary>
	/// Configuration Change Item for the UI Control Groups menu Routed Event Arguments
	/// </summary>
	public class NGConfigChangeItemRoutedEventArgs : RoutedEventArgs
	{
		public GlobalEnumerations.ConfigurationGenericActions ChangeItem = GlobalEnumerations.ConfigurationGenericActions.NONE;
	}

	/// <summary>
	/// Configuration Change Item for the Dynamic pages' Routed Event Arguments
	/// </summary>
	public class NGConfigChangeItemDynamicRoutedEventArgs : RoutedEventArgs
	{
		public GlobalEnumerations.ConfigurationGenericActions ChangeItem = GlobalEnumerations.ConfigurationGenericActions.NONE;
		public int MenuHashCode = -1;
	}

	/// <summary>
	/// Configuration Change Item for the Summary page's Routed Event Arguments
	/// </summary>
	public class NGConfigSummaryDynamicRoutedEventArgs : RoutedEventArgs
	{
		public GlobalEnumerations.ConfigurationGenericActions ChangeItem = GlobalEnumerations.ConfigurationGenericActions.NONE;
		public string MenuName = "";
	}
}
