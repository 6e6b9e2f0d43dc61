using System.Collections.Generic;
using DevExpress.XtraBars.Navigation;

namespace Dravonix.Desktop
{
    public partial class MainForm
    {
        /// <summary>
        /// CDSL, NSDL and PMS firms have their own menu; any other firm gets the fixed one.
        /// </summary>
        partial void LoadMenu()
        {
            List<AccordionControlElement> menu = G.SoftwareType != null && MenuDictionary.menu.ContainsKey(G.SoftwareType)
                ? OrionMenu.GetMenuAccordian(G.SoftwareType)
                : OrionMenu.GetMenu();
            MenuAccordionControl.Elements.AddRange(menu.ToArray());
        }
    }
}
