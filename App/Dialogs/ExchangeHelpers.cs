/*
 * Static helpers for the App.Dialogs forms: filling a URL template's named placeholders, running
 * PowerShell searches and loading their results into combo boxes, copying text into a
 * SecureString, mapping version text to an ExchangeVersions value, setting a form's result around
 * a prompt, opening a help topic, testing whether text forms a MailAddress, and rewriting text
 * through fixed replacements. The class holds no mutable state, so each method works only on its
 * arguments and pooled constants. BuildConnectionUrl passes each value to ApplyPlaceholder in a
 * fixed order. RunPowerShellSearch returns results, or null, in the shape FillComboBox accepts,
 * and ClearComboBox resets the value FillComboBox builds up. ParseExchangeVersion and
 * DetectExchangeVersion run the same ordered chain of text checks.
 */
using LordeTro.Shared;

using LordeTro.Shared.Domain;

using LordeTro.Shared.Domain.Interfaces;

using LordeTro.Shared.Domain.Models;

using LordeTro.Shared.Domain.Models.ObjectSearchers;

using LordeTro.Shared.Domain.PowerShell;

using LordeTro.Shared.Infrastructure;


using LordeTro.Shared.Infrastructure.Interfaces;

using System;

using System.Collections.Generic;

using System.Collections.Specialized;



using System.Linq;

using System.Management.Automation;

using System.Net.Mail;

using System.Security;

using System.Security.Cryptography;

using System.Text;

using System.Text.RegularExpressions;

using System.Resources;

using System.Windows.Forms;



namespace App.Dialogs
{
    /// <summary>
    /// Holds only a constant and stateless methods, so any dialog may call these from any point
    /// without setup or call order.
    /// </summary>
    internal static class ExchangeHelpers
    {
        /// <summary>
        /// Matches each character that an Exchange alias may not hold.
        /// </summary>
        internal const string InvalidAliasCharacters = @"[^A-Za-z0-9!#$%&'*+\-/=?^_`{|}~.]";

        /// <summary>
        /// Returns null when the first comparison fails, when BufferToken.Call reports true for the
        /// normalized organization, or when SingletonHolder712 yields no template. Otherwise it
        /// returns the template with its four placeholders filled.
        /// </summary>
        internal static string BuildConnectionUrl(bool useOnline, string server, string port, string virtualDirectory, string organization)
        {
            // useOnline and the same pooled key go to both this check and the later template
            // lookup, so both read the same setting.
            if ((int)InstanceHolder1292.Invoke(useOnline, StringPool.ReadString(1902), StringPool.ReadString(120460)) ==
                BlobReader.ReadInt32(75628))
            {
                // Organization is tested after MainIndexHolder.Invoke, but ApplyPlaceholder
                // receives the raw argument and normalizes it again there.
                if (BufferToken.Call(MainIndexHolder.Invoke(organization)))
                {
                    return null;
                }

                string url = SingletonHolder712.Call(useOnline, StringPool.ReadString(1902), StringPool.ReadString(120485));
                if (url != null)
                {
                    // Stays an empty string when BufferToken.Call reports true for the normalized
                    // port, so the port placeholder is still replaced, with an empty value.
                    string paddedPort = "";
                    port = MainIndexHolder.Invoke(port);
                    if (!BufferToken.Call(port))
                    {
                        // Only the padded form reaches the template; the normalized port is not
                        // substituted directly.
                        paddedPort = ValueHolderF.Invoke(port, BlobReader.ReadInt32(75632), BlobReader.ReadInt32(75636));
                    }

                    // Replacements run one after another on the running result, each seeing the
                    // previous output, so a value that itself holds a later placeholder's token
                    // would be rewritten by that later step.
                    url = ApplyPlaceholder(url, server, StringPool.ReadString(120516));
                    url = ApplyPlaceholder(url, virtualDirectory, StringPool.ReadString(120519));
                    url = ApplyPlaceholder(url, paddedPort, StringPool.ReadString(120522));
                    url = ApplyPlaceholder(url, organization, StringPool.ReadString(120525));
                }

                return url;
            }

            return null;
        }

        /// <summary>
        /// Replaces one named placeholder in the template with value. A placeholder written with a
        /// length part gets a width-limited slice of the value, and a plain token gets the whole
        /// value.
        /// </summary>
        private static string ApplyPlaceholder(string template, string value, string placeholderName)
        {
            // A template for which BufferToken.Call reports true comes back unchanged, before
            // value is normalized or any pattern is built.
            if (BufferToken.Call(template))
            {
                return template;
            }

            // The pattern is built from the placeholder name, so each call searches for its own
            // placeholder only.
            string pattern = ChoiceBuilder.Call(StringPool.ReadString(120528), placeholderName);
            value = MainIndexHolder.Invoke(value);
            System.Text.RegularExpressions.Match match = InstanceHolder134.Call(template, pattern);
            if (InstanceHolder0612.Invoke(match))
            {
                // Removing the pooled token text and then the placeholder name from the matched
                // text should leave only the length digits for SpireToken.Call to parse.
                string lengthText = Holder62.Invoke(match);
                lengthText = Holder87.Call(lengthText, StringPool.ReadString(120537), "");
                lengthText = Holder87.Call(lengthText, placeholderName, "");
                // Starting value for length. SpireToken.Call receives it by ref and may overwrite
                // it.
                int length = BlobReader.ReadInt32(75640);
                bool parsed = SpireToken.Call(lengthText, ref length);
                // A length of zero, or one above SingletonHolder12's figure for the normalized
                // value, is replaced by that figure. The width passed to ValueHolderF never
                // exceeds it.
                if (length == 0 || length > SingletonHolder12.Invoke(value))
                {
                    length = SingletonHolder12.Invoke(value);
                }

                // The whole matched pattern, length part included, is replaced, so no width digits
                // remain in the result.
                template = Holder87.Call(template, pattern, ValueHolderF.Invoke(value,
                    BlobReader.ReadInt32(75644), length));
            }
            else
            {
                // With no length form present, the plain token is replaced by the full normalized
                // value.
                template = Holder87.Call(template,
                    ChoiceBuilder.Call(StringPool.ReadString(120537), placeholderName), value);
            }

            return template;
        }

        /// <summary>
        /// A null or empty results argument skips all item work and only makes the Singleton29 call
        /// with its pooled flag.
        /// </summary>
        internal static void FillComboBox(ComboBox comboBox, IEnumerable<IObjectSearchResult> results, System.Collections.Generic.List<string> excluded = null)
        {
            // Any() and the foreach each enumerate results, so a lazily built sequence runs its
            // source twice.
            if (results == null ||
                !results.Any())
            {
                Singleton29.Invoke(comboBox,
                    BlobReader.ReadInt32(75648) != 0);
                return;
            }

            foreach (IObjectSearchResult result in results)
            {
                // Each item is added from ObjectNameAccessor, while the accumulated value built
                // below comes from LunarAnchorSingleton, so the two can differ per result.
                int index = Singleton72.Invoke(Singleton39.Invoke(comboBox),
                    ObjectNameAccessor.Invoke(result));
                // The first item's identity replaces the Tag outright. Each later one is appended
                // after the existing Tag with a separator, so the Tag lists them in item order.
                if (Holder103.Call(Quince.Invoke(
                        Holder91.Invoke(comboBox)), ""))
                {
                    ValueHolderI.Invoke(comboBox,
                        LunarAnchorSingleton.Invoke(result));
                }
                else
                {
                    ValueHolderI.Invoke(comboBox,
                        Holder58.Invoke(
                            Holder91.Invoke(comboBox),
                            StringPool.ReadString(11240),
                            LunarAnchorSingleton.Invoke(result)));
                }
            }

            // When the item count passes the pooled threshold, Elm.Invoke receives a pooled value
            // and a different Singleton29 flag is used. Otherwise only the final Singleton29 call
            // runs.
            if (InstanceHolder068.Invoke(Singleton39.Invoke(comboBox)) >
                BlobReader.ReadInt32(75652))
            {
                Elm.Invoke(comboBox,
                    BlobReader.ReadInt32(75656));
                Singleton29.Invoke(comboBox,
                    BlobReader.ReadInt32(75660) != 0);
                return;
            }

            Singleton29.Invoke(comboBox,
                BlobReader.ReadInt32(75664) != 0);
        }

        /// <summary>
        /// A null combo box is ignored.
        /// </summary>
        internal static void ClearComboBox(ComboBox comboBox)
        {
            if (comboBox == null)
            {
                return;
            }

            // Resets through ValueHolderI, the same call FillComboBox writes its accumulated value
            // with. FillComboBox compares that value against an empty string to decide between
            // replacing and appending.
            ValueHolderI.Invoke(comboBox, string.Empty);
            InstanceHolder1222.Invoke(comboBox, string.Empty);
            // Acts on the same Singleton39 collection that FillComboBox and
            // PopulateComboBoxFromPowerShell add items to.
            CoreVaultHolder.Invoke(
                Singleton39.Invoke(comboBox));
        }

        /// <summary>
        /// A null combo box returns before any search runs, so no PowerShell command starts.
        /// </summary>
        internal static void PopulateComboBoxFromPowerShell(ComboBox comboBox, bool useAlternateCommand, string connectionUri)
        {
            if (comboBox == null)
            {
                return;
            }

            // The flag only chooses between two pooled command strings; the URI, the empty third
            // argument and the remaining settings are the same either way.
            string command = useAlternateCommand ? StringPool.ReadString(120597) : StringPool.ReadString(120540);
            PowerShellSearcher searcher = SingletonHolder94.Create(command, connectionUri, "",
                BlobReader.ReadInt32(75668), null);
            IEnumerable<IObjectSearchResult> results = LinkMarker.Invoke(searcher);
            foreach (IObjectSearchResult result in results)
            {
                // Results whose LunarAnchorSingleton value makes BufferToken.Call report true are
                // skipped before the size test.
                if (BufferToken.Call(LunarAnchorSingleton.Invoke(result)))
                {
                    continue;
                }

                // Only values whose SingletonHolder12 figure exceeds the pooled threshold are
                // added, each with a pooled prefix joined on by ChoiceBuilder.
                if (SingletonHolder12.Invoke(LunarAnchorSingleton.Invoke(result)) >
                    BlobReader.ReadInt32(75672))
                {
                    int index = Singleton72.Invoke(Singleton39.Invoke(comboBox),
                        ChoiceBuilder.Call(StringPool.ReadString(2284), LunarAnchorSingleton.Invoke(result)));
                }
            }

            // Same closing step as FillComboBox: the count test chooses between the Elm call plus
            // one flag and the other flag alone.
            if (InstanceHolder068.Invoke(Singleton39.Invoke(comboBox)) >
                BlobReader.ReadInt32(75676))
            {
                Elm.Invoke(comboBox,
                    BlobReader.ReadInt32(75680));
                Singleton29.Invoke(comboBox,
                    BlobReader.ReadInt32(75684) != 0);
                return;
            }

            Singleton29.Invoke(comboBox,
                BlobReader.ReadInt32(75688) != 0);
        }

        /// <summary>
        /// The returned SecureString is new on each call and no reference is kept, so the caller
        /// owns it and is responsible for disposing it.
        /// </summary>
        internal static SecureString ToSecureString(string text)
        {
            SecureString secure = InstanceHolder0812.Call();
            // When BufferToken.Call reports true, the instance gets the same Onyx call as the
            // filled path, with no characters appended.
            if (BufferToken.Call(text))
            {
                Onyx.Invoke(secure);
                return secure;
            }

            char character;
            string source = text;
            // Start index and step both come from pooled integers. Each pass hands one character
            // of source to Singleton34 until position reaches SingletonHolder12's figure.
            int position = BlobReader.ReadInt32(75692);
            while (position < SingletonHolder12.Invoke(source))
            {
                character = SingletonHolder008.Invoke(source, position);
                Singleton34.Invoke(secure, character);
                position += BlobReader.ReadInt32(75696);
            }

            // Onyx runs only after the last character is appended.
            Onyx.Invoke(secure);
            return secure;
        }

        /// <summary>
        /// Returns null rather than an empty sequence when BufferToken.Call reports true for
        /// filter. FillComboBox accepts null and treats it like no results.
        /// </summary>
        internal static IEnumerable<IObjectSearchResult> RunPowerShellSearch(string cmdletName, string filter,
            StringCollection properties, string connectionUri)
        {
            if (BufferToken.Call(filter))
            {
                return null;
            }

            // The ExchangeVersions argument is a fixed pooled value, not the output of
            // ParseExchangeVersion or DetectExchangeVersion.
            CmdletCommand command = CmdletCommandFactory.Invoke(StringPool.ReadString(1163),
                cmdletName, filter,
                (ExchangeVersions)BlobReader.ReadInt32(75700));
            PowerShellSearcher searcher = Holder125.Call(command, connectionUri,
                "", BlobReader.ReadInt32(75704), null);

            // A null properties collection is allowed and adds nothing. Otherwise each entry is
            // passed to InstanceHolder124 with InstanceHolder051's result for the searcher, in
            // collection order.
            if (properties != null)
            {
                foreach (string property in properties)
                {
                    InstanceHolder124.Invoke(InstanceHolder051.Invoke(searcher), property);
                }
            }

            // Results come from the same LinkMarker call that PopulateComboBoxFromPowerShell uses.
            IEnumerable<IObjectSearchResult> results = LinkMarker.Invoke(searcher);
            return results;
        }

        /// <summary>
        /// Runs ten checks in order, each passing Vial's form of the text and one pooled string to
        /// Holder109 and comparing the result against a pooled threshold. The first check that
        /// passes decides the value, so when text could satisfy more than one check, the earlier
        /// one wins.
        /// </summary>
        internal static ExchangeVersions ParseExchangeVersion(string versionText)
        {
            // When BufferToken.Call reports true, every check is skipped and the fall-through
            // value at the end is returned.
            if (!BufferToken.Call(versionText))
            {
                if (Holder109.Invoke(Vial.Invoke(versionText),
                        StringPool.ReadString(120634), (System.StringComparison)BlobReader.ReadInt32(75708)) >
                    BlobReader.ReadInt32(75712))
                {
                    return (ExchangeVersions)BlobReader.ReadInt32(75716);
                }

                if (Holder109.Invoke(Vial.Invoke(versionText),
                        StringPool.ReadString(120643), (System.StringComparison)BlobReader.ReadInt32(75720)) >
                    BlobReader.ReadInt32(75724))
                {
                    return (ExchangeVersions)BlobReader.ReadInt32(75728);
                }

                if (Holder109.Invoke(Vial.Invoke(versionText),
                        StringPool.ReadString(120652), (System.StringComparison)BlobReader.ReadInt32(75732)) >
                    BlobReader.ReadInt32(75736))
                {
                    return (ExchangeVersions)BlobReader.ReadInt32(75740);
                }

                if (Holder109.Invoke(Vial.Invoke(versionText),
                        StringPool.ReadString(120661), (System.StringComparison)BlobReader.ReadInt32(75744)) >
                    BlobReader.ReadInt32(75748))
                {
                    return (ExchangeVersions)BlobReader.ReadInt32(75752);
                }

                if (Holder109.Invoke(Vial.Invoke(versionText),
                        StringPool.ReadString(120668), (System.StringComparison)BlobReader.ReadInt32(75756)) >
                    BlobReader.ReadInt32(75760))
                {
                    return (ExchangeVersions)BlobReader.ReadInt32(75764);
                }

                if (Holder109.Invoke(Vial.Invoke(versionText),
                        StringPool.ReadString(120675), (System.StringComparison)BlobReader.ReadInt32(75768)) >
                    BlobReader.ReadInt32(75772))
                {
                    return (ExchangeVersions)BlobReader.ReadInt32(75776);
                }

                if (Holder109.Invoke(Vial.Invoke(versionText),
                        StringPool.ReadString(120682), (System.StringComparison)BlobReader.ReadInt32(75780)) >
                    BlobReader.ReadInt32(75784))
                {
                    return (ExchangeVersions)BlobReader.ReadInt32(75788);
                }

                if (Holder109.Invoke(Vial.Invoke(versionText),
                        StringPool.ReadString(120689), (System.StringComparison)BlobReader.ReadInt32(75792)) >
                    BlobReader.ReadInt32(75796))
                {
                    return (ExchangeVersions)BlobReader.ReadInt32(75800);
                }

                if (Holder109.Invoke(Vial.Invoke(versionText),
                        StringPool.ReadString(120696), (System.StringComparison)BlobReader.ReadInt32(75804)) >
                    BlobReader.ReadInt32(75808))
                {
                    return (ExchangeVersions)BlobReader.ReadInt32(75812);
                }

                if (Holder109.Invoke(Vial.Invoke(versionText),
                        StringPool.ReadString(120701), (System.StringComparison)BlobReader.ReadInt32(75816)) >
                    BlobReader.ReadInt32(75820))
                {
                    return (ExchangeVersions)BlobReader.ReadInt32(75824);
                }
            }

            // Fall-through for text that passes no check. This value is also returned whenever the
            // guard above skips the checks.
            return (ExchangeVersions)BlobReader.ReadInt32(75828);
        }

        /// <summary>
        /// Uses the same ten pooled strings in the same order as ParseExchangeVersion, but each
        /// comparison mode, threshold and returned value is read from its own pooled offset. The
        /// two methods agree only as far as those values match, so a new version needs a check
        /// added to both.
        /// </summary>
        internal static ExchangeVersions DetectExchangeVersion(string versionText)
        {
            if (!BufferToken.Call(versionText))
            {
                if (Holder109.Invoke(Vial.Invoke(versionText),
                        StringPool.ReadString(120634), (System.StringComparison)BlobReader.ReadInt32(75832)) >
                    BlobReader.ReadInt32(75836))
                {
                    return (ExchangeVersions)BlobReader.ReadInt32(75840);
                }

                if (Holder109.Invoke(Vial.Invoke(versionText),
                        StringPool.ReadString(120643), (System.StringComparison)BlobReader.ReadInt32(75844)) >
                    BlobReader.ReadInt32(75848))
                {
                    return (ExchangeVersions)BlobReader.ReadInt32(75852);
                }

                if (Holder109.Invoke(Vial.Invoke(versionText),
                        StringPool.ReadString(120652), (System.StringComparison)BlobReader.ReadInt32(75856)) >
                    BlobReader.ReadInt32(75860))
                {
                    return (ExchangeVersions)BlobReader.ReadInt32(75864);
                }

                if (Holder109.Invoke(Vial.Invoke(versionText),
                        StringPool.ReadString(120661), (System.StringComparison)BlobReader.ReadInt32(75868)) >
                    BlobReader.ReadInt32(75872))
                {
                    return (ExchangeVersions)BlobReader.ReadInt32(75876);
                }

                if (Holder109.Invoke(Vial.Invoke(versionText),
                        StringPool.ReadString(120668), (System.StringComparison)BlobReader.ReadInt32(75880)) >
                    BlobReader.ReadInt32(75884))
                {
                    return (ExchangeVersions)BlobReader.ReadInt32(75888);
                }

                if (Holder109.Invoke(Vial.Invoke(versionText),
                        StringPool.ReadString(120675), (System.StringComparison)BlobReader.ReadInt32(75892)) >
                    BlobReader.ReadInt32(75896))
                {
                    return (ExchangeVersions)BlobReader.ReadInt32(75900);
                }

                if (Holder109.Invoke(Vial.Invoke(versionText),
                        StringPool.ReadString(120682), (System.StringComparison)BlobReader.ReadInt32(75904)) >
                    BlobReader.ReadInt32(75908))
                {
                    return (ExchangeVersions)BlobReader.ReadInt32(75912);
                }

                if (Holder109.Invoke(Vial.Invoke(versionText),
                        StringPool.ReadString(120689), (System.StringComparison)BlobReader.ReadInt32(75916)) >
                    BlobReader.ReadInt32(75920))
                {
                    return (ExchangeVersions)BlobReader.ReadInt32(75924);
                }

                if (Holder109.Invoke(Vial.Invoke(versionText),
                        StringPool.ReadString(120696), (System.StringComparison)BlobReader.ReadInt32(75928)) >
                    BlobReader.ReadInt32(75932))
                {
                    return (ExchangeVersions)BlobReader.ReadInt32(75936);
                }

                if (Holder109.Invoke(Vial.Invoke(versionText),
                        StringPool.ReadString(120701), (System.StringComparison)BlobReader.ReadInt32(75940)) >
                    BlobReader.ReadInt32(75944))
                {
                    return (ExchangeVersions)BlobReader.ReadInt32(75948);
                }
            }

            return (ExchangeVersions)BlobReader.ReadInt32(75952);
        }

        /// <summary>
        /// Returns whatever ParseExchangeVersion yields for string.Empty, so edits to that method's
        /// guard or fall-through change this result too.
        /// </summary>
        internal static ExchangeVersions GetDefaultExchangeVersion()
        {
            string versionText = string.Empty;
            return ParseExchangeVersion(versionText);
        }

        /// <summary>
        /// A null form returns at once; userInteraction is passed on without a null test.
        /// </summary>
        internal static void ConfirmAndClose(Form form, IUserInteraction userInteraction)
        {
            if (form == null)
            {
                return;
            }

            // This result is set before the prompt and stays whatever the answer. The second
            // assignment overrides it only when SingletonHolder052 returns true.
            Buttress.Call(form,
                (DialogResult)BlobReader.ReadInt32(75956));
            if (SingletonHolder052.Invoke(userInteraction, null, EagerCedarSingleton.Call(),
                    (LordeTro.Shared.Infrastructure.EventSeverity)BlobReader.ReadInt32(75960)))
            {
                Buttress.Call(form,
                    (DialogResult)BlobReader.ReadInt32(75964));
            }
        }

        public static void ShowHelpTopic(string topicKey)
        {
            // ResourceManager.GetString returns null for a key it cannot find and throws for a
            // null key. A missing topic is passed on as null rather than stopping the call.
            string topic = UiResources.ResourceManager.GetString(topicKey);
            Form owner = Holder132.Call();
            // The help file is a pooled string and the navigator kind a pooled value; only the
            // topic varies with the argument.
            SingletonHolder37.Call(owner, StringPool.ReadString(73839), (HelpNavigator)BlobReader.ReadInt32(75968),
                topic);
        }

        /// <summary>
        /// The result depends only on whether DuskyDeltaSingleton.Call throws. The bare catch turns
        /// any exception into the second pooled flag.
        /// </summary>
        public static bool IsValidEmailAddress(string address)
        {
            try
            {
                MailAddress mailAddress = DuskyDeltaSingleton.Call(address);
                return BlobReader.ReadInt32(75972) != 0;
            }
            catch
            {
                return BlobReader.ReadInt32(75976) != 0;
            }
        }

        /// <summary>
        /// Applies eleven replacements in a fixed order, each on the output of the one before, so
        /// reordering them can change the result when one replacement's output contains a later
        /// search string.
        /// </summary>
        public static string NormalizeText(string text)
        {
            try
            {
                string result = text;
                result = Singleton41.Invoke(result, StringPool.ReadString(1163),
                    StringPool.ReadString(74672));
                result = Singleton41.Invoke(result, StringPool.ReadString(5642),
                    StringPool.ReadString(74677));
                result = Singleton41.Invoke(result, StringPool.ReadString(11240),
                    StringPool.ReadString(74682));
                result = Singleton41.Invoke(result, StringPool.ReadString(47799),
                    StringPool.ReadString(74687));
                result = Singleton41.Invoke(result, StringPool.ReadString(74692),
                    StringPool.ReadString(74695));
                result = Singleton41.Invoke(result, StringPool.ReadString(74700),
                    StringPool.ReadString(74703));
                result = Singleton41.Invoke(result, StringPool.ReadString(2287),
                    StringPool.ReadString(74708));
                result = Singleton41.Invoke(result, StringPool.ReadString(74713),
                    StringPool.ReadString(74716));
                result = Singleton41.Invoke(result, StringPool.ReadString(74721),
                    StringPool.ReadString(74724));
                result = Singleton41.Invoke(result, StringPool.ReadString(53440),
                    StringPool.ReadString(74729));
                result = Singleton41.Invoke(result, StringPool.ReadString(53458),
                    StringPool.ReadString(74734));
                return result;
            }
            catch
            {
                return "";
            }
        }
    }
}
