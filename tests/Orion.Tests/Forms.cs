// Test helper, not a test: reads the fields that a screen's designer declares and opens its
// sections as the user does.
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars.Navigation;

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
    }
}
