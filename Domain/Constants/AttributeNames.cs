namespace Domain.Constants
{
    /// <summary>
    /// Names of the attributes of Exchange objects that the dialogs read and write.
    /// </summary>
    internal static class AttributeNames
    {
        internal const string AttributeNameEmailAddress = "EmailAddress";
    }
}
