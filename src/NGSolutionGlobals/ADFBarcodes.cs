using System;
using System.Windows;
using System.Collections.Generic;


namespace NGSolutionGlobals
{
  /// <summary>
  /// This class represents the a List of Barcode Types for a Solution
  /// </summary>
    public class ADFBarcodes
    {
        private Dictionary<int, ADFBarcode> _BarcodeTypes = new Dictionary<int, ADFBarcode>();

      #region Get Methods

      public Dictionary<int, ADFBarcode> BarcodeTypes
      {
        get { return _BarcodeTypes; }
      }
      #endregion

      #region Methods

      public bool Add( ADFBarcode Barcode )
      {
        if( _BarcodeTypes.ContainsKey( Barcode.Index ) )
        {
          return false;
          }
        _BarcodeTypes.Add( Barcode.Index , Barcode );
        return true;
    }
    #endregion
  }
}
