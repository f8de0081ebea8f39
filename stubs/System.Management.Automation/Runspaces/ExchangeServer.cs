// Stand-in for the Exchange server, which is not rebuilt: it answers the cmdlets that runspaces
// are sent from one in-memory set of recipients, shared by every runspace of the process.
// Get-<Noun> returns the recipients that match -Identity, -Filter ("Property -eq|-like 'value'")
// and -ResultSize (Get-Recipient any kind, another noun those New-<Noun> made); New-<Noun> adds one
// named by -Name; Set-, Enable- and Disable-<Noun> change the properties of the one named by
// -Identity (Enable/Disable also set <Noun>Enabled); Remove-<Noun> deletes it. An unknown identity
// or cmdlet gives an error record, not an exception.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text.RegularExpressions;

namespace System.Management.Automation.Runspaces
{
	internal static class ExchangeServer
	{
		private static readonly List<Dictionary<string, object>> Recipients = new List<Dictionary<string, object>>();

		internal static Collection<PSObject> Run(Command command, Collection<object> errors)
		{
			var parameters = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
			string name = command.IsScript ? ParseScript(command.CommandText, parameters) : command.CommandText;
			foreach (CommandParameter parameter in command.Parameters)
			{
				parameters[parameter.Name] = parameter.Value;
			}

			int dash = name.IndexOf('-');
			string verb = dash > 0 ? name.Substring(0, dash).ToLowerInvariant() : string.Empty;
			string noun = name.Substring(dash + 1);
			object identity;
			parameters.TryGetValue("Identity", out identity);
			parameters.Remove("Identity");
			var output = new Collection<PSObject>();
			lock (Recipients)
			{
				switch (verb)
				{
					case "get":
						Func<Dictionary<string, object>, bool> filter = Filter(parameters);
						if (filter == null)
						{
							errors.Add(Error("Cannot bind parameter 'Filter' to \"" + parameters["Filter"] + "\".", ErrorCategory.InvalidArgument, name));
							break;
						}

						foreach (Dictionary<string, object> recipient in Recipients
							.Where(r => string.Equals(noun, "Recipient", StringComparison.OrdinalIgnoreCase) || string.Equals(noun, (string)r["RecipientType"], StringComparison.OrdinalIgnoreCase))
							.Where(r => identity == null || IsNamed(r, identity))
							.Where(filter)
							.Take(ResultSize(parameters)))
						{
							output.Add(ToPSObject(recipient));
						}

						if (identity != null && output.Count == 0)
						{
							errors.Add(NotFound(identity));
						}

						break;
					case "new":
						if (!parameters.ContainsKey("Name"))
						{
							errors.Add(Error("A parameter cannot be found: Name.", ErrorCategory.InvalidArgument, name));
							break;
						}

						var created = new Dictionary<string, object>(parameters, StringComparer.OrdinalIgnoreCase);
						created["Identity"] = Convert.ToString(parameters["Name"]);
						created["RecipientType"] = noun;
						Recipients.Add(created);
						output.Add(ToPSObject(created));
						break;
					case "set":
					case "enable":
					case "disable":
					case "remove":
						Dictionary<string, object> found = identity == null ? null : Recipients.FirstOrDefault(r => IsNamed(r, identity));
						if (found == null)
						{
							errors.Add(NotFound(identity));
						}
						else if (verb == "remove")
						{
							Recipients.Remove(found);
						}
						else
						{
							foreach (KeyValuePair<string, object> parameter in parameters)
							{
								found[parameter.Key] = parameter.Value;
							}

							if (verb != "set")
							{
								found[noun + "Enabled"] = verb == "enable";
							}
						}

						break;
					default:
						errors.Add(Error("The term '" + name + "' is not recognized as the name of a cmdlet, function, script file, or operable program.", ErrorCategory.ObjectNotFound, name));
						break;
				}
			}

			return output;
		}

		// Reads "Verb-Noun -Name value -Switch" into the cmdlet name and its parameters.
		private static string ParseScript(string script, Dictionary<string, object> parameters)
		{
			List<string> tokens = Regex.Matches(script, "'(?:[^']|'')*'|\"[^\"]*\"|\\S+").Cast<Match>().Select(m => m.Value).ToList();
			for (int i = 1; i < tokens.Count; i++)
			{
				if (!tokens[i].StartsWith("-"))
				{
					continue;
				}

				bool hasValue = i + 1 < tokens.Count && !tokens[i + 1].StartsWith("-");
				string value = hasValue ? tokens[i + 1] : "$true";
				parameters[tokens[i].Substring(1)] = value == "$true" || value == "$false" ? (object)(value == "$true") : value.Trim('\'', '"').Replace("''", "'");
			}

			return tokens.Count > 0 ? tokens[0] : string.Empty;
		}

		// Gives the test of the -Filter parameter, a test that passes all when there is none, or
		// null when the filter cannot be read.
		private static Func<Dictionary<string, object>, bool> Filter(Dictionary<string, object> parameters)
		{
			object filter;
			if (!parameters.TryGetValue("Filter", out filter))
			{
				return r => true;
			}

			Match match = Regex.Match(Convert.ToString(filter), @"^\s*(\w+)\s+-(eq|like)\s+'((?:[^']|'')*)'\s*$", RegexOptions.IgnoreCase);
			if (!match.Success)
			{
				return null;
			}

			string value = match.Groups[3].Value.Replace("''", "'");
			string pattern = "^" + (match.Groups[2].Value.ToLowerInvariant() == "like" ? Regex.Escape(value).Replace("\\*", ".*") : Regex.Escape(value)) + "$";
			return r => r.ContainsKey(match.Groups[1].Value) && Regex.IsMatch(Convert.ToString(r[match.Groups[1].Value]), pattern, RegexOptions.IgnoreCase);
		}

		private static int ResultSize(Dictionary<string, object> parameters)
		{
			object value;
			int size;
			return parameters.TryGetValue("ResultSize", out value) && int.TryParse(Convert.ToString(value), out size) ? size : int.MaxValue;
		}

		private static bool IsNamed(Dictionary<string, object> recipient, object identity)
		{
			return new[] { "Identity", "Name", "Alias", "DisplayName", "PrimarySmtpAddress" }
				.Any(key => recipient.ContainsKey(key) && string.Equals(Convert.ToString(recipient[key]), Convert.ToString(identity), StringComparison.OrdinalIgnoreCase));
		}

		private static PSObject ToPSObject(Dictionary<string, object> recipient)
		{
			var psObject = new PSObject(recipient["Identity"]);
			foreach (KeyValuePair<string, object> property in recipient)
			{
				psObject.Properties.Add(new PSPropertyInfo(property.Key, property.Value));
			}

			return psObject;
		}

		private static ErrorRecord NotFound(object identity)
		{
			return Error("The operation couldn't be performed because object '" + identity + "' couldn't be found.", ErrorCategory.ObjectNotFound, identity);
		}

		private static ErrorRecord Error(string message, ErrorCategory category, object target)
		{
			return new ErrorRecord(new InvalidOperationException(message), category.ToString(), category, target);
		}
	}
}
