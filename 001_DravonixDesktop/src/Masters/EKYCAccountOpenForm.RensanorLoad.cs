/*
 * Loads a comma-separated client file into a selectable grid and checks each listed row's bank
 * details. RensanorShowData rebuilds GlobalList and keeps a row only if it has more than 43
 * fields, field 3 is non-empty and DB.GetClient finds no client for field 16. Each kept row keeps
 * its raw line in FileDetail, which RensanorBankDetailCheck later splits again.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraRichEdit.API.Native;
using Dravonix;
using Dravonix.Desktop.Controls;
using Dravonix.Desktop.Repository;
using Dravonix.Models.Common;
using Dravonix.Models.Masters;
using Dravonix.Utility;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Policy;

namespace Dravonix.Desktop.Masters
{
       public partial class EKYCAccountOpenForm : DevExpress.XtraEditors.XtraForm
    {
        public void RensanorShowData()
        {
            GlobalList = new List<ImportClientDetail>();
            List<string> fileData = File.ReadAllLines(FilePathTextEdit.EditValue.ToOrionString()).ToList();


            // The first line is dropped as a header, so the file's own header row is never
            // imported.
            fileData.RemoveAt(0); // To remove Header
            if (fileData.Count > 0)
            {
                foreach (string item in fileData)
                {
                    string[] lstData = item.Split(',');

                    // Index 43 is the highest field read, so a row with 43 or fewer fields is
                    // skipped rather than indexed out of range.
                    if (lstData.Count() > 43)
                    {
                        if (lstData[3].IsNullOrEmpty() == false)
                        {
                            // Only clients that GetClient does not find with "A" are added, and
                            // each one starts selected as "Y".
                            if (DB.GetClient(lstData[16].ToOrionString(), "A") == null)
                            {
                                GlobalList.Add(new ImportClientDetail
                                {
                                    Selection = "Y",
                                    ClientCode = lstData[16].ToOrionString(),
                                    ClientName = lstData[43].ToOrionString(),
                                    FileDetail = item
                                });
                            }
                        }
                    }
                }
                gridControl1.DataSource = GlobalList.ToDataTable();
                ClientMemoEdit.EditValue = null;
            }
            else
            {
                // With no data rows left after the header, the grid is cleared instead of bound.
                gridControl1.DataSource = null;
            }
        }

        public bool RensanorBankDetailCheck(ImportClientDetail detail)
        {
            string[] lstData = detail.FileDetail.Split(',');

            // Field 7 is upper-cased and field 6 is passed as is; only the first match is used.
            BankIFSCHelp _helpData = DB.GetBankDetailByIFSC(lstData[7].ToOrionString().ToUpper(), lstData[6].ToOrionString()).FirstOrDefault();
            // The check fails when there is no match or the match has an empty BankCode.
            if (_helpData == null || _helpData.BankCode.IsNullOrEmpty())
            {
                return false;
            }
            else
            {
                return true;
            }
        }
    }
}
