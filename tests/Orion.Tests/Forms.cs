// Test helper, not a test: reads the fields that a screen's designer declares, opens its
// sections and adds grid rows as the user does.
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraGrid.Views.Grid;

namespace Orion.Tests
{
    static class Forms
    {
        /// <summary>A field of the screen or control (public or not), as its designer named it.</summary>
        public static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);
        }

        /// <summary>Opens the screen's section as a click on its accordion element does.</summary>
        public static void Open(Form form, string element)
        {
            form.GetType().GetMethod("AccordionControl1_ElementClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(form, new object[] { null, new ElementClickEventArgs(Field<AccordionControlElement>(form, element)) });
        }

        /// <summary>Adds a row to the grid, fills its cells and ends its edit.</summary>
        public static void AddRow(GridView view, Dictionary<string, object> cells)
        {
            view.AddNewRow();
            foreach (var cell in cells)
                view.SetRowCellValue(view.FocusedRowHandle, cell.Key, cell.Value);
            view.UpdateCurrentRow();
        }
    }
}
