/*
 * Holds one barcode type entry, made of a code type, name, localization text id, ADF value, index
 * and barcode string, all readable and writable. ADFBarcodes stores these keyed by Index and
 * refuses a second entry whose index is already present.
 */
using System;

namespace NGSolutionGlobals
{
    public class ADFBarcode
    {
        private int _AdfValue;
        private string _CodeType;
        private string _Name;
        private int _CodeTypeTextID;
        private int _Index;
        private string _Barcode;

        /// <summary>
        /// Stores the values as given, with no checks; null strings are kept as null.
        /// </summary>
        public ADFBarcode( string CodeType , string Name , int CodeTypeTextID , int ADFValue , int Index , string Barcode )
        {
                _AdfValue = ADFValue;
                _CodeType = CodeType;
                _Name = Name;
                _CodeTypeTextID = CodeTypeTextID;
                _Index = Index;
                _Barcode = Barcode;
        }
        /// <summary>
        /// Localizes Name through CodeTypeTextID; CodeType itself plays no part here.
        /// </summary>
        public override string ToString()
        {
            return LocaleDictionary.GetLocaleText(Name, CodeTypeTextID);
        }
      #region Getter and Setter
/// <summary>
/// Gets/Sets the property ADFValue
/// </summary>
      public int ADFValue
      {
        get
        {
          return _AdfValue;
        }
        set
        {
          _AdfValue = value;
        }
      }
/// <summary>
/// Gets/Sets the property CodeType
/// </summary>
      public string CodeType
      {
        get
        {
          return _CodeType;
        }
        set
        {
          _CodeType = value;
        }
      }
/// <summary>
/// Gets/Sets the property Name
/// </summary>
      public string Name
      {
        get
        {
          return _Name;
        }
        set
        {
          _Name = value;
        }
      }
/// <summary>
/// Gets/Sets the property CodeTypeTextID
/// </summary>
      public int CodeTypeTextID
      {
        get
        {
          return _CodeTypeTextID;
        }
        set
        {
          _CodeTypeTextID = value;
        }
      }
/// <summary>
/// Gets/Sets the property Index
/// </summary>
      public int Index
      {
        get
        {
          return _Index;
        }
        // ADFBarcodes reads Index as its dictionary key only when the barcode is added, so
        // changing it afterwards leaves the entry under its old key.
        set
        {
          _Index = value;
        }
      
      }
/// <summary>
/// Gets/Sets the property Barcode
/// </summary>
      public string Barcode
      {
        get
        {
          return _Barcode;
        }
        set
        {
          _Barcode = value;
        }
      
      }
      #endregion
    }
}
