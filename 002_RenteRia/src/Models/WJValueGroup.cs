using System.Collections.Generic;
using RenteRia.Localization;

namespace RenteRia.Models
{
    /// <summary>
    /// A choice among values. The values are localization keys where one exists (e.g.
    /// "gebrochen"); others, like "80", are shown as they are.
    /// </summary>
    public class WJValueGroup
    {
        public string descriptionText;
        public List<string> valueArray;
        public int selectedIndex;

        public WJValueGroup(string descriptionText, List<string> valueArray)
        {
            this.descriptionText = descriptionText;
            this.valueArray = valueArray;
        }

        public string DisplayedValueStringAtIndex(int index)
        {
            var value = valueArray[index];
            return LocalizationManager.Instance.GetString(value) ?? value;
        }

        public string DisplayedValueString
        {
            get { return DisplayedValueStringAtIndex(selectedIndex); }
        }

        internal void Reset()
        {
            selectedIndex = 0;
        }
    }

    /// <summary>
    /// A group shown on the settings page.
    /// </summary>
    public class WJSettingsGroup : WJValueGroup
    {
        public WJSettingsGroup(string descriptionText, List<string> valueArray)
            : base(descriptionText, valueArray)
        {
        }

        public string LocalizedValueAtIndex(int index)
        {
            return DisplayedValueStringAtIndex(index);
        }

        public string LocalizedValue
        {
            get { return LocalizedValueAtIndex(selectedIndex); }
        }
    }
}
