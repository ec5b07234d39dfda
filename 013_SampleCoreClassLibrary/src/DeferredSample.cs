/*
 * Static helpers that each show a Windows Forms information box. One picks one of three strings by
 * a 1-based index, shows it and returns it. The other shows the CustomActionData property read
 * through a custom action handle.
 */
using MinoNex.Interop;
using System;
using System.Windows.Forms;

namespace SampleCoreClassLibrary
{
    public class DeferredSample
    {
        public static String ChooseItem(int choice, string value1, string value2, string value3, string @default)
        {
            string defaultResult;

            // Only 1, 2 and 3 pick a value. Zero, negatives and anything above 3 fall through to
            // @default; for example, choice 4 returns @default.
            switch (choice)
            {
                case 1:
                    defaultResult = value1;
                    break;
                case 2:
                    defaultResult = value2;
                    break;
                case 3:
                    defaultResult = value3;
                    break;
                default:
                    defaultResult = @default;
                    break;
            }

            MessageBox.Show(defaultResult, "ChooseItem", MessageBoxButtons.OK, MessageBoxIcon.Information);

            return defaultResult;
        }

        public static void EchoCustomActionData(int handle)
        {
            MessageBox.Show(Msi.CustomActionHandle(handle).GetProperty("CustomActionData"),
                "EchoCustomActionData", MessageBoxButtons.OK, MessageBoxIcon.Information);
            // The throw runs unconditionally after the box is closed, so this method never returns
            // normally.
            throw new Exception("Aborting setup by throwing an exception");
        }
    }
}
