using System;
using System.Collections.Generic;
using System.Linq;
using NGSolutionGlobals.Properties;

namespace NGSolutionGlobals
{
    /// <summary>
    /// Class to represent an ADF Rule
    /// </summary>
    public class ADFRule : IComparable
    {
        #region "Events"

        public event EventHandler RuleMemoryChanged;
        public event EventHandler ActionMemoryChanged;
        public event EventHandler ActionMemoryUtilizedChanged;
        public event EventHandler ActionMemoryUtilizedPercentageChanged;
        public event EventHandler CriteriaMemoryChanged;
        public event EventHandler CriteriaMemoryUtilizedChanged;
        public event EventHandler CriteriaMemoryUtilizedPercentageChanged;
        public event EventHandler BarcodeLengthDisplayChanged;
        public event EventHandler StringToMatchPositionDisplayChanged;
        public event EventHandler StringToMatchChanged;

        public event EventHandler IsTriggerRuleChanged;
        public event EventHandler TriggerTooltipChanged;
        #endregion
        #region "Private Variables"

        private string _Version = "";
        private int _ADFRuleSet = 0;
        private String _Name = "Undefined";
        private ADFGlobalData _Globaldata;
        private List<ADFAction> _ADFActions = new List<ADFAction>();
        private String _StringToMatch = "";
        private int _StringToMatchPosition = 0;
        private bool _IsSavedToLibrary = false;
        private int _BarcodeLength = 0;
        private int _CodeLengthCondition = 0;
        private int _StringAtPositionOption = 0;

        private double _RuleMemoryUtilized = 2.5;
        private double _ActionMemoryUtilized;
        private double _ActionMemoryUtilizedPercentage;
        private double _CriteriaMemoryUtilized;
        private double _CriteriaMemoryUtilizedPercentage;

        private int _CodeLengthSelection = 0;

        // Holds the list of barcodes selected for this rule
        private List<ADFBarcode> _SelectedBarcodes = new List<ADFBarcode>();


        private bool _IsTriggerRule = false;

        private string _TriggerTooltipEnabled = NGSolutionGlobalsRes.PrintTriggerBarCodeF_Message + Environment.NewLine +
                                                "    " + NGSolutionGlobalsRes.K_1EnableDisableRuleOr_Message + Environment.NewLine +
                                                "    " + NGSolutionGlobalsRes.K_2PerformAnActionS;


        private string _TriggerTooltipDisabled = NGSolutionGlobalsRes.ToEnableThePrintingO_Message + Environment.NewLine +
                                                 "    " + NGSolutionGlobalsRes.CodeTypeCode128OrAll_Message + Environment.NewLine +
                                                 "    " + NGSolutionGlobalsRes.CodeLengthLengthOfSt_Message + Environment.NewLine +
                                                 "    " + NGSolutionGlobalsRes.StringTypeInYourStri_Message + Environment.NewLine +
                                                 "    " + NGSolutionGlobalsRes.StringAtPosition1;

        private string _TriggerTooltip = "";


        #endregion
        #region "public methods"

        #region " constructors "
        /// <summary>
        /// default constructor
        /// </summary>
        /// <param name="GlobalData"></param>
        public ADFRule(ref ADFGlobalData GlobalData)
        {
            this._Globaldata = GlobalData;
            this.SelectedBarcodes = new List<ADFBarcode>();
            this._TriggerTooltip = this._TriggerTooltipDisabled;
        }
        /// <summary>
        /// Creates a new ADF Rule.  Pass in with true setting a default first rule.
        /// </summary>
        /// <param name="GlobalData"></param>
        /// <param name="WithFirstRule"></param>
        public ADFRule(ref ADFGlobalData GlobalData, bool WithFirstRule)
        {
            this._Globaldata = GlobalData;
            this.SelectedBarcodes = new List<ADFBarcode>();
            this._TriggerTooltip = this._TriggerTooltipDisabled;

            if (WithFirstRule == true)
            {
                foreach (ADFAction ltemp_Action in this.GlobalData.ActionLibrary.ActionListUngrouped)
                {
                    if (ltemp_Action.ADFValue == GlobalConstants.ADF_ACTION_DEFAULT)
                    {
                        this.AddAction(ltemp_Action.Clone());
                        break;
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Edit an action in the Rule.  Memory will check for overruns.
        /// </summary>
        /// <param name="Index"></param>
        /// <param name="UpdatedAction"></param>
        /// <returns></returns>
        public GlobalEnumerations.ADFReturnCodes EditAction(int Index, ADFAction UpdatedAction)
        {
            if (Index < 0 || this._ADFActions.Count <= Index)
            {
                return GlobalEnumerations.ADFReturnCodes.UNKNOWN_ERROR;
            }
            else if (this.GlobalData.ActionLibrary.GetIndexOf(UpdatedAction, 0) < 0)
            {
                return GlobalEnumerations.ADFReturnCodes.UNKNOWN_ERROR;
            }

            ADFAction Action = this._ADFActions[Index];
            double MemoryChange = UpdatedAction.MemoryUsed - Action.MemoryUsed;

            if (this.exceedActionMemory(MemoryChange) != GlobalEnumerations.ADFReturnCodes.SUCCESS)
            {
                return exceedActionMemory(MemoryChange);
            }

            this._ADFActions[Index] = UpdatedAction;
            this.ActionMemoryUtilized += MemoryChange;

            return GlobalEnumerations.ADFReturnCodes.SUCCESS;
        }


        public string Version
        {
            get { return this._Version; }
            set { this._Version = (value == null ? "" : value);  }
        }

        #region "Public Properties"
        /// <summary>
        /// Gets and sets the ADF Rule Set Value.  Caution:  This is suppposed to only be set when the ruleset is intialized.  If you change this midway, it will get the memory out of whack.
        /// </summary>
        public int ADFRuleSet
        {
            get { return this._ADFRuleSet; }
            set 
            {
                if (this._ADFRuleSet == 0 && value > 0)
                {
                    this.CriteriaMemoryUtilized += 2;
                }

                if (this._ADFRuleSet > 0 && value == 0)
                {
                    this.CriteriaMemoryUtilized -= 2;
                }

                this._ADFRuleSet = value; 
            }
        }

        /// <summary>
        /// gets and sets the is saved to library propert
        /// </summary>
        public bool IsSavedToLibrary
        {
            get { return this._IsSavedToLibrary; }
            set { this._IsSavedToLibrary = value; }
        }
        #endregion

        #region "Public Functions"
        /// <summary>
        /// Add a new action to Clone
        /// </summary>
        /// <param name="Action"></param>
        /// <returns></returns>
        public GlobalEnumerations.ADFReturnCodes AddAction(ADFAction Action)
        {
            if (this.exceedActionMemory(Action.MemoryUsed) != GlobalEnumerations.ADFReturnCodes.SUCCESS)
            {
                return exceedActionMemory(Action.MemoryUsed);
            }
            else if(this.GlobalData.ActionLibrary.GetIndexOf(Action, 0) < 0)
            {
                return GlobalEnumerations.ADFReturnCodes.UNKNOWN_ERROR;
            }

            ADFAction NewAction = Action.Clone();
            NewAction.Index = this._ADFActions.Count + 1;
            
            this._ADFActions.Add(NewAction);
            this.ActionMemoryUtilized += NewAction.MemoryUsed;

            return GlobalEnumerations.ADFReturnCodes.SUCCESS;
        }
        /// <summary>
        /// Returns an ADFMemory Exceeded code
        /// </summary>
        /// <param name="memoryRequired"></param>
        /// <returns></returns>
        private GlobalEnumerations.ADFReturnCodes exceedActionMemory(double memoryRequired)
        {
            if (this.ActionMemoryUtilized + memoryRequired >= this.ActionMemory)
            {
                return GlobalEnumerations.ADFReturnCodes.ACTION_MEMORY_EXCEED;
            }
            else if (this._ADFActions.Count + 1 > 255 || 
                     this.GlobalData.TotalADFMemoryLeft < memoryRequired)
            {
                return GlobalEnumerations.ADFReturnCodes.TOTAL_MEMORY_EXCEED;
            }

            return GlobalEnumerations.ADFReturnCodes.SUCCESS;
        }
        /// <summary>
        /// removes an action at a given index.
        /// </summary>
        /// <param name="Index"></param>
        /// <returns></returns>
        public GlobalEnumerations.ADFReturnCodes RemoveAction(int Index)
        {
            if (Index < this._ADFActions.Count && Index >= 0)
            {
                if (this._ADFActions.Count <= 0)
                {
                    return GlobalEnumerations.ADFReturnCodes.UNKNOWN_ERROR;
                }
                else
                {
                	this.ActionMemoryUtilized -= this._ADFActions[Index].MemoryUsed;
                    this._ADFActions.RemoveAt(Index);
                	return GlobalEnumerations.ADFReturnCodes.SUCCESS;
                }
            }
            else
            {
                return GlobalEnumerations.ADFReturnCodes.UNKNOWN_ERROR;
            }
        }
        /// <summary>
        /// Inserts an action at a given index.
        /// </summary>
        /// <param name="Index"></param>
        /// <param name="actionToInsert"></param>
        /// <returns></returns>
        public GlobalEnumerations.ADFReturnCodes InsertAction(int Index, ADFAction actionToInsert)
        {
            if (this.exceedActionMemory(actionToInsert.MemoryUsed) != GlobalEnumerations.ADFReturnCodes.SUCCESS)
            {
                return this.exceedActionMemory(actionToInsert.MemoryUsed);
            }
            else if (this._ADFActions.Count + 1 > 255)
            {
                return GlobalEnumerations.ADFReturnCodes.ACTION_MEMORY_EXCEED;
            }

            if (Index <= this._ADFActions.Count && Index >= 0)
            {
                if (this.GlobalData.ActionLibrary.GetIndexOf(actionToInsert, 0) < 0)
                {
                    return GlobalEnumerations.ADFReturnCodes.UNKNOWN_ERROR;
                }

                this._ADFActions.Insert(Index, actionToInsert.Clone());
                this.ActionMemoryUtilized += actionToInsert.MemoryUsed;
                return GlobalEnumerations.ADFReturnCodes.SUCCESS;
            }
            else
            {
                return GlobalEnumerations.ADFReturnCodes.UNKNOWN_ERROR;
            }
        }
        /// <summary>
        /// Gets and sets the global header information.  The header information is used to determine the amount of memory the ADF Rule will utilize.
        /// </summary>
        public ADFGlobalData GlobalData
        {
            get { return this._Globaldata; }
            set { this._Globaldata = value; }
        }
        /// <summary>
        /// Overrides the default ToString method to return a string rep of the rule.
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            return this._Name;
        }

        public GlobalEnumerations.ADFReturnCodes SetStringToMatch(string MatchString)
        {
            if (MatchString == this._StringToMatch)
            {
                this.CriteriaMemoryUtilized = this.CriteriaMemoryUtilized;  //raise the criteria changed event regardless of what's going on
                this._CheckForTriggerCondition();
                return GlobalEnumerations.ADFReturnCodes.SUCCESS;   // already equal...no change
            }

            if (MatchString.Length > this._Globaldata.StringToMatchMaxLen)
            {
                MatchString = MatchString.Substring(0, this._Globaldata.StringToMatchMaxLen);    //make sure we're not too long
            }

            if (MatchString == "")
            {
                this.CriteriaMemoryUtilized -= (this._StringToMatch.Length + 2.5);
                this._StringToMatch = MatchString;
                this._CheckForTriggerCondition();
                return GlobalEnumerations.ADFReturnCodes.SUCCESS;   // Empty string.  Be sure off wale memory overhead (2.5).
            }

            double neededCriteriaMemory =  
                MatchString.Length - this._StringToMatch.Length + (this._StringToMatch == "" ? 2.5 : 0);

            if (this.CriteriaMemoryUtilized + neededCriteriaMemory > this.CriteriaMemory)
            {
                return GlobalEnumerations.ADFReturnCodes.CRITERIA_MEMORY_EXCEED;
            }
            else if (this.GlobalData.TotalADFMemoryLeft < neededCriteriaMemory)
            {
                return GlobalEnumerations.ADFReturnCodes.TOTAL_MEMORY_EXCEED;
            }

            this.CriteriaMemoryUtilized += neededCriteriaMemory;

            this._StringToMatch = MatchString;
            this._CheckForTriggerCondition();
            return GlobalEnumerations.ADFReturnCodes.SUCCESS;
        }

        /// <summary>
        /// gets and sets the string to math of the rule that is sent to XML
        /// </summary>
        public string StringToMatch
        {
            get { return this._StringToMatch; }
            set 
            { 
                this.SetStringToMatch(value);

                if (this.StringToMatchChanged != null)
                {
                    this.StringToMatchChanged(this, EventArgs.Empty);
                }
            }
        }
       
        /// <summary>
        /// gets the string to match position that is sent to XML.  there are times when the xml is sent to the printer and 
        /// the string to match position needs to be 0.  this is so that whenever there is only one string to match option,
        /// the xml is backwards compatible.
        /// </summary>
        public int StringToMatchPosition
        {
            get
            {
                if (this.GlobalData.StringAtPositionOptions.Count > 1 && this.StringToMatchPositionOption == 0)
                {
                    return 0;   // the string at position option is "Do not check position" and there is more than one string to match position option (printer). Check for none.  Return 0;
                }

                return this._StringToMatchPosition;
            }
            set
            {
                if (value >= 0)
                {
                    this._StringToMatchPosition = value;
                }
            }
        }
        /// <summary>
        /// gets or sets the value of the string to match position for ui purposes.
        /// </summary>
        public int StringToMatchPositionDisplay
        {
            get
            {
                if (this.GlobalData.StringAtPositionOptions.Count > 1 && this.StringToMatchPositionOption == 0)
                {
                    return 1;   // the string at position option is "Do not check position" and there is more than one string to match position option (printer). Display 1.
                }

                if (this._StringAtPositionOption == 0 && this._StringToMatchPosition == 0)
                {
                    return 1;
                }

                return this._StringToMatchPosition;
            }
            set
            {
                if (value >= 0)
                {
                    this.StringToMatchPosition = value;
                }

                if (this.StringToMatchPositionDisplayChanged != null)
                {
                    this.StringToMatchPositionDisplayChanged(this, EventArgs.Empty);
                }

                this._CheckForTriggerCondition();
            }
        }

        /// <summary>
        /// gets and sets the name of the rule
        /// </summary>
        public string Name
        {
            get { return this._Name; }
            set { this._Name = value; }
        }

        #region "Barcode Length Properties "
        /// <summary>
        /// Gets and sets the Barcode Lengt of the string to match criteria that is sent to the printer
        /// </summary>
        public int BarcodeLength
        {
            get { return this._BarcodeLength; }
            set 
            { 
                if (value <= this._Globaldata.MaxBarcodeLength)
                {
                    this._BarcodeLength = value; 
                }
                else
                {
                    this._BarcodeLength = 0;    //enable all lengths
                }

                if (this.BarcodeLengthDisplayChanged != null)
                {
                    this.BarcodeLengthDisplayChanged(this, EventArgs.Empty);
                }

                this._CheckForTriggerCondition();
            }
        }
        /// <summary>
        /// gets or sets the value of the rule length for display purposes.  If one is shown, it is really zero.
        /// </summary>
        public int BarcodeLengthDisplay
        {
            get
            {
                if (this._BarcodeLength == 0)
                {
                    return 1;
                }
                else
                {
                    return this._BarcodeLength;
                }
            }
            set
            {
                if (this.CodeLengthSelection == 0)
                {
                    this._BarcodeLength = 0;
                }

                this._BarcodeLength = value;
                this._CheckForTriggerCondition();

                if (this.BarcodeLengthDisplayChanged != null)
                {
                    this.BarcodeLengthDisplayChanged(this, EventArgs.Empty);
                }
            }
        }
        #endregion

        /// <summary>
        /// gets the list of ADF Actions in this rule.  
        /// </summary>
        public List<ADFAction> ADFActions
        {
            get { return this._ADFActions; }
        }

        #region "Memory Properties"
        /// <summary>
        /// gets the amount of rule memory for in each rule.  This is the total combined value of the criteria memory max for each rule and the actin memory max for each rule.
        /// </summary>
        public double RuleMemory
        {
            get { return this.GlobalData.CriteriaMemoryPerRuleMax + this.GlobalData.ActionMemoryPerRuleMax; }
            set { /* do nothing (readonly) */ }
        }
        /// <summary>
        /// Gets and sets the amount of tule memory utilized and raises the event that the value has changed.
        /// </summary>
        public double RuleMemoryUtilized
        {
            get { return Math.Ceiling(this._RuleMemoryUtilized); }
            set
            {
                this._RuleMemoryUtilized = value;

                if (this.RuleMemoryChanged != null)
                {
                    this.RuleMemoryChanged(this, EventArgs.Empty);
                }
            }
        }
        /// <summary>
        /// Gets the amount of action memory a rule can take.  Should be the same for
        /// all rules a ruleset.  Setting it raises the memory changed events.
        /// </summary>
        public double ActionMemory
        {
            get { return this.GlobalData.ActionMemoryPerRuleMax; }
            set 
            {
                if (this.ActionMemoryChanged != null)
                {
                    this.ActionMemoryChanged(this, EventArgs.Empty);
                }

                this.GlobalData.MemoryChangedEventRaiser();
            }
        }
        /// <summary>
        /// gets and sets the amount of action memory utilized in the rule.  This
        /// value is updated automatically as the rule parameters are set.
        /// </summary>
        public double ActionMemoryUtilized
        {
            get { return this._ActionMemoryUtilized; }
            set 
            {
                this._ActionMemoryUtilized = value;

                if (this.ActionMemoryUtilizedChanged != null)
                {
                    this.ActionMemoryUtilizedChanged(this, EventArgs.Empty);
                }

                if (this.ActionMemory > 0 && this.ActionMemoryUtilized >= 0)
                {
                    this.ActionMemoryUtilizedPercentage = (this.ActionMemoryUtilized / this.ActionMemory) * 100;
                }
                else
                {
                    this.ActionMemoryUtilizedPercentage = 0;
                }

                this.RuleMemoryUtilized = this._CriteriaMemoryUtilized + this.ActionMemoryUtilized + 2.5;
                this.GlobalData.MemoryChangedEventRaiser();

            }
        }
        /// <summary>
        /// Gets and sets the percentage of the action memory utilized in the rule.  This
        /// value is displayed on the Action Memory progress bars in the GUI.
        /// </summary>
        public double ActionMemoryUtilizedPercentage
        {
            get { return this._ActionMemoryUtilizedPercentage; }
            set 
            {
                this._ActionMemoryUtilizedPercentage = value;

                if (this.ActionMemoryUtilizedPercentageChanged != null)
                {
                    this.ActionMemoryUtilizedPercentageChanged(this, EventArgs.Empty);
                }
            }
        }
        /// <summary>
        /// gets the amount of criteria memory a rule can take.  pulled from the global data object.
        /// </summary>
        public double CriteriaMemory
        {
            get { return this.GlobalData.CriteriaMemoryPerRuleMax; }
        }
        /// <summary>
        /// gets and sets the amount of criteria memory used.
        /// </summary>
        public double CriteriaMemoryUtilized
        {
            get { return this._CriteriaMemoryUtilized; }
            set 
            {
                this._CriteriaMemoryUtilized = value;

                if (this.CriteriaMemoryUtilizedChanged != null)
                {
                    this.CriteriaMemoryUtilizedChanged(this, EventArgs.Empty);
                }

                if (this.CriteriaMemoryChanged != null)
                {
                    this.CriteriaMemoryChanged(this, EventArgs.Empty);
                }

                this.RuleMemoryUtilized = this.CriteriaMemoryUtilized + this.ActionMemoryUtilized + 2.5;

                if (this.CriteriaMemory > 0 && this.CriteriaMemoryUtilized >= 0)
                {
                    this.CriteriaMemoryUtilizedPercentage = (this.CriteriaMemoryUtilized / this.CriteriaMemory) * 100;
                }
                else
                {
                    this.CriteriaMemoryUtilizedPercentage = 0;
                }

                this.GlobalData.MemoryChangedEventRaiser();
            }
        }
        /// <summary>
        /// IsValid returns if the rule has an action assigned or not.
        /// </summary>
        public bool IsValid
        {
            get { return this._ADFActions.Count > 0; }
        }
        /// <summary>
        /// gets and sets the percentage of criteria memory utilized in the ruleset.
        /// </summary>
        public double CriteriaMemoryUtilizedPercentage
        {
            get { return this._CriteriaMemoryUtilizedPercentage; }
            set 
            { 
                this._CriteriaMemoryUtilizedPercentage = value;

                if (this.CriteriaMemoryUtilizedPercentageChanged != null)
                {
                    this.CriteriaMemoryUtilizedPercentageChanged(this, EventArgs.Empty);
                }
            }
        }
        #endregion
        #region "Barcode Properties"
        /// <summary>
        /// gets the list of barcodes in the rule.
        /// </summary>
        public List<ADFBarcode> SelectedBarcodes
        {
            get { return this._SelectedBarcodes; }
            set
            {
                double diff = value.Count * 1.5 - this._SelectedBarcodes.Count * 1.5;
                this._SelectedBarcodes = value;
                this._CheckForTriggerCondition();
                this.CriteriaMemoryUtilized += diff;
            }
        }

        /// <summary>
        /// sets the list of barcodes in the selected barcodes property.
        /// </summary>
        /// <param name="BarcodeList"></param>
        /// <returns></returns>
        public GlobalEnumerations.ADFReturnCodes SetSelectedBarcodes(List<ADFBarcode> BarcodeList)
        {
            double diffInCriteria = BarcodeList.Count * 1.5 - this._SelectedBarcodes.Count * 1.5;
            if (this.CriteriaMemoryUtilized + diffInCriteria > this.CriteriaMemory)
            {
                return GlobalEnumerations.ADFReturnCodes.CRITERIA_MEMORY_EXCEED;
            }
            else if (diffInCriteria > this.GlobalData.TotalADFMemoryLeft)
            {
                return GlobalEnumerations.ADFReturnCodes.TOTAL_MEMORY_EXCEED;
            }

            this._SelectedBarcodes.Clear();
            foreach (ADFBarcode Barcode in BarcodeList)
            {
                this._SelectedBarcodes.Add(Barcode);
            }

            this.CriteriaMemoryUtilized += diffInCriteria;
            this._CheckForTriggerCondition();

            return GlobalEnumerations.ADFReturnCodes.SUCCESS;
        }
        /// <summary>
        /// gets and sets the rule length selection property
        /// </summary>
        public int CodeLengthSelection
        {
            get 
            { 
                return this._CodeLengthSelection; 
            }
            set
            {
                if (this._CodeLengthSelection != value)
                {
                    if (value == 0)
                    {
                        this.CriteriaMemoryUtilized -= 1.5;
                    }
                    else
                    {
                        this.CriteriaMemoryUtilized += 1.5;
                    }
                }

                this._CodeLengthSelection = value;

                if (value == 0)
                {
                    this.BarcodeLength = 0;     // user selected any character count before
                }
                else
                {
                    this.BarcodeLength = this.BarcodeLengthDisplay;            //user selected a specific character count
                }
            }
        }
        #endregion

        public bool IsTriggerRule
        {
            get { return this._IsTriggerRule; }
        }

        public string TriggerTooltip
        {
            get { return this._TriggerTooltip; }
        }

        private void _CheckForTriggerCondition()
        {
            bool triggerConditionMet = false;

            if (!string.IsNullOrEmpty(this.StringToMatch))
            {
                if (this.SelectedBarcodes.Count == 0 || this.SelectedBarcodes.Contains
                      (this.GlobalData.BarcodeTypes.Values.First(s => s.Name == GlobalConstants.TRIGGER_CONDITION_SYMBOLOGY)))
                {
                    if (this.BarcodeLength == 0 || this.BarcodeLength == this.StringToMatch.Length)
                    {
                        if (this.StringToMatchPositionOption == 0 || 
                            (this.StringToMatchPositionOption == 1 && this.StringToMatchPosition <= 1))
                        {
                            triggerConditionMet = true;
                        }
                    }
                }
            }

            if (triggerConditionMet)
            {
                this._IsTriggerRule = true;
                this._TriggerTooltip = this._TriggerTooltipEnabled;
            }
            else
            {
                this._IsTriggerRule = false;
                this._TriggerTooltip = this._TriggerTooltipDisabled;
            }

            if (this.IsTriggerRuleChanged != null)
            {
                this.IsTriggerRuleChanged(this, EventArgs.Empty);
            }

            if (this.TriggerTooltipChanged != null)
            {
                this.TriggerTooltipChanged(this, EventArgs.Empty);
            }

        }

        public int StringToMatchPositionOption
        {
            get
            {
                if (this.GlobalData.StringAtPositionOptions.Count == 1)
                {
                    return 0;   // printer does not have multiple string at position options
                }

                return this._StringAtPositionOption; 
            }
            set
            {
                if (this.GlobalData.StringAtPositionOptions.Count == 1)
                {
                    this._StringAtPositionOption = 0;    //no one option.  Printer must not have multiple string at position options
                }
                else
                {
                    if (value == 1 && this._StringToMatchPosition == 0)
                    {
                        this._StringToMatchPosition = this.StringToMatchPositionDisplay;    //the any position option was chosen previously
                    }

                    this._StringAtPositionOption = value;
                }

                this._CheckForTriggerCondition();
            }
        }

        /// <summary>
        /// public clone method.
        /// </summary>
        /// <returns></returns>
        public ADFRule Clone()
        {
            ADFGlobalData TempglobalData = this.GlobalData;
            ADFRule ReturnRule = new ADFRule(ref TempglobalData);
            foreach (ADFAction ltemp_Action in this._ADFActions)
            {
                ReturnRule._ADFActions.Add(ltemp_Action.Clone());
            }
            ReturnRule._ADFRuleSet = this._ADFRuleSet;
            ReturnRule._ActionMemoryUtilized = this._ActionMemoryUtilized;
            ReturnRule._ActionMemoryUtilizedPercentage = this._ActionMemoryUtilizedPercentage;
            ReturnRule._BarcodeLength = this._BarcodeLength;
            ReturnRule._CodeLengthCondition = this._CodeLengthCondition;
            ReturnRule._CodeLengthSelection = this._CodeLengthSelection;
            ReturnRule._CriteriaMemoryUtilized = this._CriteriaMemoryUtilized;
            ReturnRule._CriteriaMemoryUtilizedPercentage = this._CriteriaMemoryUtilizedPercentage;
            ReturnRule._Name = this._Name;
            ReturnRule._IsSavedToLibrary = this._IsSavedToLibrary;
            foreach (ADFBarcode ltemp_Barcode in this._SelectedBarcodes)
            {
                ReturnRule._SelectedBarcodes.Add(ltemp_Barcode);
            }
            ReturnRule._StringAtPositionOption = this._StringAtPositionOption;
            ReturnRule._StringToMatch = this._StringToMatch;
            ReturnRule._StringToMatchPosition = this._StringToMatchPosition;
            ReturnRule._Version = this.Version;
            ReturnRule._RuleMemoryUtilized = this._RuleMemoryUtilized;
            ReturnRule._IsTriggerRule = this._IsTriggerRule;
            ReturnRule._TriggerTooltip = this._TriggerTooltip;

            return ReturnRule;

        }

        /// <summary>
        /// used to regreshes memory based on an assumption that all actions were created successfuly (memory wasn't overruned)
        /// </summary>
        internal void RefreshMemory()
        {
            this.CriteriaMemoryUtilized = this._SelectedBarcodes.Count * 1.5;
            if (this.StringToMatch != "")
            {
                this.CriteriaMemoryUtilized += (this.StringToMatch.Length + 2.5);
            }
            if (this.CodeLengthSelection == 1)
            {
                this.CriteriaMemoryUtilized += 1.5;
            }
            if (this.ADFRuleSet > 0)
            {
                this.CriteriaMemoryUtilized += 2;
            }
            double memoryNeeded = 0;
            foreach (ADFAction ltemp_Action in this.ADFActions)
            {
                memoryNeeded += ltemp_Action.MemoryUsed;
            }
            this.ActionMemoryUtilized = memoryNeeded;
            this._CheckForTriggerCondition();
        }
        #endregion
        #endregion

        #region IComparable

        public int CompareTo(object obj)
        {
            if (obj is ADFRule)
            {
                return this.Name.CompareTo(((ADFRule)obj).Name);
            }

            throw new ArgumentException("object is not a Temperature");
        }

        #endregion

    }
}
