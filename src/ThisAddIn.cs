using Microsoft.Office.Tools.Outlook;
using Microsoft.Office.Tools.Ribbon;

namespace MyAddin_new
{
    /// <summary>
    /// The class Outlook creates: keeps the host's factory and hands Outlook the add-in's ribbons.
    /// </summary>
    public class ThisAddIn
    {
        public ThisAddIn(Factory factory)
        {
            Globals.Factory = factory;
        }

        /// <summary>
        /// The add-in's ribbons for one new window.
        /// </summary>
        public RibbonBase[] CreateRibbonObjects()
        {
            return new RibbonBase[] { new ComposeRibbon() };
        }
    }

    internal static class Globals
    {
        internal static Factory Factory { get; set; }

        internal static ThisRibbonCollection Ribbons => new ThisRibbonCollection(Factory.GetRibbonFactory());
    }
}
