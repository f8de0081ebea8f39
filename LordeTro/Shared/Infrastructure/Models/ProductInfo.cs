using System;
using System.Collections.Generic;
using System.Reflection;

namespace LordeTro.Shared.Infrastructure.Models
{
    /// <summary>
    /// What the program knows about itself: its name, edition and version, where its licence is
    /// kept, the licensed modules and the licensed feature description last seen.
    /// </summary>
    public sealed class ProductInfo
    {
        private readonly string licensePath;
        private readonly List<LicenseModule> modules;
        private readonly string machineId;
        private readonly string depurationMode;

        public ProductInfo(Version version, string licensePath, string rights, string featureDescription,
            List<LicenseModule> modules, string machineId, string depurationMode)
        {
            this.Version = version;
            this.licensePath = licensePath;
            this.EditionName = rights;
            this.FeatureDescription = featureDescription;
            this.modules = modules;
            this.machineId = machineId;
            this.depurationMode = depurationMode;
        }

        /// <summary>
        /// The product name the program's assembly carries.
        /// </summary>
        public string ProductName
        {
            get
            {
                return typeof(ProductInfo).Assembly.GetCustomAttribute<AssemblyProductAttribute>().Product;
            }
        }

        /// <summary>
        /// The edition, named by the rights the licence grants.
        /// </summary>
        public string EditionName { get; private set; }

        public Version Version { get; private set; }

        /// <summary>
        /// The description of the licensed features last seen.
        /// </summary>
        public string FeatureDescription { get; set; }
    }
}
