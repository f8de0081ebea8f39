/*
 * Describes one search folder node by name, object types and filter criteria.
 */
namespace LordeTro.ExchangeTasksNew.Classes
{
    using System;
    using System.Collections.Generic;

    public sealed class SearchFolderInfo
    {
        public SearchFolderInfo()
        {
        }

        /// <summary>
        /// Stores the given criteria list itself, not a copy. The parameterless constructor leaves
        /// Id as Guid.Empty and Criterias null.
        /// </summary>
        public SearchFolderInfo(string name, string objectTypes, List<FilterInfo> criteria)
        {
            this.Id = System.Guid.NewGuid();
            this.NodeName = name;
            this.ObjectTypes = objectTypes;
            this.Criterias = criteria;
        }

        public System.Guid Id { get; set; }
        public string NodeName { get; set; }
        public string ObjectTypes { get; set; }
        public List<FilterInfo> Criterias { get; set; }
    }
}
