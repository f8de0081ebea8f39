namespace LordeTro.Shared.Domain.Models
{
	using System.Management.Automation;
	using LordeTro.Shared.Domain.Interfaces;

	/// <summary>
	/// An object a cmdlet returned, read by property name.
	/// </summary>
	public sealed class PsObj : IObjectSearchResult
	{
		private readonly PSObject psObject;

		private PsObj(PSObject psObject)
		{
			this.psObject = psObject;
		}

		/// <summary>
		/// Gets the display name.
		/// </summary>
		public string DisplayName
		{
			get { return GetPropertyAsString("DisplayName"); }
		}

		/// <summary>
		/// Gets the identity.
		/// </summary>
		public string ExObjectIdentity
		{
			get { return GetPropertyAsString("Identity"); }
		}

		/// <summary>
		/// Gets the name.
		/// </summary>
		public string ExObjectName
		{
			get { return GetPropertyAsString("Name"); }
		}

		/// <summary>
		/// Gets the class of the object; the shell does not give one, so it is the default class.
		/// </summary>
		public ObjectClasses Type
		{
			get { return default(ObjectClasses); }
		}

		/// <summary>
		/// Wraps an object a cmdlet returned.
		/// </summary>
		/// <param name="psObject">The object.</param>
		/// <returns>The wrapped object.</returns>
		public static PsObj Create(PSObject psObject)
		{
			return new PsObj(psObject);
		}

		/// <summary>
		/// Gives the value of a property as text.
		/// </summary>
		/// <param name="name">The property name.</param>
		/// <returns>The value as text, or null when the object has no such property or it has no value.</returns>
		public string GetPropertyAsString(string name)
		{
			PSPropertyInfo property = psObject.Properties[name];
			return property == null || property.Value == null ? null : property.Value.ToString();
		}
	}
}
