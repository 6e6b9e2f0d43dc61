/*
 * Loads client records from the XML file named in FilePathTextEdit into the form. The path's text
 * is handed to G.StreamFileReader, and Util.ConvertXMLToObject turns that result into an
 * XMLRootFile. Each entry of its ClientDataList then goes through PushXMLData.
 */
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraSpreadsheet.Commands;
using Dravonix.Desktop.Controls;
using Dravonix.Models.Services;
using Dravonix.Models.Masters;
using Dravonix.Utility;
using DevExpress.Utils;
using DevExpress.XtraBars.Helpers;
using System.Xml.Serialization;
using System.Security.Cryptography;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraRichEdit.Export;
namespace Dravonix.Desktop.Masters
{
    public partial class EKYCAccountOpenForm : DevExpress.XtraEditors.XtraForm
    {
        public void ReadXMLData()
        {
            XMLRootFile data = Util.ConvertXMLToObject<XMLRootFile>(G.StreamFileReader(Util.ToOrionString(FilePathTextEdit.EditValue)));
            var result = data.ClientDataList;
            // ClientDataList must be non-null, or the foreach throws. Clients are pushed one at a
            // time in list order, each with its own dfucccode as the second argument.
            foreach (XMLClientData c in result)
            {
                PushXMLData(c, c.dfucccode);
            }
        }
    }
}
