namespace ElmeNex
{
    /// <summary>An entry of a fixed combo list: its value (ID) and its text (Desc).</summary>
    public class ComboBoxItem
    {
        private string id;
        private string desc;

        public ComboBoxItem(string id, string desc)
        {
            this.id = id;
            this.desc = desc;
        }

        public string ID
        {
            get { return id; }
        }

        public string Desc
        {
            get { return desc; }
        }
    }
}
