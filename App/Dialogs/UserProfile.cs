/*
 * Holds one user's profile values as strings, set and read through internal properties with no
 * checks or conversion.
 */
namespace App.Dialogs
{
    internal sealed class UserProfile
    {
        private string uniqueIdentity;
        private string identity;
        private string displayName;
        private string databaseName;
        private string mail;
        private string dateChanged;
        /// <summary>
        /// Every value starts as null until a caller assigns it.
        /// </summary>
        public UserProfile() { }
        internal string UniqueIdentity { get { return uniqueIdentity; } set { uniqueIdentity = value; } }
        #region " *** Properties *** "

        internal string Identity { get { return identity; } set { identity = value; } }
        internal string DisplayName { get { return displayName; } set { displayName = value; } }
        internal string DatabaseName { get { return databaseName; } set { databaseName = value; } }
        internal string Mail { get { return mail; } set { mail = value; } }
        /// <summary>
        /// The date is kept as text, so its format is whatever the caller stores.
        /// </summary>
        internal string DateChanged { get { return dateChanged; } set { dateChanged = value; } }
        /// <summary>
        /// These three use implicit backing storage but behave the same as the properties above.
        /// </summary>
        internal string ModernMemberships { get; set; }
        internal string Module { get; set; }
        internal string Type { get; set; }
        #endregion
    }
}
