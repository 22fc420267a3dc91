/*
 * Sets up the host's factory and the add-in, opens a compose window and a main window, then prints
 * each window's tabs, groups and items. Open keeps only the ribbons whose RibbonType equals the
 * window's kind and raises Load on them first, so the printout shows the state Load leaves behind.
 */
using System;
using Microsoft.Office.Interop.Outlook;
using Microsoft.Office.Tools.Outlook;
using Microsoft.Office.Tools.Ribbon;

namespace Example
{
    /// <summary>
    /// Does Outlook's part: starts the add-in, opens a mail compose window and the main window with
    /// the add-in's ribbons, and prints what each window shows.
    /// </summary>
    static class Program
    {
        static void Main()
        {
            var host = new Factory();
            // The constructor stores the host in Globals.Factory, so Globals.Ribbons reaches this
            // factory's windows.
            var addIn = new MyAddin_new.ThisAddIn(host);
            // Each window gets its own freshly created ribbons; an unmatched window prints "no
            // ribbon".
            Window[] windows = { host.Open<Inspector>(addIn.CreateRibbonObjects()), host.Open<Explorer>(addIn.CreateRibbonObjects()) };
            foreach (var window in windows)
            {
                Console.WriteLine(window.GetType().Name + (window.Ribbons.Count == 0 ? ": no ribbon" : ":"));
                foreach (var ribbon in window.Ribbons)
                    foreach (var tab in ribbon.Tabs)
                    {
                        Console.WriteLine($"  tab \"{tab.Label}\"");
                        foreach (var group in tab.Groups)
                        {
                            Console.WriteLine($"    group \"{group.Label}\"");
                            // Check boxes also print their Checked state.
                            foreach (var item in group.Items)
                                Console.WriteLine($"      {item.GetType().Name} \"{item.Label}\"" +
                                    (item is RibbonCheckBox box ? (box.Checked ? " ticked" : " unticked") : ""));
                        }
                    }
            }
        }
    }
}
