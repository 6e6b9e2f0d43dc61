using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace Dravonix.Models.Masters
{
    /// <summary>
    /// One menu entry: a group (MenuText and SubMenu) or a screen (FormTemplate opened under RoleID).
    /// </summary>
    public class MenuItem
    {
        public string MenuText { get; set; }
        public string RoleID { get; set; }
        public Type FormTemplate { get; set; }
        public List<MenuItem> SubMenu { get; set; }
        public bool BeforeLine { get; set; }
        public string ReportFileName { get; set; }
    }

}
