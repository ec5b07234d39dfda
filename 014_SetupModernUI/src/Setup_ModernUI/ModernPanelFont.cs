using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml;

namespace Setup_ModernUI
{
    /// <summary>
    /// States of a push button (the Windows theme's numbering), keying the flat button colours.
    /// </summary>
    public enum PUSHBUTTONSTATES
    {
        PBS_NORMAL = 1,
        PBS_HOT = 2,
        PBS_PRESSED = 3,
        PBS_DISABLED = 4,
        PBS_DEFAULTED = 5,
        PBS_DEFAULTED_ANIMATING = 6
    }

    /// <summary>
    /// A named set of font faces from the layout's Resources section: a default face and a face per
    /// language, e.g. &lt;FontSet Name="Minimal" Face="Segoe UI"&gt;&lt;Font Lcid="1041" Face="Meiryo UI"/&gt;&lt;/FontSet&gt;.
    /// </summary>
    class FontSet
    {
        private string _sFace = "";
        private Dictionary<int, string> _faces = new Dictionary<int, string>();

        public string Name { get; private set; }

        /// <summary>
        /// Reads the FontSet element the reader is given as a subtree.
        /// </summary>
        public void ParseFontSetSection(XmlReader reader)
        {
            reader.MoveToContent();
            Name = reader.GetAttribute("Name") ?? "";
            _sFace = reader.GetAttribute("Face") ?? "";

            while (reader.Read())
            {
                if (reader.IsStartElement("Font"))
                {
                    int lcid;
                    if (int.TryParse(reader.GetAttribute("Lcid"), out lcid))
                        _faces[lcid] = reader.GetAttribute("Face") ?? _sFace;
                }
            }
        }

        /// <summary>
        /// The face for the language, or the set's default face.
        /// </summary>
        public string GetFace(int lcid)
        {
            string sFace;
            return _faces.TryGetValue(lcid, out sFace) ? sFace : _sFace;
        }
    }

    /// <summary>
    /// A font class of the layout's Resources section, e.g.
    /// &lt;Class Name="HeaderDark" FontSet="Minimal" Size="26" Weight="600" Color="CDCDCD"/&gt;.
    /// A Face attribute names the face directly instead of a font set.
    /// </summary>
    class ModernPanelFont
    {
        public string FontFamilyName { get; private set; } = "Segoe UI";

        /// <summary>
        /// OpenType weight, 400 normal to 700 bold.
        /// </summary>
        public int FontWeight { get; private set; } = 400;

        public double FontSize { get; private set; } = 12;

        /// <summary>
        /// "#" and the layout's colour.
        /// </summary>
        public string ForegroundColor { get; private set; } = "#000000";

        public void ParseFontClassSection(XmlReader reader, Dictionary<string, FontSet> fontSets, int lcid)
        {
            reader.MoveToContent();

            FontSet fontSet;
            string sValue = reader.GetAttribute("FontSet");
            if (sValue != null && fontSets.TryGetValue(sValue, out fontSet))
                FontFamilyName = fontSet.GetFace(lcid);

            sValue = reader.GetAttribute("Face");
            if (!string.IsNullOrEmpty(sValue))
                FontFamilyName = sValue;

            double size;
            if (double.TryParse(reader.GetAttribute("Size"), NumberStyles.Float, CultureInfo.InvariantCulture, out size))
                FontSize = size;

            int weight;
            if (int.TryParse(reader.GetAttribute("Weight"), out weight))
                FontWeight = weight;

            sValue = reader.GetAttribute("Color");
            if (!string.IsNullOrEmpty(sValue))
                ForegroundColor = "#" + sValue;
        }
    }
}
