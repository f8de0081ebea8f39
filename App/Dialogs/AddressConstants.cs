namespace App.Dialogs
{
    /// <summary>
    /// The parts of the e-mail addresses of a recipient ("SMTP:" marks the primary SMTP address,
    /// "smtp:" the others, another prefix another kind of address) and the image keys that mark
    /// the addresses in the address list.
    /// </summary>
    internal static class AddressConstants
    {
        internal const string Separator = ":";

        internal const string SmtpPrefix = "SMTP";

        internal const string PrimarySmtpPrefix = "SMTP";

        internal const string PrimaryPrefix = "SMTP:";

        internal const string AddressPrefix = "smtp:";

        internal const string PrimaryImageKey = "Primary";

        internal const string PrimaryAlternateImageKey = "PrimaryAlternate";

        internal const string SecondaryImageKey = "Secondary";

        internal const string SecondaryAlternateImageKey = "SecondaryAlternate";
    }
}
