/*
 * Holds the settings of one saved connection as public settable properties with a parameterless
 * constructor, the shape that XmlSerializer needs. XmlIgnore keeps EncryptedPassword and
 * LegacyPassword out of the XML.
 */
namespace LordeTro.ExchangeTasksNew.Classes
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;

    public sealed class ConnectionInfo
    {
        public ConnectionInfo()
        {
            // Each new instance gets a fresh Id and empty lists, so the collections start
            // non-null.
            this.Id = System.Guid.NewGuid();
            this.FilterCollection = new List<FilterInfo>();
            this.SearchCollection = new List<SearchFolderInfo>();
            this.SelectedColumnsCollection = new List<App.Dialogs.ListColumnSpec>();
        }

        public System.Guid Id { get; set; }
        public string Name { get; set; }
        public bool IsExchangeOnline { get; set; }
        public string ServerName { get; set; }
        public string UserName { get; set; }
        [XmlIgnore]
        public string EncryptedPassword { get; set; }
        /// <summary>
        /// Always serializes as an empty string, so no password text is written. A value read back
        /// from XML goes into LegacyPassword instead.
        /// </summary>
        public string Password
        {
            get
            {
                return string.Empty;
            }
            set
            {
                this.LegacyPassword = value;
            }
        }
        [XmlIgnore]
        public string LegacyPassword { get; set; }
        public bool SavePassword { get; set; }
        public string EwsUrl { get; set; }
        public string PSUrl { get; set; }
        public bool IsOAuth { get; set; }
        public string TenantId { get; set; }
        public bool AutoConnection { get; set; }
        public List<FilterInfo> FilterCollection { get; set; }
        public List<SearchFolderInfo> SearchCollection { get; set; }
        public List<App.Dialogs.ListColumnSpec> SelectedColumnsCollection { get; set; }
    }
}
