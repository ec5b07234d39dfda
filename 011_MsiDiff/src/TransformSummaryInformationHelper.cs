using static MinoNex.Interop.Msi;
using System;

namespace MsiDiff
{
    /// <summary>
    /// Reads the summary information of a transform that PatchApplicability checks against the
    /// open package: the product codes and versions, the upgrade code, the template and the
    /// validation flags.
    /// </summary>
    class TransformSummaryInformationHelper
    {
        public TransformSummaryInformationHelper(string mstPath)
        {
            using (SummaryInformation info = SummaryInformation.GetSummaryInformation(mstPath, 0))
            {
                // A transform's revision number reads
                // "{base product code}base version;{new product code}new version;{upgrade code}".
                string[] parts = (info.GetProperty(SummaryInfoProperty.RevisionNumber) ?? "").ToString().Split(';');
                RevisionNumber = new string[5];
                for (int i = 0; i < 2; i++)
                {
                    string part = i < parts.Length ? parts[i] : "";
                    int close = part.IndexOf('}');
                    RevisionNumber[i * 2] = part.Substring(0, close + 1);
                    RevisionNumber[i * 2 + 1] = part.Substring(close + 1);
                }
                RevisionNumber[4] = parts.Length > 2 ? parts[2] : "";

                // A transform's template reads "platform;language".
                Template = (info.GetProperty(SummaryInfoProperty.Template) ?? "").ToString().Split(';');

                object characterCount = info.GetProperty(SummaryInfoProperty.CharacterCount);
                CharacterCount = characterCount == null ? 0 : Convert.ToInt32(characterCount);
            }
        }

        /// <summary>
        /// [0] base product code, [1] base product version, [2] new product code, [3] new product
        /// version, [4] upgrade code.
        /// </summary>
        public string[] RevisionNumber { get; private set; }

        /// <summary>
        /// The template split at ';': [0] the platform, [1] the language.
        /// </summary>
        public string[] Template { get; private set; }

        /// <summary>
        /// The character count property of a transform: the validation flags in the high 16 bits,
        /// the suppressed error conditions in the low 16 bits.
        /// </summary>
        public int CharacterCount { get; private set; }
    }
}
