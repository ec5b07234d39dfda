using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace Setup_ModernUI
{
    class Localization
    {
        public bool IsRTL
        {
            get { return _isRTL; }
            set { _isRTL = value; }
        }

        public uint CurSelLanguage
        {
            get { return _curSelLanguage; }
            set { _curSelLanguage = value; }
        }


        public string ScaleFactor 
        {
            get { return _sScaleFactor; }
        }

        /// <summary>
        /// constructor
        /// </summary>
        public Localization()
        {
            _aLanguages = new List<uint>();
            _aRtlLanguages = new List<uint>();
            _vecSearchPath = new List<string>();
        }

        /// <summary>
        /// Multiton instance property
        /// </summary>
        /// <returns>Localization instance</returns>
        public static Localization GetLocalization()
        {
            return _location;
        }

        /// <summary>
        /// Set up global state variables informing about lang and product dirs,
        /// RTL languages and a language drop down combo if there are more than one
        /// language
        /// </summary>
        /// <returns>true if successful</returns>
        public bool Initialize()
        {
            _aLanguages.Clear();
            _aRtlLanguages.Clear();

            CEventHandler.EventHandler().GetProperty("SETUPSUPPORTDIR", out _sSupportDir);

            // determine supported languages, add them to the language list string
            string sLanguages;
            char[] chars = new char[] { ',' };

            if (CEventHandler.EventHandler().GetProperty("ISSetupLanguages", out sLanguages)
                && !string.IsNullOrEmpty(sLanguages))
            {
                string sLanguageList = "";
                string[] arrLanguages = sLanguages.Split(chars, StringSplitOptions.RemoveEmptyEntries);

                foreach (string lang in arrLanguages)
                {
                    // Convert.ToUInt32 throws on a non-numeric or negative entry, which leaves the
                    // lists partly filled.
                    _aLanguages.Add(Convert.ToUInt32(lang));
                    // Each entry is "IDS_LANGUAGE_<id>" and the id, split by a carriage return and
                    // ended by a newline; for "1033,1036" this gives two such lines.
                    sLanguageList = sLanguageList + "IDS_LANGUAGE_" + lang + "\r" + lang + "\n";
                }
                CEventHandler.EventHandler().PutProperty("ISLanguageList", sLanguageList);
            }


            if (CEventHandler.EventHandler().GetProperty("ISRTLLangs", out sLanguages)
                && !string.IsNullOrEmpty(sLanguages))
            {
                string[] arrLanguages = sLanguages.Split(chars, StringSplitOptions.RemoveEmptyEntries);

                foreach (string lang in arrLanguages)
                {
                    _aRtlLanguages.Add(Convert.ToUInt32(lang));
                }
            }

            // The RTL list must be filled before this, because the IsRTL check reads it.
            OnLanguageChanged();

            return true;
        }

        public bool LoadScaleFactors(XmlReader reader)
        {
            if (reader.MoveToAttribute("ScaleFactors"))
            {
                _sScaleFactors = reader.Value;
            }
            else
                Logger.Verbose("ScaleFactors attribute not found.");

            // Gives a default before OnDpiChanged, which picks the real value only when a list was
            // read.
            _sScaleFactor = "100";

            // caller knows how to handle empty
            OnDpiChanged();

            // False when the attribute is missing or empty; the search path is still rebuilt with
            // scale "100".
            return !string.IsNullOrEmpty(_sScaleFactors);
        }

        /// <summary>
        /// Callback when system dpi is known and changed
        /// </summary>
        private void OnDpiChanged()
        {
            int iRealScalingFactor = ResourceManager.GetScalingFactor();
            int resourceScaleOverride = 0;

            CEventHandler.EventHandler().PutProperty("ISRealScaleFactor", iRealScalingFactor.ToString());

            // providing the initial scale factor as the one the OS tells us
            if (CEventHandler.EventHandler().GetProperty("ISTestResourceScale", out _sScaleFactor)
                && int.TryParse(_sScaleFactor, out resourceScaleOverride))
            {
                Logger.Verbose("Using ISTestResourceScale override of " + _sScaleFactor);
                iRealScalingFactor = resourceScaleOverride;
            }

            // "100" is kept whenever no scale factor list was loaded.
            _sScaleFactor = "100";

            if (!string.IsNullOrEmpty(_sScaleFactors))
            {
                // convert string of scale factors into an int array
                // look up the actual scale factor for the given DPI

                int[] scaleFactors = Array.ConvertAll<string, int>(_sScaleFactors.Split(';'), int.Parse);
                _sScaleFactor = ResourceManager.GetBestScalingFactor(scaleFactors, iRealScalingFactor).ToString();
            }

            CEventHandler.EventHandler().PutProperty("ISBestScaleFactor", _sScaleFactor);

            BuildSearchPath();
        }

        /// <summary>
        /// Callback when language dropdown changes
        /// </summary>
        public void OnLanguageChanged()
        {
            string sCurrentLanguageSelected;
            // When no language is selected, the previous _sLanguage and CurSelLanguage are kept.
            if (CEventHandler.EventHandler().GetProperty("ISSelectedLanguage", out sCurrentLanguageSelected)
                && !string.IsNullOrEmpty(sCurrentLanguageSelected))
            {
                _sLanguage = sCurrentLanguageSelected;
                CurSelLanguage = Convert.ToUInt32(sCurrentLanguageSelected);
            }

            IsRTL = false;
            // Zero means no language has been selected, so it is never treated as right-to-left.
            if (CurSelLanguage != 0 && _aRtlLanguages.Contains(CurSelLanguage))
            {
                IsRTL = true;
            }

            BuildSearchPath();
        }

        /// <summary>
        /// Build the search path given the current language and dpi.
        /// </summary>
        private void BuildSearchPath()
        {
            _vecSearchPath.Clear();

            // Without a support directory the path stays empty, so GetResource returns an empty
            // string for every resource.
            if (string.IsNullOrEmpty(_sSupportDir))
            {
                return;
            }

            string pathScale = "scale-" + _sScaleFactor;

            // A scale factor of "0" drops only the scale-folder entry under the language; the
            // "scale-0" file-name and root entries are still added.
            if (_sScaleFactor != "0" && !string.IsNullOrEmpty(_sLanguage))
                _vecSearchPath.Add(Path.Combine(_sLanguage, pathScale, "{0}{1}"));



            // Search order runs most specific first: language plus scale, language only, then
            // scale and plain names at the support root. Each entry is a format string where {0}
            // is the resource name without extension and {1} is the extension including its dot.
            if (!string.IsNullOrEmpty(_sLanguage))
            {
                _vecSearchPath.Add(Path.Combine(_sLanguage, "{0}." + pathScale + "{1}"));
                _vecSearchPath.Add(Path.Combine(_sLanguage, "{0}{1}"));
            }
            _vecSearchPath.Add(Path.Combine(pathScale, "{0}{1}"));
            _vecSearchPath.Add(Path.Combine("{0}." + pathScale + "{1}"));
            _vecSearchPath.Add(Path.Combine("{0}{1}"));
        }

        /// <summary>
        /// Retrieve String resource
        /// </summary>
        /// <param name="sId">Resource file to retrieve</param>
        /// <returns>Path to a string resource for the current language</returns>
        public string GetString(string sId)
        {
            return CEventHandler.EventHandler().GetString(sId, false);
        }

        // vacuous function complements string formatted functionality
        private string LookupString(string sID)
        {
            return CEventHandler.EventHandler().GetString(sID, true);
        }

        /// <summary>
        /// Format a string with additional specification of strings to substitute
        /// </summary>
        /// <param name="sID">resource string ID</param>
        /// <param name="s1">String to substitute in first instance of [1]</param>
        /// <param name="s2">String to substitute in first instance of [2]</param>
        /// <param name="s3">String to substitute in first instance of [3]</param>
        /// <returns>processed string</returns>
        public string FormatString(string sID, string s1, string s2 = "", string s3 = "")
        {
            string sString = LookupString(sID);

            // Square brackets in the arguments are wrapped as "[\[]" and "[\]]", so "a[b]" becomes
            // "a[\[]b[\]]". This keeps caller text from being read as bracketed property
            // references by SubstitutePropertyValues. Each placeholder replaces every occurrence,
            // not just the first.
            sString = sString.Replace("[1]", escaped_chars(s1, "[]", "[\\", "]"));
            sString = sString.Replace("[2]", escaped_chars(s2, "[]", "[\\", "]"));
            sString = sString.Replace("[3]", escaped_chars(s3, "[]", "[\\", "]"));
            return CEventHandler.EventHandler().SubstitutePropertyValues(sString);
        }

        // takes an input string and escapes unsafe characters
        private string escaped_chars(string origStr, string sUnsafeChars, string sPrefix, string sSuffix)
        {
            string escapedStr = "";
            // A null origStr throws here, so FormatString needs non-null arguments.
            for (int i = 0; i < origStr.Length; ++i)
            {
                string chr = origStr.Substring(i, 1);
                if (sUnsafeChars.Contains(chr))
                {
                    escapedStr += sPrefix;
                    escapedStr += chr;
                    escapedStr += sSuffix;
                }
                else
                {
                    escapedStr += chr;
                }
            }

            return escapedStr;
        }

        /// <summary>
        /// Resolve the resource path given the language & dpi we're using
        /// </summary>
        /// <param name="sResource">Path to resource</param>
        /// <returns>Path to the udpated resource</returns>
        public string GetResource(string sResource)
        {
            string sResExt = Path.GetExtension(sResource);
            // Path.GetExtension keeps the leading dot, so "logo.png" splits into "logo" and
            // ".png".
            string sResNormal = sResource.Substring(0, sResource.Length - sResExt.Length);
            string sResTrue = "";

            foreach (string prefix in _vecSearchPath)
            {
                sResTrue = String.Format(prefix, sResNormal, sResExt);
                sResTrue = Path.Combine(_sSupportDir, sResTrue);

                // The first existing file wins. If none is found, the result is an empty string,
                // not the input path.
                if (File.Exists(sResTrue))
                {
                    break;
                }
                else
                {
                    sResTrue = string.Empty;
                }
            }

            Logger.VerboseF("Resource '{0}' -> '{1}'", sResource, sResTrue);

            return sResTrue;
        }

        /// <summary>
        /// One shared instance is created when the type loads; Initialize must run before the lists
        /// and search path hold data.
        /// </summary>
        public static Localization _location = new Localization(); //Multiton instance

        private List<uint> _aLanguages;
        private List<uint> _aRtlLanguages;
        private List<string> _vecSearchPath;

        private string _sLanguage;
        private string _sSupportDir;
        private string _sScaleFactors;
        private string _sScaleFactor;

        private uint _curSelLanguage;
        private bool _isRTL;
    }
}
