using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace MinoNex.UI.Controls
{
    /// <summary>Shows a program's name and version, as read from its assembly, in a small dialog</summary>
    public class AboutDialog : Form
    {
        /// <summary>The assembly the dialog describes</summary>
        private Assembly Assembly_;
        /// <summary>Shows the formatted text</summary>
        private Label TextLabel;
        /// <summary>Closes the dialog</summary>
        private Button OkButton;

        /// <summary>Initializes a new instance of the <see cref="AboutDialog"/> class.</summary>
        /// <param name="assembly">The assembly whose name, copyright and version are shown.</param>
        public AboutDialog(Assembly assembly)
        {
            Assembly_ = assembly;

            TextLabel = new Label();
            TextLabel.AutoSize = true;
            TextLabel.MaximumSize = new Size(420, 0);
            TextLabel.Location = new Point(16, 16);

            OkButton = new Button();
            OkButton.Text = "OK";
            OkButton.DialogResult = DialogResult.OK;
            OkButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;

            AcceptButton = OkButton;
            CancelButton = OkButton;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Controls.Add(TextLabel);
            Controls.Add(OkButton);
        }

        /// <summary>Shows the dialog modally with the text made from format</summary>
        /// <param name="owner">The owning window; may be null.</param>
        /// <param name="format">
        /// The text; {0} is the assembly's title, {1} its copyright and {2} its version.
        /// </param>
        /// <returns>The result of the dialog.</returns>
        public DialogResult ShowDialog(IWin32Window owner, string format)
        {
            AssemblyName name = Assembly_.GetName();
            AssemblyTitleAttribute title = (AssemblyTitleAttribute)Attribute.GetCustomAttribute(Assembly_, typeof(AssemblyTitleAttribute));
            AssemblyCopyrightAttribute copyright = (AssemblyCopyrightAttribute)Attribute.GetCustomAttribute(Assembly_, typeof(AssemblyCopyrightAttribute));

            string titleText = title != null && !string.IsNullOrEmpty(title.Title) ? title.Title : name.Name;

            Text = titleText;
            TextLabel.Text = string.Format(format, titleText, copyright != null ? copyright.Copyright : "", name.Version);

            // Sizes the dialog to the text, with the button under it on the right.
            Size text = TextLabel.GetPreferredSize(new Size(420, 0));
            ClientSize = new Size(Math.Max(text.Width, 240) + 32, text.Height + OkButton.Height + 48);
            OkButton.Location = new Point(ClientSize.Width - OkButton.Width - 16, ClientSize.Height - OkButton.Height - 16);

            return owner == null ? ShowDialog() : ShowDialog(owner);
        }
    }
}
