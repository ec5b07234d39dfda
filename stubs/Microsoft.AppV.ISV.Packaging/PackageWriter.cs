// Stand-in for the App-V packaging SDK (Microsoft.AppV.ISV.Packaging.dll), which no registry
// serves. It holds only the members ASAppV5Support calls and writes a real package: a zip with an
// AppxManifest.xml built from the properties and, under Root/, the files the ingredients file names.
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Xml.Linq;

namespace Microsoft.ApplicationVirtualization.ISV
{
    /// <summary>Target operating systems a package may be restricted to; None means all.</summary>
    public enum OperatingSystems
    {
        None,
        Windows7,
        Windows7x64,
        Windows2008R2x64,
        SlimWindows8,
        SlimWindows8x64,
        SlimWindows2012x64,
        SlimWindows8point1,
        SlimWindows8point1x64,
        SlimWindows2012R2x64
    }

    /// <summary>What the package's manifest says about it.</summary>
    public class PackageProperties
    {
        public string Name { get; set; }
        public string Description { get; set; }
        public Guid PackageId { get; set; }
        public Guid VersionId { get; set; }
        public OperatingSystems[] SupportedOperatingSystems { get; set; }
    }

    /// <summary>Writes a package file from an ingredients file and the package's properties.</summary>
    public class PackageWriter
    {
        /// <summary>
        /// The ingredients file lists one file or folder a line (relative paths are taken from the
        /// ingredients file's folder); each goes into the package under Root/. A line naming
        /// nothing that exists throws FileNotFoundException and no package is written.
        /// </summary>
        public void CreatePackage(string ingredientsFile, PackageProperties properties, string outputAppVFile)
        {
            string baseDir = Path.GetDirectoryName(Path.GetFullPath(ingredientsFile));
            var entries = File.ReadAllLines(ingredientsFile)
                .Select(l => l.Trim())
                .Where(l => l.Length > 0)
                .Select(l => Path.GetFullPath(Path.Combine(baseDir, l)).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar))
                .ToList();
            foreach (string path in entries)
            {
                if (!File.Exists(path) && !Directory.Exists(path))
                    throw new FileNotFoundException("Ingredient not found", path);
            }

            XNamespace ns = "http://schemas.microsoft.com/appx/2010/manifest";
            var oses = (properties.SupportedOperatingSystems ?? new OperatingSystems[0])
                .Where(os => os != OperatingSystems.None)
                .Select(os => new XElement(ns + "TargetOS", os.ToString()));
            var manifest = new XDocument(
                new XElement(ns + "Package",
                    new XElement(ns + "Identity",
                        new XAttribute("Name", properties.Name ?? ""),
                        new XAttribute("PackageId", properties.PackageId),
                        new XAttribute("VersionId", properties.VersionId)),
                    new XElement(ns + "Properties",
                        new XElement(ns + "DisplayName", properties.Name ?? ""),
                        new XElement(ns + "Description", properties.Description ?? "")),
                    new XElement(ns + "TargetOSes", oses)));

            if (File.Exists(outputAppVFile))
                File.Delete(outputAppVFile);
            using (ZipArchive zip = ZipFile.Open(outputAppVFile, ZipArchiveMode.Create))
            {
                using (StreamWriter w = new StreamWriter(zip.CreateEntry("AppxManifest.xml").Open()))
                    manifest.Save(w);
                foreach (string path in entries)
                {
                    if (File.Exists(path))
                        zip.CreateEntryFromFile(path, "Root/" + Path.GetFileName(path));
                    else
                        foreach (string file in Directory.GetFiles(path, "*", SearchOption.AllDirectories))
                            zip.CreateEntryFromFile(file, "Root/" + Path.GetFileName(path) + "/" +
                                file.Substring(path.Length + 1).Replace(Path.DirectorySeparatorChar, '/'));
                }
            }
        }
    }
}
