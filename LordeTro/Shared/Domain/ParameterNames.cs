namespace LordeTro.Shared.Domain
{
	internal static class ParameterNames
	{
		internal const string Identity = "Identity";
	}
}
