// Stand-in for Outlook and its ribbon runtime, which no registry serves: the ribbon types the add-in
// calls, a mail compose window and the main window, and the host's factory that makes the controls
// and opens windows with an add-in's ribbons. No mail, no drawing, no other Outlook feature.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Microsoft.Office.Interop.Outlook;
using Microsoft.Office.Tools.Ribbon;

namespace Microsoft.Office.Interop.Outlook
{
    /// <summary>A window of the host, with the ribbons it shows; its kind is the RibbonType it shows.</summary>
    public abstract class Window
    {
        protected Window(string kind) { Kind = kind; }

        public string Kind { get; }
        public List<RibbonBase> Ribbons { get; } = new List<RibbonBase>();
    }

    /// <summary>A mail compose window.</summary>
    public class Inspector : Window
    {
        public Inspector() : base("Microsoft.Outlook.Mail.Compose") { }
    }

    /// <summary>The main window.</summary>
    public class Explorer : Window
    {
        public Explorer() : base("Microsoft.Outlook.Explorer") { }
    }
}

namespace Microsoft.Office.Tools.Outlook
{
    /// <summary>The host's factory, held by the add-in's Globals.Factory.</summary>
    public class Factory
    {
        private readonly RibbonFactory ribbonFactory = new RibbonFactory();

        public RibbonFactory GetRibbonFactory() => ribbonFactory;

        /// <summary>
        /// Opens a window that shows those of the add-in's ribbons whose RibbonType names its kind,
        /// and raises Load once on each.
        /// </summary>
        public T Open<T>(IEnumerable<RibbonBase> addInRibbons) where T : Window, new()
        {
            var window = new T();
            window.Ribbons.AddRange(addInRibbons.Where(r => r.RibbonType == window.Kind));
            ribbonFactory.Windows.Add(window);
            window.Ribbons.ForEach(r => r.OnLoad());
            return window;
        }
    }
}

namespace Microsoft.Office.Tools.Ribbon
{
    public delegate void RibbonUIEventHandler(object sender, RibbonUIEventArgs e);

    public class RibbonUIEventArgs : EventArgs { }

    public enum RibbonControlIdType { Office }

    public class RibbonControlId
    {
        public RibbonControlIdType ControlIdType { get; set; }
        public string OfficeId { get; set; }
    }

    public class RibbonControl
    {
        public string Label { get; set; }
        public string Name { get; set; }
        public void SuspendLayout() { }
        public void ResumeLayout(bool performLayout) { }
        public void PerformLayout() { }
    }

    public class RibbonCheckBox : RibbonControl
    {
        public bool Checked { get; set; }
    }

    public class RibbonGroup : RibbonControl
    {
        public List<RibbonControl> Items { get; } = new List<RibbonControl>();
    }

    public class RibbonTab : RibbonControl
    {
        public RibbonControlId ControlId { get; } = new RibbonControlId();
        public List<RibbonGroup> Groups { get; } = new List<RibbonGroup>();
    }

    /// <summary>Makes the ribbon controls, and keeps the host's open windows.</summary>
    public class RibbonFactory
    {
        internal readonly List<Window> Windows = new List<Window>();

        public RibbonTab CreateRibbonTab() => new RibbonTab();
        public RibbonGroup CreateRibbonGroup() => new RibbonGroup();
        public RibbonCheckBox CreateRibbonCheckBox() => new RibbonCheckBox();
    }

    public class RibbonBase : Component
    {
        public RibbonBase(RibbonFactory factory) { Factory = factory; }

        public RibbonFactory Factory { get; }
        public string Name { get; set; }
        public string RibbonType { get; set; }
        public bool StartFromScratch { get; set; }
        public List<RibbonTab> Tabs { get; } = new List<RibbonTab>();
        public event RibbonUIEventHandler Load;

        internal void OnLoad() => Load?.Invoke(this, new RibbonUIEventArgs());
    }

    /// <summary>The add-in's ribbons in one window, or in any window when it has none.</summary>
    public class RibbonCollectionBase
    {
        private readonly RibbonFactory factory;
        private Window window;

        protected RibbonCollectionBase(RibbonFactory factory) { this.factory = factory; }

        public T GetRibbon<T>() where T : RibbonBase =>
            factory.Windows.Where(w => window == null || w == window).SelectMany(w => w.Ribbons).OfType<T>().FirstOrDefault();

        public T GetRibbonContextCollection<T>(Window window) where T : RibbonCollectionBase
        {
            var collection = (T)MemberwiseClone();
            collection.window = window;
            return collection;
        }
    }
}
