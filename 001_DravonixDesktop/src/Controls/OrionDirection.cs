/*
 * Declares a public enum with three values in the Controls namespace.
 */
using System.Windows.Forms;
using System.Net.Http;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Controls;
using Newtonsoft.Json;
using SortOrder = System.Windows.Forms.SortOrder;
using Dravonix.Models;

using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;

namespace Dravonix.Desktop.Controls
{
    public enum OrionDirection
    {
        /// <summary>
        /// The values are numbered 0, 1 and 2 in the order they are declared.
        /// </summary>
        UpDown, LeftWrite, RightLeft
    }
 
}
