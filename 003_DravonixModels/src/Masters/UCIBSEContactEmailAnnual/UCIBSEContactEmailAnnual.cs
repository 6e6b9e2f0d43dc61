/*
 * Builds one BSE client-modification line from the first row of a DataSet's first table, covering
 * either annual income and net worth or mobile and email. BSECEAModif does everything in its
 * constructor. It maps the rows into Detail and takes only the first as ModifDetail. Then,
 * depending on TypeOfExport, it adds either a pipe-separated line to UCCData or a fixed-width
 * message to UCCError.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Dravonix.Models.Masters.UCIBSEContactEmailAnnual {
    public class BSEContactEmailAnnualModif {
        public string FirmID { get; set; }
        public string AccountID { get; set; }
        public string AccountName { get; set; }
        public string ExchangeID { get; set; }
        public string SegmentID { get; set; }
        public string AnnualIncomeCode { get; set; }
        public DateTime? AnnualIncomeDate { get; set; }
        public string PhoneNo { get; set; }
        public string MobileNo { get; set; }
        public string EmailID { get; set; }
        public double? NetWorth { get; set; }
        public DateTime? NetWorthDate { get; set; }
    }

    public class BSECEAModif {
        public BSEContactEmailAnnualModif ModifDetail;
        public List<string> UCCError = new List<string>();
        public List<string> UCCData = new List<string>();
        public List<BSEContactEmailAnnualModif> Detail = new List<BSEContactEmailAnnualModif>();
        public BSECEAModif(DataSet ds1,UCCExportParameters ucc) {
            try {
                if (ds1 != null) {
                    Detail = Utility.Util.ToListof<BSEContactEmailAnnualModif>(ds1.Tables[0]);
                }

                if (UCCError.Count().Equals(0)) {
                    string Data;
                    Data = string.Empty;
                    if (Detail.Count > 0) {
                        // Only the first row is exported, and any further rows in Detail are
                        // ignored. If there are no rows, or TypeOfExport is neither ANN nor ME,
                        // neither list gets an entry.
                        ModifDetail = Detail.FirstOrDefault();
                        if (ucc.TypeOfExport.Equals("ANN")) {
                            if (!Utility.Util.IsNullOrEmpty(ModifDetail.AnnualIncomeCode) || ModifDetail.AnnualIncomeDate != null) {
                                string IncomeConstant = null;
                                // The constant is 3 when the income code is empty, or when both
                                // the income date and net worth are present, and 1 otherwise. For
                                // example, code 02 with a date but no net worth gives 1, while no
                                // code with a date gives 3.
                                if (Utility.Util.IsNullOrEmpty(ModifDetail.AnnualIncomeCode) || (ModifDetail.AnnualIncomeDate != null && ModifDetail.NetWorth != null)) {
                                    IncomeConstant = "3";
                                }
                                else {
                                    IncomeConstant = "1";
                                }
                                // Null dates and a null net worth format as empty fields, so the
                                // line always keeps all six positions.
                                Data = string.Format("{0}|{1}|{2}|{3:dd/MM/yyyy}|{4}|{5:dd/MM/yyyy}", ModifDetail.AccountID, IncomeConstant, ModifDetail.AnnualIncomeCode, ModifDetail.AnnualIncomeDate, ModifDetail.NetWorth, ModifDetail.NetWorthDate);
                                UCCData.Add(Data);
                            }
                            else {
                                // The error line pads AccountID to 20 characters and the name to
                                // 50, then adds four tabs and the message.
                                UCCError.Add(string.Format("{0,-20}{1,-50}\t\t\t\t{2}", ModifDetail.AccountID, ModifDetail.AccountName, "Code Didn't Added."));
                            }
                        }
                        else if(ucc.TypeOfExport.Equals("ME")) {
                            if(!Utility.Util.IsNullOrEmpty(ModifDetail.EmailID) || !Utility.Util.IsNullOrEmpty(ModifDetail.MobileNo)) {
                                // The fourth field is fixed at 3, and the last two fields are left
                                // empty.
                                Data = string.Format("{0}|{1}|{2}|3||",ModifDetail.AccountID, ModifDetail.MobileNo, ModifDetail.EmailID);
                                UCCData.Add(Data);
                            }
                            else {
                                UCCError.Add(string.Format("{0,-20}{1,-50}\t\t\t\t{2}", ModifDetail.AccountID, ModifDetail.AccountName, "Code Didn't Added."));
                            }
                        }
                    }
                }
            }
            catch (Exception ex) {
                Logger.Log(ex);
                throw new Exception(ex.Message);
            }
        }
    }
}
