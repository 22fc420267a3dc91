/*
 * Supplies the compose ribbon's Load handler, whose body is empty.
 */
using Microsoft.Office.Tools.Ribbon;

namespace MyAddin_new{
    public partial class ComposeRibbon
    {
        private void ComposeRibbon_Load(object sender, RibbonUIEventArgs e)
        {
        }
    }
}
