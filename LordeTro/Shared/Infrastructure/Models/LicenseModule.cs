namespace LordeTro.Shared.Infrastructure.Models
{
    /// <summary>
    /// A part of the product that is licensed on its own, with the features it brings.
    /// </summary>
    public sealed class LicenseModule
    {
        /// <summary>
        /// The number the licence records of this module are kept under.
        /// </summary>
        public int Id { get; set; }

        public string Name { get; set; }

        public string Archive { get; set; }

        public string Retention { get; set; }

        public string Disclaimers { get; set; }
    }
}
