/*
 * Holds one value of a data dictionary variable, as its text, its text id and its name.
 */
namespace NGVendor.Ecosystem
{
    /// <summary>
    /// A value of a data dictionary variable
    /// </summary>
    public class ParameterValue
    {
        /// <summary>
        /// All three values are fixed here, and no setters follow, so a changed value needs a new
        /// instance.
        /// </summary>
        public ParameterValue(string text, string textID, string name)
        {
            this.text = text;
            this.textID = textID;
            this.name = name;
        }

        private readonly string text;

        public string Text
        {
            get { return text; }
        }

        private readonly string textID;

        public string TextID
        {
            get { return textID; }
        }

        private readonly string name;

        public string Name
        {
            get { return name; }
        }
    }
}
