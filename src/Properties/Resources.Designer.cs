using System.Drawing;
using System.Resources;

namespace AlroVo.Properties
{
    /// <summary>
    /// The images the designers use, from Properties/Resources.resx (blank placeholders).
    /// </summary>
    internal class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null) resourceMan = new ResourceManager("AlroVo.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static Bitmap ApproveFlow
        {
            get { return (Bitmap)ResourceManager.GetObject("ApproveFlow"); }
        }

        internal static Bitmap AutoSize
        {
            get { return (Bitmap)ResourceManager.GetObject("AutoSize"); }
        }

        internal static Bitmap BillRubric
        {
            get { return (Bitmap)ResourceManager.GetObject("BillRubric"); }
        }

        internal static Bitmap File2
        {
            get { return (Bitmap)ResourceManager.GetObject("File2"); }
        }

        internal static Bitmap History
        {
            get { return (Bitmap)ResourceManager.GetObject("History"); }
        }

        internal static Bitmap Invoice
        {
            get { return (Bitmap)ResourceManager.GetObject("Invoice"); }
        }

        internal static Bitmap ListNo
        {
            get { return (Bitmap)ResourceManager.GetObject("ListNo"); }
        }

        internal static Bitmap ListNoRubric
        {
            get { return (Bitmap)ResourceManager.GetObject("ListNoRubric"); }
        }

        internal static Bitmap close
        {
            get { return (Bitmap)ResourceManager.GetObject("close"); }
        }
    }
}
