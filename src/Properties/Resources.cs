// メニュー画像 (New, UP, Down)。元の画像が無いため、埋め込みの空白 PNG を仮に使う。
using System.Drawing;

namespace PlanToDo.Properties
{
    internal class Resources
    {
        /// <summary>
        /// Loads the embedded PNG named "PlanToDo.Resources.&lt;name&gt;.png"; each property below
        /// creates a new Bitmap every time it is read.
        /// </summary>
        private static Bitmap 画像(string name)
        {
            return new Bitmap(typeof(Resources).Assembly.GetManifestResourceStream("PlanToDo.Resources." + name + ".png"));
        }

        internal static Bitmap New { get { return 画像("New"); } }

        internal static Bitmap UP { get { return 画像("UP"); } }

        internal static Bitmap Down { get { return 画像("Down"); } }
    }
}
