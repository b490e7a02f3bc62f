/*
 * Holds one column filter for a named window and converts it to and from a five-field,
 * pipe-separated string so it can be stored as text and rebuilt.
 */
using System;

namespace LannoVan.Model
{
    class DispatchFilter
    {
        public string windowName { get; set; }
        public string columnName { get; set; }
        public string condition { get; set; }
        public string value { get; set; }
        public bool active { get; set; }

        public DispatchFilter(string windowName, string columnName, string condition, string value, bool active)
        {
            this.windowName = windowName;
            this.columnName = columnName;
            this.condition = condition;
            this.value = value;
            this.active = active;
        }
        public DispatchFilter(string toConvert)
        {
            this.FromString(toConvert);
        }
        public override string ToString()
        {
            // Example output: "Orders|Status|equals|Open|True"; FromString reads this same order
            // back.
            return windowName + "|" + columnName + "|" + condition + "|" + value + "|" + active.ToString();
        }
        public void FromString(string toConvert)
        {
            string[] parts = toConvert.Split('|');
            // With any other part count no property is set, so an object built by the string
            // constructor keeps null strings and false.
            if (parts.Length == 5)
            {
                this.windowName = parts[0];
                this.columnName = parts[1];
                this.condition = parts[2];
                this.value = parts[3];
                // bool.Parse accepts "True" or "False" in any case and throws otherwise, after the
                // first four fields are already assigned.
                this.active = bool.Parse(parts[4]);
            }
            else
            {
                Util.LogFile("Invalid DispatchFilter: " + toConvert, "FromString", "DispatchFilter");
            }
        }
    }
}
