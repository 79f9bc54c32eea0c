/*
 * Holds a named group of actions with its id, its text id for localization, and UI flags for being
 * current or expanded. ADFActionLibrary creates one the first time a group id is seen and appends
 * each action of that group to the list returned by ADFActions, which callers can also change
 * directly.
 */
using System.Collections.Generic;

namespace NGSolutionGlobals
{
    public class ADFActionGroup
    {
        private string _name;
        private bool _isCurrent;
        private List<ADFAction> _adfActions = new List<ADFAction>();
        private int _textId, _groupId;

        /// <summary>
        /// Name and text id are fixed here; only GroupID can change later.
        /// </summary>
        public ADFActionGroup(int id, string name, int textId)
        {
            _groupId = id;
            _name = name;
            _textId = textId;
        }

        public override string ToString()
        {
            return _name;
        }
        
        public string Name
        {
            get { return _name; }
        }

        public bool IsCurrent
        {
            get { return _isCurrent; }
            set { _isCurrent = value; }
        }

        public List<ADFAction> ADFActions
        {
            get { return _adfActions; }
        }

        public int TextID
        {
            get { return _textId; }
        }

        public string DisplayName
        {
            get
            {
                return LocaleDictionary.GetLocaleText(_name, _textId);
            }
        }

        public bool IsExpanded { get; set; }

        public int GroupID
        {
            get { return _groupId; }
            set { _groupId = value; }
        }
    }
}
