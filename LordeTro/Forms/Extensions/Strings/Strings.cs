namespace LordeTro.Forms.Extensions.Strings
{
	internal static class Strings
	{
		/// <summary>
		/// Names of the migration batch cmdlets the migration window runs.
		/// </summary>
		internal static class Constants
		{
			internal const string GET_MIGRATION_BATCH = "Get-MigrationBatch";

			internal const string START_MIGRATION_BATCH = "Start-MigrationBatch";

			internal const string STOP_MIGRATION_BATCH = "Stop-MigrationBatch";

			internal const string COMPLETE_MIGRATION_BATCH = "Complete-MigrationBatch";
		}
	}
}
