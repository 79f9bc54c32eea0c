/*
 * Keeps an ordered list of ADF rules that all share one global data object, which holds the
 * barcode types, action library, key code groups and the memory totals the rules draw on. Rules
 * come in through AddRule: a rule built on the same global data is taken as it is, while one built
 * on other global data is rebuilt field by field against this set's data. Actions or position
 * settings that cannot be carried over make the add fail as incompatible. Every rule that gets
 * this far has its memory recounted and must fit in the remaining total before it is stored.
 * SwitchRule, RemoveRule and CleanInvalidRules then reorder or prune the stored list.
 */
using System;
using System.Collections.Generic;

namespace NGSolutionGlobals
{
    /// <summary>
    /// Holds a previously flashed configuration for the ADF Builder Library
    /// </summary>
    public class ADFRuleSet
    {
        /// <summary>
        /// Position given to the constructor; nothing in this class changes it afterwards.
        /// </summary>
        private int _Index;
        private String _Name;
        private ADFGlobalData _GlobalData;
        private List<ADFRule> _Rules = new List<ADFRule>();

        /// <summary>
        /// Default constructor
        /// </summary>
        /// <param name="Index"></param>
        /// <param name="Name"></param>
        /// <param name="GlobalData"></param>
        public ADFRuleSet(int Index, String Name, ref ADFGlobalData GlobalData)
        {
            this._Index = Index;
            this._GlobalData = GlobalData;
            this._Name = Name;
        }

        /// <summary>
        /// Swaps two rules in place and returns false, with no change, when either index is outside
        /// the list. Equal indexes are allowed and leave the order as it was.
        /// </summary>
        public bool SwitchRule(int FirstRuleIndex, int SecondRuleIndex)
        {
            if (FirstRuleIndex >= this._Rules.Count || SecondRuleIndex >= this._Rules.Count ||
                FirstRuleIndex < 0 || SecondRuleIndex < 0)
            {
                return false; // invalid Index
            }

            ADFRule ltemp_TempRule = this._Rules[FirstRuleIndex];
            this._Rules[FirstRuleIndex] = this._Rules[SecondRuleIndex];
            this._Rules[SecondRuleIndex] = ltemp_TempRule;
            return true;
        }

        public GlobalEnumerations.ADFReturnCodes AddRule(ref ADFRule ADFRuleIn)
        {
            ADFRule ADFRuleReference;
            // A rule already built on this set's global data (compared with ==) is stored itself
            // rather than rebuilt, so the caller and the set hold the same instance.
            if (this._GlobalData == ADFRuleIn.GlobalData)
            {
                ADFRuleReference = ADFRuleIn;
            }
            else
            {
                // Otherwise a fresh rule is built on this set's global data and filled from the
                // incoming one. Nothing joins the list until the memory check at the end, so every
                // early return leaves the set unchanged.
                ADFRuleReference = new ADFRule(ref this._GlobalData);

                // Barcodes are matched by ADFValue against this set's barcode types, and any the
                // destination lacks are dropped. They are added straight to the list, bypassing
                // the SelectedBarcodes setter's memory count, which RefreshMemory recounts below.
                foreach (ADFBarcode ADFBarcodeIn in ADFRuleIn.SelectedBarcodes)
                {
                    if (this._GlobalData.BarcodeTypes.ContainsKey(ADFBarcodeIn.ADFValue))
                    {
                        ADFRuleReference.SelectedBarcodes.Add(_GlobalData.BarcodeTypes[ADFBarcodeIn.ADFValue]);
                    }
                }

                if (ADFRuleIn.StringToMatch.Trim() != "")
                {
                    // A source that offers several position options and has option 0 chosen cannot
                    // be moved to a destination with only one option, so the add fails.
                    if (ADFRuleIn.GlobalData.StringAtPositionOptions.Count > 1 &&
                        ADFRuleReference.GlobalData.StringAtPositionOptions.Count == 1 &&
                        ADFRuleIn.StringToMatchPositionOption == 0)
                    {
                        return GlobalEnumerations.ADFReturnCodes.INCOMPATIBLE;
                    }

                    // SetStringToMatch cuts the string to the destination's StringToMatchMaxLen.
                    ADFRuleReference.SetStringToMatch(ADFRuleIn.StringToMatch);
                    // A one-option source gives the destination option 0 if it also has one
                    // option, else option 1. Between two multi-option sets the choice is copied. A
                    // multi-option source with a nonzero choice, moving to a one-option
                    // destination, gets 0.
                    if (ADFRuleIn.GlobalData.StringAtPositionOptions.Count == 1)
                    {
                        if(ADFRuleReference.GlobalData.StringAtPositionOptions.Count == 1)
                        {
                            ADFRuleReference.StringToMatchPositionOption = 0;
                        }
                        else
                        {
                            ADFRuleReference.StringToMatchPositionOption = 1;
                        }
                    }
                    else if (ADFRuleReference.GlobalData.StringAtPositionOptions.Count > 1)
                    {
                        ADFRuleReference.StringToMatchPositionOption = ADFRuleIn.StringToMatchPositionOption;
                    }
                    else
                    {
                        ADFRuleReference.StringToMatchPositionOption = 0;
                    }
                    // The source getter yields 0 here when the source has several options and
                    // option 0 is chosen.
                    ADFRuleReference.StringToMatchPosition = ADFRuleIn.StringToMatchPosition;
                }

                ADFRuleReference.Name = ADFRuleIn.Name;

                // Selection must come before length. The CodeLengthSelection setter overwrites
                // BarcodeLength, and the next line then restores the copied value; the
                // BarcodeLength setter turns it into 0 if it exceeds this set's MaxBarcodeLength.
                ADFRuleReference.CodeLengthSelection = ADFRuleIn.CodeLengthSelection;
                ADFRuleReference.BarcodeLength = ADFRuleIn.BarcodeLength;

                foreach (ADFAction ADFActionIn in ADFRuleIn.ADFActions)
                {
                    int TempIndexOf = 0;
                    ADFAction tempActionHolder;
                    bool successfulAdd = false;

                    // Searches this set's action library from TempIndexOf and searches again from
                    // the next index whenever the entry found cannot take the incoming value.
                    // Example: a match at 3 that rejects an ENUM value starts the next search at
                    // 4. If that search returns -1, the counter becomes 0, the loop ends and the
                    // add fails.
                    do
                    {
                        TempIndexOf = ADFRuleReference.GlobalData.ActionLibrary.GetIndexOf(ADFActionIn, TempIndexOf);
                        if (TempIndexOf >= 0)
                        {
                            // ADFRuleReference was built on this._GlobalData, so this index refers
                            // to the same library that the search ran on.
                            tempActionHolder = this._GlobalData.ActionLibrary.ActionListUngrouped[TempIndexOf].Clone();

                            string tempString;
                            string tempCharString;
                            int tempInt;
                            bool KeyCodefound = false;

                            //Move action value as is...should be backward compatible
                            switch (ADFActionIn.DataType)
                            {
                                case "STRING-PAIR":     // 2 string vars
                                    ADFActionIn.GetCurrentValueAsObject(out tempString, out tempCharString);
                                    tempActionHolder.SetCurrentValue(tempString, tempCharString);
                                    successfulAdd = true;
                                    break;
                                case "STRING":          // 1 string var
                                case "CHAR":            // single char string var
                                    ADFActionIn.GetCurrentValueAsObject(out tempString);
                                    tempActionHolder.SetCurrentValue(tempString);
                                    successfulAdd = true;
                                    break;
                                case "RANGE":           // a value between 0 and some variable
                                    ADFActionIn.GetCurrentValueAsObject(out tempInt);
                                    tempActionHolder.SetCurrentValue(tempInt);
                                    successfulAdd = true;
                                    break;
                                case "ENUM":            // an option of available commands
                                    // An ENUM value carries over only if the destination action
                                    // lists it among its ActionValues; otherwise this entry fails
                                    // and the search moves on.
                                    if (tempActionHolder.ActionValues.ContainsKey(ADFActionIn.CurrentValue))
                                    {
                                        tempActionHolder.CurrentValue = ADFActionIn.CurrentValue;
                                        successfulAdd = true;
                                        break;
                                    }
                                    else
                                    {
                                        break;
                                    }
                                case "KEYCODE":		// a ASCII value typicall used with keyboard emulation
                                    // A KEYCODE value carries over only if it is a key in one of
                                    // the destination's key code groups. The flag stops the outer
                                    // loop once the inner loop finds it.
                                    foreach (ADFKeyCodeGroup ltemp_KeyCodeGroup in ADFRuleReference.GlobalData.KeyCodeGroups.Values)
                                    {
                                        foreach (int ltemp_KeyCode in ltemp_KeyCodeGroup.KeyCodes.Keys)
                                        {
                                            if (ADFActionIn.CurrentValue == ltemp_KeyCode)
                                            {
                                                KeyCodefound = true;
                                                tempActionHolder.CurrentValue = ltemp_KeyCode;
                                                successfulAdd = true;
                                                break;
                                            }
                                        }
                                        if (KeyCodefound)
                                        {
                                            break;
                                        }
                                    }
                                    break;
                                case "CONST":		//const types not supported in the IP address family
                                case "NONE":            //no value to move
                                // Types with no value to move are accepted as soon as a library
                                // match is found.
                                default:
                                    successfulAdd = true;
                                    break;
                            }
                        }
                        else
                        {
                            // Placeholder used when no match exists. successfulAdd stays false, so
                            // the add fails below.
                            tempActionHolder = new ADFAction();
                        }

                        if (successfulAdd)
                        {
                            break;
                        }

                        TempIndexOf++;
                    } while (TempIndexOf > 0);

                    if (successfulAdd && tempActionHolder != null)
                    {
                        ADFRuleReference.AddAction(tempActionHolder);
                    }
                    else
                    {
                        return GlobalEnumerations.ADFReturnCodes.INCOMPATIBLE;
                    }
                }
            }
            // Recounts criteria and action memory from the rule's contents, which includes the
            // barcodes and actions set above.
            ADFRuleReference.RefreshMemory();

            // RuleMemoryUtilized is rounded up, and one more unit must also be free. Example: a
            // new blank rule counts 0 + 0 + 2.5, which rounds to 3, so at least 4 must be left.
            if (ADFRuleReference.RuleMemoryUtilized + 1d > this._GlobalData.TotalADFMemoryLeft)
            {
                return GlobalEnumerations.ADFReturnCodes.TOTAL_MEMORY_EXCEED;
            }
            else
            {
                this._Rules.Add(ADFRuleReference);
                ADFRuleReference.RefreshMemory();
                // Points the caller's variable at the stored rule, which on the rebuild path is a
                // different instance from the one passed in.
                ADFRuleIn = ADFRuleReference;   //sets the calling ADF Rule as the same as the one created in this method when there are multiple adfrulesets.
                return GlobalEnumerations.ADFReturnCodes.SUCCESS;
            }

        }

        /// <summary>
        /// Adds an empty rule on this set's own global data, so only the memory check can refuse
        /// it.
        /// </summary>
        public GlobalEnumerations.ADFReturnCodes AddRule()
        {
            ADFRule TempRule = new ADFRule(ref this._GlobalData);
            return AddRule(ref TempRule);
        }

        /// <summary>
        /// Removes the rule at RuleIndex and signals a memory change on the global data. An index
        /// outside the list returns false and changes nothing.
        /// </summary>
        public bool RemoveRule(int RuleIndex)
        {
            if (this._Rules.Count > RuleIndex && RuleIndex >= 0)
            {
                this._Rules.RemoveAt(RuleIndex);
                this._GlobalData.MemoryChangedEventRaiser();
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Removes every rule that has no actions. The index advances only when a rule is kept,
        /// because RemoveAt shifts later rules down. Example: [valid, empty, empty, valid] checks
        /// index 1 twice and ends with two rules.
        /// </summary>
        public void CleanInvalidRules()
        {
            int i = 0;
            // loop through all the rules removing what's invalid
            while (this._Rules.Count > i)
            {
                if (!this._Rules[i].IsValid)
                {
                    this.RemoveRule(i);
                }
                else
                {
                    i++;
                }
            }
        }

        public override string ToString()
        {
            return this._Name;
        }

        public String Name
        {
            get { return this._Name; }
        }

        public List<ADFRule> Rules
        {
            get { return this._Rules; }
            // Replaces the whole list without recounting memory or raising any event.
            set { this._Rules = value; }
        }

        public int Index
        {
            get { return this._Index; }
        }
    }
}
