using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Resources;
using System.Text;
using System.Windows.Forms;

namespace MinoNex.UI.Controls
{
    /// <summary>
    /// Marks a property of a <see cref="CommandLine"/> subclass as a command line switch. The
    /// switch is the property name or the <see cref="Alias"/>, after '/' or '-', ignoring case.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public sealed class CommandLineParameterAttribute : Attribute
    {
        /// <summary>Initializes a new instance of the <see cref="CommandLineParameterAttribute"/> class.</summary>
        /// <param name="position">Where the value of the switch is written.</param>
        /// <param name="kind">The type of the value.</param>
        public CommandLineParameterAttribute(ParameterPosition position, ParameterKind kind)
        {
            Position = position;
            Kind = kind;
        }

        /// <summary>Where the value of the switch is written</summary>
        public ParameterPosition Position { get; private set; }

        /// <summary>The type of the value</summary>
        public ParameterKind Kind { get; private set; }

        /// <summary>A second, usually shorter, name of the switch</summary>
        /// <value>null.</value>
        public string Alias { get; set; }

        /// <summary>Name of a string resource of the assembly declaring the property that describes the switch</summary>
        /// <value>null.</value>
        public string DescriptionResource { get; set; }
    }

    /// <summary>Thrown by <see cref="CommandLine.Parse"/> for an unknown switch or a missing value.</summary>
    public class CommandLineParseException : Exception
    {
        /// <summary>Initializes a new instance of the <see cref="CommandLineParseException"/> class.</summary>
        /// <param name="message">The message that describes the error.</param>
        public CommandLineParseException(string message) : base(message) { }
    }

    /// <summary>
    /// Base of a program's command line. Subclasses declare their switches as properties carrying
    /// <see cref="CommandLineParameterAttribute"/>; every other argument is positional.
    /// </summary>
    public class CommandLine
    {
        /// <summary>Positional arguments in the order given</summary>
        private List<string> Arguments_ = new List<string>();

        /// <summary>Text shown above the list of switches by <see cref="ShowUsage(IWin32Window, string)"/></summary>
        /// <value>null.</value>
        public string UsageString { get; set; }

        /// <summary>Parses the arguments as returned by <see cref="Environment.GetCommandLineArgs"/></summary>
        /// <param name="args">The program path followed by the arguments; the first element is skipped.</param>
        /// <exception cref="CommandLineParseException">An unknown switch or a missing value.</exception>
        public void Parse(string[] args)
        {
            Arguments_.Clear();

            for (int i = 1; i < args.Length; i++)
            {
                string arg = args[i];

                if (arg.Length < 2 || (arg[0] != '/' && arg[0] != '-'))
                {
                    Arguments_.Add(arg);
                    continue;
                }

                string body = arg.Substring(1);
                int colon = body.IndexOf(':');
                string name = colon == -1 ? body : body.Substring(0, colon);

                // An absolute path such as /tmp/a.msi is an argument, not a switch.
                if (arg[0] == '/' && name.IndexOfAny(new char[] { '/', '\\' }) != -1)
                {
                    Arguments_.Add(arg);
                    continue;
                }

                PropertyInfo property;
                CommandLineParameterAttribute parameter;
                string value;

                if (!FindParameter(name, out property, out parameter))
                    throw new CommandLineParseException(string.Format(CultureInfo.CurrentCulture, "Unknown switch {0}.", arg));

                // The switches of the callers are strings given after a colon or as the next argument.
                if (colon != -1)
                    value = body.Substring(colon + 1);
                else if (i + 1 < args.Length)
                    value = args[++i];
                else
                    throw new CommandLineParseException(string.Format(CultureInfo.CurrentCulture, "The switch {0} needs a value.", arg));

                property.SetValue(this, value, null);
            }
        }

        /// <summary>Returns the positional arguments with wildcards in their file names expanded</summary>
        /// <returns>The arguments; a pattern that matches no file is returned as it is.</returns>
        public IEnumerable<string> GlobArguments()
        {
            foreach (string arg in Arguments_)
            {
                string file = Path.GetFileName(arg);

                if (file.IndexOfAny(new char[] { '*', '?' }) == -1)
                {
                    yield return arg;
                    continue;
                }

                string dir = Path.GetDirectoryName(arg);
                string folder = string.IsNullOrEmpty(dir) ? "." : dir;
                string[] matches = Directory.Exists(folder) ? Directory.GetFiles(folder, file) : new string[0];

                if (matches.Length == 0)
                {
                    yield return arg;
                }
                else
                {
                    Array.Sort(matches, StringComparer.OrdinalIgnoreCase);
                    foreach (string match in matches)
                        yield return string.IsNullOrEmpty(dir) ? Path.GetFileName(match) : match;
                }
            }
        }

        /// <summary>Shows the error of a failed parse with the usage</summary>
        /// <param name="owner">The window owning the message box; may be null.</param>
        /// <param name="ex">The error.</param>
        public void ShowUsage(IWin32Window owner, Exception ex)
        {
            ShowUsage(owner, ex.Message);
        }

        /// <summary>Shows a message followed by <see cref="UsageString"/> and the switches</summary>
        /// <param name="owner">The window owning the message box; may be null.</param>
        /// <param name="message">The message shown first.</param>
        public void ShowUsage(IWin32Window owner, string message)
        {
            StringBuilder text = new StringBuilder();

            if (!string.IsNullOrEmpty(message))
                text.AppendLine(message).AppendLine();
            if (!string.IsNullOrEmpty(UsageString))
                text.AppendLine(UsageString);

            foreach (PropertyInfo property in GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
            {
                CommandLineParameterAttribute parameter = (CommandLineParameterAttribute)Attribute.GetCustomAttribute(property, typeof(CommandLineParameterAttribute));
                if (parameter == null)
                    continue;

                text.Append("  /").Append(property.Name);
                if (!string.IsNullOrEmpty(parameter.Alias))
                    text.Append(", /").Append(parameter.Alias);
                string description = GetDescription(parameter);
                if (!string.IsNullOrEmpty(description))
                    text.Append("\t").Append(description);
                text.AppendLine();
            }

            MessageBox.Show(owner, text.ToString(), Path.GetFileNameWithoutExtension(GetType().Assembly.Location), MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>Finds the switch property whose name or alias is exactly name, ignoring case</summary>
        private bool FindParameter(string name, out PropertyInfo property, out CommandLineParameterAttribute parameter)
        {
            foreach (PropertyInfo candidate in GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
            {
                CommandLineParameterAttribute attribute = (CommandLineParameterAttribute)Attribute.GetCustomAttribute(candidate, typeof(CommandLineParameterAttribute));
                if (attribute == null)
                    continue;

                if (string.Equals(candidate.Name, name, StringComparison.OrdinalIgnoreCase) ||
                    string.Equals(attribute.Alias, name, StringComparison.OrdinalIgnoreCase))
                {
                    property = candidate;
                    parameter = attribute;
                    return true;
                }
            }

            property = null;
            parameter = null;
            return false;
        }

        /// <summary>Reads the description of a switch from the string resources of the declaring assembly</summary>
        private string GetDescription(CommandLineParameterAttribute parameter)
        {
            if (string.IsNullOrEmpty(parameter.DescriptionResource))
                return null;

            Assembly assembly = GetType().Assembly;
            foreach (string resource in assembly.GetManifestResourceNames())
            {
                if (resource.EndsWith(".Properties.Resources.resources", StringComparison.Ordinal))
                {
                    ResourceManager manager = new ResourceManager(resource.Substring(0, resource.Length - ".resources".Length), assembly);
                    return manager.GetString(parameter.DescriptionResource);
                }
            }
            return null;
        }
    }
}
