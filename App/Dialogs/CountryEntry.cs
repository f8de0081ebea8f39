/*
 * Builds a deduplicated list of countries from the regions of all installed cultures and shows
 * their English names in a combo box. The entries are kept in a static list, which the two lookups
 * search. Those lookups find nothing until FillComboBox has run.
 */
namespace App.Dialogs
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public sealed class CountryEntry : IEquatable<CountryEntry>
    {
        public CountryEntry()
        {
        }

        private string name;
        private string code;

        /// <summary>
        /// Shared static store: FillComboBox appends to it without clearing it, and both lookup
        /// methods read it.
        /// </summary>
        private static readonly List<CountryEntry> entries = new List<CountryEntry>();

        public string Name
        {
            get { return this.name; }
            set { this.name = value; }
        }

        public string Code
        {
            get { return this.code; }
            set { this.code = value; }
        }

        public bool Equals(CountryEntry other)
        {
            if (object.ReferenceEquals(other, null)) return false;
            if (object.ReferenceEquals(this, other)) return true;

            // Uses an ordinal comparison of both fields, and two null values compare equal.
            return string.Equals(this.Code, other.Code) && string.Equals(this.Name, other.Name);
        }

        public override int GetHashCode()
        {
            // A null Name contributes 0, and Code is used directly. Entries that are equal under
            // Equals give the same XOR.
            int num = (this.Name == null) ? 0 : this.Name.GetHashCode();
            int num2 = this.Code.GetHashCode();
            return num ^ num2;
        }

        internal static void FillComboBox(System.Windows.Forms.ComboBox comboBox)
        {
            List<CountryEntry> list = new List<CountryEntry>();
            System.Globalization.CultureInfo[] cultures = System.Globalization.CultureInfo.GetCultures(System.Globalization.CultureTypes.AllCultures);
            for (int i = 0; i < cultures.Length; i++)
            {
                System.Globalization.CultureInfo culture = cultures[i];
                // RegionInfo throws for neutral or invariant cultures such as "en", which have no
                // region. The empty catch skips them.
                try
                {
                    System.Globalization.RegionInfo regionInfo = new System.Globalization.RegionInfo(culture.Name);
                    CountryEntry entry = new CountryEntry();
                    entry.Name = regionInfo.EnglishName;
                    entry.Code = regionInfo.ThreeLetterISORegionName;
                    CountryEntry value = entry;
                    list.Add(value);
                }
                catch
                {
                }
            }
            // Several cultures share a region; for example, en-US and es-US both give United
            // States / USA. Distinct uses Equals and GetHashCode above and keeps the first of
            // each.
            IEnumerable<CountryEntry> enumerable = list.Distinct<CountryEntry>();
            using (IEnumerator<CountryEntry> enumerator = enumerable.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    CountryEntry current = enumerator.Current;
                    CountryEntry.entries.Add(current);
                    // Entries and combo items are added together, so their order matches within
                    // one fill.
                    comboBox.Items.Add(current.Name);
                }
            }
        }

        internal static string GetNameByCode(string name)
        {
            // Compares the argument with Name and returns the Code of the first match, or an empty
            // string.
            CountryEntry found = CountryEntry.entries.Find(entry => entry.Name == name);
            if (found != null)
            {
                return found.Code;
            }
            return "";
        }

        internal static string GetCodeByName(string code)
        {
            // Compares the argument with Code and returns the Name of the first match, or an empty
            // string.
            CountryEntry found = CountryEntry.entries.Find(entry => entry.Code == code);
            if (found != null)
            {
                return found.Name;
            }
            return "";
        }
    }
}
