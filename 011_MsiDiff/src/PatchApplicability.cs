using static MinoNex.Interop.Msi;
using MsiDiff.Properties;
using System;
using System.Windows.Forms;

namespace MsiDiff
{
    /// <summary>
    /// Picks the patch transform whose summary information fits an open package, and compares
    /// product versions part by part on their first three numbers.
    /// </summary>
    class PatchApplicability
    {
        /// <summary>
        /// Values sit in bits 6 to 10 so they can be cast straight from the validation flags masked
        /// with 0x7C0, e.g. 0x0004 &lt;&lt; 6 = 0x100 is NewEqualBaseVersion.
        /// </summary>
        public enum VersionComparisonType
        {
            None = 0x0000 << 6,
            NewLessBaseVersion = 0x0001 << 6,
            NewLessEqualBaseVersion = 0x0002 << 6,
            NewEqualBaseVersion = 0x0004 << 6,
            NewGreaterEqualBaseVersion = 0x0008 << 6,
            NewGreaterBaseVersion = 0x0010 << 6,
        };

        /// <summary>
        /// Values are shifted left by 3, e.g. MajorMinor = 0x10, and are cast from the validation
        /// flags masked with 0x0038.
        /// </summary>
        public enum VersionComparisonDetail
        {
            None = 0x0000 << 3,
            MajorOnly = 0x0001 << 3,
            MajorMinor = 0x0002 << 3,
            MajorMinorUpgrade = 0x0004 << 3
        };

        public class ProductVersion
        {
            /// <summary>
            /// Constructor a ProductVersion class from an array of integers.
            /// Details: Cannot subclass System.Version since it is sealed, and
            /// seperating the int array.
            /// </summary>
            public ProductVersion(int[] version)
            {
                // The array is stored, not copied, so later changes made by the caller show
                // through.
                this.version = version;
            }

            /// <summary>
            /// Constructor a ProductVersion class from string. The string is split
            /// at the dots into an array of integers.
            /// </summary>
            public ProductVersion(string version)
            {
                // Needs at least three numeric parts. "1.2" parses, but a later UpgradeVersion
                // read throws IndexOutOfRangeException. A non-numeric part makes int.Parse throw
                // FormatException. A null string throws. Parts past the third are kept but never
                // compared.
                string[] ver = version.Split('.');
                this.version = new int[ver.Length];
                for (int i = 0; i < ver.Length; i++)
                    this.version[i] = int.Parse(ver[i]);
            }

            /// <summary>
            /// Compare returns the comparison between the 'source' and the 'target' versions, where:
            /// parameter 'comparisonType' indicates what type of comparison should
            /// be used - for instance set NewLessBaseVersion to compare if the 'source' version is less than (in
            /// all levels: major, minor and upgrade) of the 'target'.
            /// parameter 'comparisonDetail' indicates what levels should be used in the
            /// comparison - for instance MajorMinor will compare only the major and minor versions from the two 
            /// ProductVersion objects (source and target). MajorOnly will compare only the major version number.
            /// </summary>
            public static bool Compare(ProductVersion source, ProductVersion target,
                VersionComparisonType comparisonType, VersionComparisonDetail comparisonDetail)
            {
                // With either argument at None a message box is shown and the result is false; the
                // caller does not call this when the flags set no version comparison.
                if (comparisonType == VersionComparisonType.None || comparisonDetail == VersionComparisonDetail.None)
                {
                    System.Windows.Forms.MessageBox.Show(string.Format(
                        "Cannot compare versions without comparison information: Type = {0} , Detail = {1}",
                        comparisonType.ToString(), comparisonDetail.ToString()));
                    return false;
                }

                bool major = false;
                bool minor = false;
                bool upgrade = false;
                // Each part is tested on its own, and the detail below picks which part results
                // must all hold. Example: source 1.4.9 and target 1.5.0 with NewLessBaseVersion
                // give major false, so MajorOnly fails although 1.4.9 is older.
                switch (comparisonType)
                {
                    case VersionComparisonType.NewLessBaseVersion:
                        major = source.MajorVersion < target.MajorVersion;
                        minor = source.MinorVersion < target.MinorVersion;
                        upgrade = source.UpgradeVersion < target.UpgradeVersion;
                        break;
                    case VersionComparisonType.NewLessEqualBaseVersion:
                        major = source.MajorVersion <= target.MajorVersion;
                        minor = source.MinorVersion <= target.MinorVersion;
                        upgrade = source.UpgradeVersion <= target.UpgradeVersion;
                        break;
                    case VersionComparisonType.NewEqualBaseVersion:
                        major = source.MajorVersion == target.MajorVersion;
                        minor = source.MinorVersion == target.MinorVersion;
                        upgrade = source.UpgradeVersion == target.UpgradeVersion;
                        break;
                    case VersionComparisonType.NewGreaterBaseVersion:
                        major = source.MajorVersion > target.MajorVersion;
                        minor = source.MinorVersion > target.MinorVersion;
                        upgrade = source.UpgradeVersion > target.UpgradeVersion;
                        break;
                    case VersionComparisonType.NewGreaterEqualBaseVersion:
                        major = source.MajorVersion >= target.MajorVersion;
                        minor = source.MinorVersion >= target.MinorVersion;
                        upgrade = source.UpgradeVersion >= target.UpgradeVersion;
                        break;
                }

                switch (comparisonDetail)
                {
                    case VersionComparisonDetail.MajorOnly:
                        return major;
                    case VersionComparisonDetail.MajorMinor:
                        return major && minor;
                    case VersionComparisonDetail.MajorMinorUpgrade:
                        return major && minor && upgrade;
                    default:
                        return false;
                }

            }

            /// <summary>
            /// A version is smaller than another version if all parts (Major, Minor and Build) are smaller than the 
            /// those of the other version.
            /// </summary>
            public static bool operator <(ProductVersion a, ProductVersion b)
            {
                // Every part must be strictly smaller, so 1.5.0 < 2.0.0 is false. 1.5.0 and 2.0.0
                // are neither <, > nor ==.
                return ((a.MajorVersion < b.MajorVersion) && 
                        (a.MinorVersion < b.MinorVersion) && 
                        (a.UpgradeVersion < b.UpgradeVersion));
            }

            /// <summary>
            /// A version is larger than another version if all parts (Major, Minor and Build) are larger than the 
            /// those of the other version.
            /// </summary>
            public static bool operator >(ProductVersion a, ProductVersion b)
            {
                return ((a.MajorVersion > b.MajorVersion) && 
                        (a.MinorVersion > b.MinorVersion) && 
                        (a.UpgradeVersion > b.UpgradeVersion));
            }

            /// <summary>
            /// A version is smaller or EQUAL to another version if all parts (Major, Minor and Build) are smaller 
            /// than or EQUAL to the those of the other version.
            /// </summary>
            public static bool operator <=(ProductVersion a, ProductVersion b)
            {
                return ((a.MajorVersion <= b.MajorVersion) && 
                        (a.MinorVersion <= b.MinorVersion) && 
                        !(a.UpgradeVersion > b.UpgradeVersion));
            }

            /// <summary>
            /// A version is larger or EQUAL to another version if all parts (Major, Minor and Build) are larger 
            /// than or EQUAL to the those of the other version.
            /// </summary>
            public static bool operator >=(ProductVersion a, ProductVersion b)
            {
                return ((a.MajorVersion >= b.MajorVersion) && 
                        (a.MinorVersion >= b.MinorVersion) && 
                        !(a.UpgradeVersion < b.UpgradeVersion));
            }

            /// <summary>
            /// A version is equivalent to another version if all parts (Major, Minor and Build) are equivalent
            /// of the those of the other version.
            /// </summary>
            public static bool operator ==(ProductVersion a, ProductVersion b)
            {
                return ((a.MajorVersion == b.MajorVersion) && 
                        (a.MinorVersion == b.MinorVersion) && 
                        (a.UpgradeVersion == b.UpgradeVersion));
            }

            /// <summary>
            /// A version is not equivalent to another version if any part (Major, Minor or Build) is not equivalent
            /// to that of the other version.
            /// </summary>
            public static bool operator !=(ProductVersion a, ProductVersion b)
            {
                return !(a == b);
            }

            public override bool Equals(object obj)
            {
                // The type check keeps a null or foreign object away from ==, which would throw on
                // null.
                return obj is ProductVersion && this == (ProductVersion)obj;
            }

            public override int GetHashCode()
            {
                return base.GetHashCode();
            }

            public override string ToString()
            {
                // Prints only three parts, whatever the array holds beyond them.
                return this.MajorVersion.ToString() + "." + 
                    this.MinorVersion.ToString() + "." + this.UpgradeVersion.ToString();
            }

            public int MajorVersion
            {
                get { return this.version[0]; }
            }

            public int MinorVersion
            {
                get { return this.version[1]; }
            }

            public int UpgradeVersion
            {
                get { return this.version[2]; }
            }

            private int[] version;
        };

        /// <summary>
        /// Returns the first transform form the parameter patchTransforms which satisfy all 
        /// of the constraints imposed by the package being updated.
        /// This method will produce a MessageBox showing a warning in case there is more than
        /// one transform satisfying all of the constraints.
        /// </summary>
        public static string GetApplicablePatchTransform(string[] patchTransforms, string openProductCode, string openProductVersion, string openUpgradeCode, string openProductLanguage)
        {
            // Stays null when the array is empty or no transform passes every check, and null is
            // then returned.
            string transform = null;
            int count = 0;
            string basePackageCode;
            ProductVersion targetPackageVersion;
            string targetPackageLanguage;
            ProductVersion openProductDetailedVersion;
            string opUpgradeCode;
            TransformValidation transformValidationFlags;
            
            // The open package version must have three numeric parts, or this throws before any
            // transform is read.
            openProductDetailedVersion = new ProductVersion(openProductVersion);

            // Walk all the constraints and apply them to the transform list
            foreach (string patch in patchTransforms)
            {
                ProductVersion comparisonPackageDetailedVersion;

                TransformSummaryInformationHelper transformInfo;

                // For all the transforms, read the revision number and the validation flags,
                // which are kept in the high word of the character count.
                transformInfo = new TransformSummaryInformationHelper(patch);

                VersionComparisonDetail versionComparisonDetail = VersionComparisonDetail.None;
                VersionComparisonType versionComparisonType = VersionComparisonType.None;

                // RevisionNumber parts used: 0 is the base product code, 1 the base version, 3 the
                // new version, and 4 the upgrade code.
                basePackageCode = transformInfo.RevisionNumber[0];

                // Both transform versions follow the same three-part rule; a malformed one throws
                // and ends the whole search.
                comparisonPackageDetailedVersion = new ProductVersion(transformInfo.RevisionNumber[1]);
                targetPackageVersion = new ProductVersion(transformInfo.RevisionNumber[3]);
                opUpgradeCode = transformInfo.RevisionNumber[4];

                // The flags are the high word of CharacterCount. Example: 0x00A20000 gives flags
                // 0x00A2, type bits 0x00A2 & 0x7C0 = 0x80 (NewLessEqualBaseVersion) and detail
                // bits 0x00A2 & 0x0038 = 0x20 (MajorMinorUpgrade).
                transformValidationFlags = (TransformValidation)((transformInfo.CharacterCount >> 16) & 0xFFFF);

                versionComparisonDetail = (VersionComparisonDetail)(transformValidationFlags & (TransformValidation)0x0038);
                versionComparisonType = (VersionComparisonType)(transformValidationFlags & (TransformValidation)0x7C0);

                //First check to See if transform applies to targeted package (ProductVersion)
                // before doing further checks
                if (openProductDetailedVersion != comparisonPackageDetailedVersion)
                {
                    // transform not applicable - continue to check the next transform.
                    continue;
                }


                //Now test the transform against the package by checking all the random properties optionally defined in the
                //transform.
                //Transform Language Validation:
                if ((transformValidationFlags & TransformValidation.Language) == TransformValidation.Language)
                {
                    // this transform defines a constraint for enforcement of language, so read the language
                    // from the template of the transform.
                    targetPackageLanguage = GetLanguage(transformInfo);

                    // This and the code checks below use ordinal, case-sensitive string
                    // comparison, so values differing only in case are rejected.
                    if (openProductLanguage != targetPackageLanguage)
                        continue;
                }

                //Transform ProductCode Validation:
                if ((transformValidationFlags & TransformValidation.ProductCode) == TransformValidation.ProductCode)
                {
                    // this transform defines a constraint for enforcement of a Product Code
                    if (openProductCode != basePackageCode)
                        continue;
                }

                //Transform UpgradeCode Validation:
                if ((transformValidationFlags & TransformValidation.UpgradeCode) == TransformValidation.UpgradeCode)
                {
                    // this transform defines a constraint for enforcement of an Upgrade Code
                    if (openUpgradeCode != opUpgradeCode)
                        continue;
                }

                // now we know the transform applies, so apply the version comparison defined by the
                // validation flags.
                if (versionComparisonType == VersionComparisonType.None ||
                    ProductVersion.Compare(openProductDetailedVersion, comparisonPackageDetailedVersion, versionComparisonType, versionComparisonDetail))
                {
                    // Only the first match is kept; later matches only raise the count.
                    if (count++ == 0)
                    {
                        transform = patch;
                    }
                }
            }

            // With several matches the message box is shown, and the first match is still
            // returned.
            if (count > 1)
            {
                // found more than transform that fit the conditions, show our error message box and fail for the moment
                MessageBox.Show(Resources.InvalidPatchMessage, Resources.AppName);
            }

            return transform;
        }

        /// <summary>
        /// Private method to return the language of the transform, as written in its template.
        /// </summary>
        private static string GetLanguage(TransformSummaryInformationHelper TransformHelper)
        {
            // Element 1 of the template is taken as the language and compared as text with the
            // open package's language.
            return TransformHelper.Template[1];
        }
    }
}
