using System.Collections.Generic;
using System.Linq;

namespace NGSolutionGlobals
{
    /// <summary>
    /// Contains a UDI parsing standard and its fields
    /// </summary>
    public class UDIStandard
    {
        #region PUBLIC PROPERTIES
        public string AttributeID { get; }

        public bool IsEnabled { get; set; }

        /// <summary>
        /// The data fields of the standard (in the parameter catalog: the output fields chosen)
        /// </summary>
        public List<UDIParsingField> DataSet { get; set; }

        /// <summary>
        /// The default output fields of the standard
        /// </summary>
        public List<UDIParsingField> DefaultFields { get; }
        #endregion PUBLIC PROPERTIES

        #region CONSTRUCTOR
        /// <summary>
        /// UDIStandard constructor
        /// </summary>
        /// <param name="attributeID">Attribute ID of the standard</param>
        /// <param name="dataSet">Data fields of the standard</param>
        /// <param name="defaultFields">Default output fields of the standard</param>
        public UDIStandard(string attributeID, List<UDIParsingField> dataSet, List<UDIParsingField> defaultFields)
        {
            AttributeID = attributeID;
            DataSet = dataSet;
            DefaultFields = defaultFields;
        }
        #endregion CONSTRUCTOR

        #region PUBLIC METHODS
        /// <summary>
        /// Whether the data set holds the default fields of the same standard in the global data, in the same order
        /// </summary>
        /// <param name="globalData">UDI parsing global data</param>
        /// <returns>True when the data set is the default</returns>
        public bool IsDefault(IUDIParsingGlobalData globalData)
        {
            UDIStandard globalStandard = globalData.UDIStandards.FirstOrDefault(o => o.AttributeID == AttributeID);

            if (globalStandard == null)
            {
                return false;
            }

            return DataSet.Select(o => o.FieldName).SequenceEqual(globalStandard.DefaultFields.Select(o => o.FieldName));
        }

        /// <summary>
        /// Resets the data set to the default fields and disables the standard
        /// </summary>
        public void ResetUdiStandard()
        {
            DataSet = DefaultFields.Select(o => o.ShallowCopy()).ToList();
            IsEnabled = false;
        }

        /// <summary>
        /// Removes a field from the data set
        /// </summary>
        /// <param name="index">Index of the field</param>
        /// <returns>True when the field was removed</returns>
        public bool RemoveRule(int index)
        {
            if (index < 0 || index >= DataSet.Count)
            {
                return false;
            }

            DataSet.RemoveAt(index);
            return true;
        }
        #endregion PUBLIC METHODS
    }
}
