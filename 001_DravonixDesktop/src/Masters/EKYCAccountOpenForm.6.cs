using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraSpreadsheet.Commands;
using Dravonix.Desktop.Master_Modify;
using Dravonix.Desktop.Dialog;
using Dravonix.Desktop.Controls;
using Dravonix.Desktop.Classes;
using Dravonix.Desktop.Classes.Devexpess;
using Dravonix.Desktop.Utility.ControlHelper;
using Dravonix.Desktop.Utility;
using Dravonix.Desktop.Utility.UnitOfWork;
using Dravonix.Models.Enums;
using Dravonix.Models.Services;
using Dravonix.Models.Masters;
using Dravonix.Models.EntityModels;
using Dravonix.Models.ViewModels;
using Dravonix.Models.Transactions;
using Dravonix.Models.Utility;
using Dravonix.Models.Inventory;
using Dravonix.Desktop.Transactions;
using Dravonix.Desktop.Transactions.ServiceFeeForms;
using Dravonix.Desktop.Transactions.PilotProjectForms;
using Dravonix.Desktop.StaticClasses;
using Dravonix.Utility.EntityValidator;
using Dravonix.Utility;
using Orion.Logging;
using DevExpress.Utils;
using DevExpress.XtraBars.Helpers;
using Dravonix.Models.TransactionModules;
using Dravonix.Desktop.Accounting.LedgerMasterForms;
using Dravonix.Models.UTILITY2;
using System.Xml.Serialization;
using Dravonix.Models.LogicModules;
using Dravonix.Desktop.Inventory.StatsForms;
using Dravonix.Desktop.DocumentManagement;
using WMPLib;
using System.Security.Cryptography;
using Ionic.Zip;
using Dravonix.Desktop.Masters.Modify;
using Dravonix.Desktop.Inventory;
using Dravonix.Desktop.Masters.Controls;
using Dravonix.Models.DataProvider;
using Dravonix.Models.Extensions;
using Dravonix.Utility.Processor;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraRichEdit.Export;
namespace Dravonix.Desktop.Masters
{
    public partial class EKYCAccountOpenForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Loads the client records from the XML file whose path is in FilePathTextEdit and passes
        /// each one on to fill in the account-opening details.
        /// </summary>
        public void ReadXMLData()
        {
            // The whole file is read and deserialized at once. Any failure to read or convert it
            // is not caught here, so it reaches the caller.
            XMLRootFile data = Util.ConvertXMLToObject<XMLRootFile>(G.StreamFileReader(Util.ToOrionString(FilePathTextEdit.EditValue)));
            var result = data.ClientDataList;
            // Records are pushed in file order, one call per record. An empty list makes no calls.
            foreach (XMLClientData c in result)
            {
                // The record's own dfucccode is passed as the client code for that record.
                PushXMLData(c, c.dfucccode);
            }
        }
    }
}
