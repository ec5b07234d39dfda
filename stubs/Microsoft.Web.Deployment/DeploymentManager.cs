// Stand-in for the Web Deploy client API (Microsoft.Web.Deployment), which no registry serves, and for the
// remote deployment service it talks to: a package (zip) is synced into a folder on this machine,
// <root>\<destination site>, where <root> is the environment variable WEBDEPLOY_ROOT
// (default: <temp>/webdeploy). Only the members ISWebDeploy calls.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using System.Xml.XPath;

namespace Microsoft.Web.Deployment
{
    /// <summary>Makes deployment objects.</summary>
    public static class DeploymentManager
    {
        public static DeploymentObject CreateObject(DeploymentProviderOptions providerOptions, DeploymentBaseOptions baseOptions)
        {
            return new DeploymentObject(providerOptions, baseOptions);
        }
    }

    /// <summary>The SetParameters values loaded for a sync.</summary>
    public class DeploymentSyncParameterCollection
    {
        Dictionary<string, string> _values = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        // read the setParameter name/value pairs of a SetParameters file
        public void Load(string path)
        {
            XDocument doc;
            using (FileStream stream = File.OpenRead(path))
                doc = XDocument.Load(stream);
            foreach (XElement el in doc.Root.Elements("setParameter"))
                _values[(string)el.Attribute("name")] = (string)el.Attribute("value");
        }

        internal IDictionary<string, string> Values { get { return _values; } }
    }

    /// <summary>A web package opened for a sync.</summary>
    public class DeploymentObject : IDisposable
    {
        const string SiteParameter = "IIS Web Application Name";
        static readonly string[] ManifestFiles = { "archive.xml", "parameters.xml", "systemInfo.xml" };

        ZipArchive _package;
        DeploymentSyncParameterCollection _syncParameters = new DeploymentSyncParameterCollection();

        internal DeploymentObject(DeploymentProviderOptions providerOptions, DeploymentBaseOptions baseOptions)
        {
            baseOptions.RaiseTrace(TraceLevel.Info, "Loading package '" + providerOptions.Path + "'.");
            _package = ZipFile.OpenRead(providerOptions.Path);
        }

        public DeploymentSyncParameterCollection SyncParameters { get { return _syncParameters; } }

        public void Dispose()
        {
            _package.Dispose();
        }

        // sync the package's content into <root>\<site>, applying the loaded parameters
        public DeploymentChangeSummary SyncTo(DeploymentProviderOptions providerOptions, DeploymentBaseOptions baseOptions, DeploymentSyncOptions syncOptions)
        {
            IDictionary<string, string> values = _syncParameters.Values;
            string site = SiteOf(baseOptions.ComputerName);
            if (String.IsNullOrEmpty(site) && values.ContainsKey(SiteParameter))
                site = values[SiteParameter];
            if (String.IsNullOrEmpty(site))
                throw new InvalidOperationException("No destination site: give Site= in the computer name or the '" + SiteParameter + "' parameter.");

            string root = Environment.GetEnvironmentVariable("WEBDEPLOY_ROOT");
            if (String.IsNullOrEmpty(root))
                root = Path.Combine(Path.GetTempPath(), "webdeploy");
            string target = Path.Combine(root, site.Replace('/', Path.DirectorySeparatorChar));
            baseOptions.RaiseTrace(TraceLevel.Info, "Syncing to '" + target + "' for " + baseOptions.ComputerName + (syncOptions.WhatIf ? " (what if)." : "."));

            DeploymentChangeSummary summary = new DeploymentChangeSummary();
            List<Parameter> parameters = ReadParameters();

            Dictionary<string, ZipArchiveEntry> content = Content();
            foreach (KeyValuePair<string, ZipArchiveEntry> file in content)
            {
                string display = site + "\\" + file.Key.Replace('/', '\\');
                byte[] data;
                using (MemoryStream buffer = new MemoryStream())
                {
                    using (Stream stream = file.Value.Open())
                        stream.CopyTo(buffer);
                    data = buffer.ToArray();
                }
                foreach (Parameter parameter in parameters)
                {
                    string value;
                    if (!values.TryGetValue(parameter.Name, out value))
                        value = parameter.DefaultValue;
                    if (value != null)
                        data = parameter.Apply(display, data, value, summary, baseOptions);
                }

                string path = Path.Combine(target, file.Key.Replace('/', Path.DirectorySeparatorChar));
                bool exists = File.Exists(path);
                if (exists && File.ReadAllBytes(path).SequenceEqual(data))
                {
                    baseOptions.RaiseTrace(TraceLevel.Verbose, "Skipping file (" + display + "): unchanged.");
                    continue;
                }
                baseOptions.RaiseTrace(TraceLevel.Info, (exists ? "Updating" : "Adding") + " file (" + display + ").");
                try
                {
                    if (!syncOptions.WhatIf)
                    {
                        Directory.CreateDirectory(Path.GetDirectoryName(path));
                        File.WriteAllBytes(path, data);
                    }
                    if (exists)
                        summary.ObjectsUpdated++;
                    else
                        summary.ObjectsAdded++;
                    summary.BytesCopied += data.Length;
                }
                catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
                {
                    summary.Errors++;
                    baseOptions.RaiseTrace(TraceLevel.Error, "Error writing file (" + display + "): " + ex.Message);
                }
            }

            // a sync removes what the package no longer holds
            if (Directory.Exists(target))
            {
                foreach (string path in Directory.GetFiles(target, "*", SearchOption.AllDirectories))
                {
                    string relative = path.Substring(target.Length + 1).Replace(Path.DirectorySeparatorChar, '/');
                    if (content.ContainsKey(relative))
                        continue;
                    baseOptions.RaiseTrace(TraceLevel.Info, "Deleting file (" + site + "\\" + relative.Replace('/', '\\') + ").");
                    if (!syncOptions.WhatIf)
                        File.Delete(path);
                    summary.ObjectsDeleted++;
                }
            }
            return summary;
        }

        // the Site= value of a destination such as https://host:8172/msdeploy.axd?Site=name
        static string SiteOf(string computerName)
        {
            if (String.IsNullOrEmpty(computerName))
                return null;
            Match match = Regex.Match(computerName, @"[?&]site=([^&]*)", RegexOptions.IgnoreCase);
            return match.Success ? Uri.UnescapeDataString(match.Groups[1].Value) : null;
        }

        // content files by path relative to the site: under Content/ (less the source folder the package
        // was made from) when the package has that folder, else every file but the manifests
        Dictionary<string, ZipArchiveEntry> Content()
        {
            List<ZipArchiveEntry> files = _package.Entries.Where(e => !e.FullName.EndsWith("/") && !e.FullName.EndsWith("\\")).ToList();
            Func<ZipArchiveEntry, string> name = e => e.FullName.Replace('\\', '/');
            Dictionary<string, ZipArchiveEntry> content = new Dictionary<string, ZipArchiveEntry>();
            List<ZipArchiveEntry> underContent = files.Where(e => name(e).StartsWith("Content/", StringComparison.OrdinalIgnoreCase)).ToList();
            if (underContent.Count == 0)
            {
                foreach (ZipArchiveEntry e in files.Where(e => !ManifestFiles.Contains(name(e), StringComparer.OrdinalIgnoreCase)))
                    content[name(e)] = e;
                return content;
            }
            List<string[]> parts = underContent.Select(e => name(e).Split('/')).ToList();
            int common = 1;
            while (parts.All(p => p.Length > common + 1 && p[common] == parts[0][common]))
                common++;
            for (int i = 0; i < underContent.Count; i++)
                content[String.Join("/", parts[i].Skip(common))] = underContent[i];
            return content;
        }

        // the parameters the package declares in its parameters.xml
        List<Parameter> ReadParameters()
        {
            List<Parameter> parameters = new List<Parameter>();
            ZipArchiveEntry entry = _package.Entries.FirstOrDefault(e => String.Equals(e.FullName, "parameters.xml", StringComparison.OrdinalIgnoreCase));
            if (entry == null)
                return parameters;
            XDocument doc;
            using (Stream stream = entry.Open())
                doc = XDocument.Load(stream);
            foreach (XElement el in doc.Root.Elements("parameter"))
            {
                Parameter parameter = new Parameter();
                parameter.Name = (string)el.Attribute("name");
                parameter.DefaultValue = (string)el.Attribute("defaultValue");
                parameter.Entries = el.Elements("parameterEntry").ToList();
                parameters.Add(parameter);
            }
            return parameters;
        }

        /// <summary>A declared parameter: where (scope) and what (match) its value replaces.</summary>
        class Parameter
        {
            public string Name;
            public string DefaultValue;
            public List<XElement> Entries;

            // TextFile entries replace the match regex, XmlFile entries set the nodes of the match XPath
            public byte[] Apply(string file, byte[] data, string value, DeploymentChangeSummary summary, DeploymentBaseOptions baseOptions)
            {
                foreach (XElement entry in Entries)
                {
                    string kind = (string)entry.Attribute("kind");
                    string scope = (string)entry.Attribute("scope") ?? "";
                    string match = (string)entry.Attribute("match") ?? "";
                    if (!Regex.IsMatch(file, scope, RegexOptions.IgnoreCase))
                        continue;
                    byte[] changed = null;
                    if (kind == "TextFile")
                    {
                        string text = Encoding.UTF8.GetString(data);
                        if (Regex.IsMatch(text, match))
                            changed = Encoding.UTF8.GetBytes(Regex.Replace(text, match, value.Replace("$", "$$")));
                    }
                    else if (kind == "XmlFile")
                    {
                        XDocument doc;
                        using (MemoryStream stream = new MemoryStream(data))
                            doc = XDocument.Load(stream, LoadOptions.PreserveWhitespace);
                        List<XObject> nodes = ((doc.XPathEvaluate(match) as IEnumerable<object>) ?? new object[0]).OfType<XObject>().ToList();
                        foreach (XObject node in nodes)
                        {
                            if (node is XAttribute)
                                ((XAttribute)node).Value = value;
                            else if (node is XElement)
                                ((XElement)node).Value = value;
                        }
                        if (nodes.Count > 0)
                            changed = Encoding.UTF8.GetBytes((doc.Declaration != null ? doc.Declaration + "\n" : "") + doc.Root.ToString(SaveOptions.DisableFormatting));
                    }
                    if (changed == null)
                        continue;
                    data = changed;
                    summary.ParameterChanges++;
                    baseOptions.RaiseTrace(TraceLevel.Info, "Parameter '" + Name + "' applied to " + file + ".");
                }
                return data;
            }
        }
    }
}
