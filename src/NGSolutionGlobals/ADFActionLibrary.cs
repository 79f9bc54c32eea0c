/*
 * Collects actions both in one flat list, in insertion order, and in groups keyed by group id, and
 * finds them again by ADFValue. Actions come in through AddADFAction, and GetIndexOf and
 * GetActionByADFValue search the flat list.
 */
using System;
using System.Windows;
using System.Collections.Generic;
using System.Xml.XPath;

namespace NGSolutionGlobals
{
    public class ADFActionLibrary
    {
        private Dictionary<int, ADFActionGroup> _ActionGroups = new Dictionary<int, ADFActionGroup>();
        private List<ADFAction> _ActionList = new List<ADFAction>();

        // Public Properties

        public Dictionary<int, ADFActionGroup> ActionGroups
        {
            get { return _ActionGroups; }
        }

        public List<ADFAction> ActionListUngrouped
        {
            get { return _ActionList; }
        }

        /// <summary>
        /// Group id 0 means no group, so the action goes only into the flat list. For any other id
        /// the group is created on first use with this call's name and text id; later calls keep
        /// that group's name but still stamp their own GroupName on the action.
        /// </summary>
        public void AddADFAction( ADFAction Action, int GroupID, string GroupName, int GroupTextID )
        {
          if(GroupID != 0)
          {
            if(!_ActionGroups.ContainsKey(GroupID))
            {
              _ActionGroups.Add(GroupID, new ADFActionGroup(GroupID, GroupName, GroupTextID));
            }
            Action.GroupName = GroupName;
            _ActionGroups[GroupID].ADFActions.Add(Action);
          }
          _ActionList.Add(Action);
        }

        /// <summary>
        /// Scans from actionIndex onward for the first action with the same ADFValue; for CONST
        /// candidates the CurrentValue, meaning their first action value, must match too, so
        /// several constant actions can share one id. Returns -1 when nothing matches, including
        /// when actionIndex is past the end.
        /// </summary>
        public int GetIndexOf(ADFAction actionItem, int actionIndex)
        {
            for (int i = actionIndex; i < _ActionList.Count; i++)
            {
                var currentAction = _ActionList[i];
                if (currentAction.ADFValue == actionItem.ADFValue)
                {
                    if (currentAction.DataType == "CONST" ? actionItem.CurrentValue == currentAction.CurrentValue : true)
                    {
                        return i;
                    }
                }
            }
            return -1;
        }

        /// <summary>
        /// Only actions with a non-empty KeyCodeList qualify. A match is returned as a Clone, so
        /// its current value can change without touching the library's copy, though the
        /// dictionaries stay shared. No match yields a blank new ADFAction rather than null.
        /// </summary>
        public ADFAction GetActionByADFValue(int ADFValue)
        {
            foreach (ADFAction action in ActionListUngrouped)
            {
                if (action.ADFValue == ADFValue && action.KeyCodeList != null && action.KeyCodeList.Count > 0)
                {
                    return action.Clone();
                }
            }
            return new ADFAction();
        }

    }
}
