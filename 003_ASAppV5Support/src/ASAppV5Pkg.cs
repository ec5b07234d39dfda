/*
 * Reads a package description from an XML file into static fields, then copies those fields into a
 * PackageProperties object that a PackageWriter uses, together with the ingredients file path, to
 * write the output file. CreatePackage calls ParseInputXml first and stops on any nonzero code, so
 * the writer runs only after parsing succeeds. It returns 0 when the output file exists afterward,
 * -1 when it does not, or an HRESULT from a parse exception.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Microsoft.ApplicationVirtualization.ISV;
using System.Xml;
using System.Xml.Linq;
using System.IO;
using System.Runtime.InteropServices;



namespace ASAppV5Support
{
    public class ASAppV5Pkg
    {
        /// <summary>
        /// These static fields hold one parse result, are overwritten on every call, and are shared
        /// by all callers.
        /// </summary>
        private static string m_name;
        private static string m_description;

        private static string m_ingredientsFile;
        private static string m_outputAppVFile;
        private static Guid m_packageId;
        private static Guid m_versionId;
        private static OperatingSystems[] m_arrayOSes;

        public static int CreatePackage(string inputXmlFile)
        {
            // For example, a missing Name element yields a nonzero HRESULT here, and nothing is
            // written.
            int rc = ParseInputXml(inputXmlFile);
            if (rc != 0)
                return rc;

            PackageProperties packageProps = new PackageProperties
            {
                Name = m_name,
                Description = m_description,
                PackageId = m_packageId,
                VersionId = m_versionId,
                SupportedOperatingSystems = m_arrayOSes
            };

            PackageWriter packageWriter = new PackageWriter();
            packageWriter.CreatePackage(m_ingredientsFile, packageProps, m_outputAppVFile);

            // Exceptions thrown by the writer are not caught here and reach the caller.
            if ( ! File.Exists(m_outputAppVFile))
                return -1;

            return 0;
        }

        private static int ParseInputXml(string xmlFile)
        {
            try
            {
                // Prohibiting DTDs makes the reader throw on a document that contains one, and
                // that exception is caught below.
                XmlReaderSettings readerSettings = new XmlReaderSettings
                {
                    DtdProcessing = DtdProcessing.Prohibit,
                    XmlResolver = null,
                    IgnoreWhitespace = true
                };
                XDocument xDoc;
                using (XmlReader reader = XmlReader.Create(xmlFile, readerSettings))
                {
                    xDoc = XDocument.Load(reader);
                }
                // A missing element makes Element return null, so the following .Value throws; the
                // catch turns this into an HRESULT.
                XElement xElemPackage = xDoc.Element("Package");
                XElement xElemProperties = xElemPackage.Element("Properties");

                string sPackageId = xElemProperties.Element("PackageId").Value;
                // An empty PackageId gets a new GUID on every run, while malformed text makes
                // Guid.Parse throw.
                m_packageId = String.IsNullOrEmpty(sPackageId) ?
                        System.Guid.NewGuid() : Guid.Parse(sPackageId);

                string sVersionId = xElemProperties.Element("VersionId").Value;
                m_versionId = String.IsNullOrEmpty(sVersionId) ?
                        System.Guid.NewGuid() : Guid.Parse(sVersionId);

                m_name = xElemProperties.Element("Name").Value;
                m_description = xElemProperties.Element("Description").Value;

                m_ingredientsFile = xElemPackage.Element("IngredientsFile").Value;
                m_outputAppVFile = xElemPackage.Element("OutputAppVFile").Value;

                // Dictionary of string-to-OperatingSystemsEnum
                var targetOSMap = new Dictionary<string, OperatingSystems>()
                {
                    {"All",                 OperatingSystems.None},
                    {"WindowsClient_6.1_x86", OperatingSystems.Windows7},
                    {"WindowsClient_6.1_x64", OperatingSystems.Windows7x64},
                    {"WindowsServer_6.1_x64", OperatingSystems.Windows2008R2x64},
                    {"WindowsClient_6.2_x86", OperatingSystems.SlimWindows8},
                    {"WindowsClient_6.2_x64", OperatingSystems.SlimWindows8x64},
                    {"WindowsServer_6.2_x64", OperatingSystems.SlimWindows2012x64},
                    {"WindowsClient_6.3_x86", OperatingSystems.SlimWindows8point1},
                    {"WindowsClient_6.3_x64", OperatingSystems.SlimWindows8point1x64},
                    {"WindowsServer_6.3_x64", OperatingSystems.SlimWindows2012R2x64}
                };

                // A TargetOS value that is not a key in the map throws KeyNotFoundException, and
                // duplicate values are kept.
                XElement xElemTargetOSes = xElemProperties.Element("TargetOSes");
                List<OperatingSystems> targetOSList = new List<OperatingSystems>();
                foreach (XElement xElemTargetOS in xElemTargetOSes.Elements("TargetOS"))
                {
                    targetOSList.Add(targetOSMap[xElemTargetOS.Value]);
                }
                // With no TargetOS elements, the list holds just None, the same value that "All"
                // maps to.
                if (targetOSList.Count == 0)
                    targetOSList.Add(OperatingSystems.None);
 
                m_arrayOSes = targetOSList.ToArray();
            }
            catch (Exception e)
            {
                // some failure during XML parsing
                return Marshal.GetHRForException(e);
            }
            return 0;
        }
    }
}
