/*
 * Turns a five-table DataSet of client detail, address, bank, depository and related-person rows
 * into pipe-delimited CLIENT lines in UCCData. Fixed-width problem messages go to UCCError and an
 * outcome line goes to UCCSuccess. All work runs in the constructor, so callers pass the DataSet
 * and then read the public lists. Section checks run first, and lines are built only if they added
 * no error. Exceptions are logged and turned into error and outcome lines rather than thrown.
 */
using Dravonix.Models.Masters.UCI;
using Dravonix.Utility;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Dravonix.Models.Masters.UCINSEContactEmailAnnual
{
    public class NSECEAModif
    {
        /// <summary>
        /// Each failed section check adds two entries here, a header and a padded detail line, and
        /// an empty list is the test for success.
        /// </summary>
        public List<string> UCCError = new List<string>();
        public List<string> UCCData = new List<string>();
        public List<string> UCCSuccess = new List<string>();

        /// <summary>
        /// These start as empty lists, so a null DataSet leaves them empty and the checks below
        /// report detail, address and bank as missing.
        /// </summary>
        public List<UCINSEClientDetail> Detail = new List<UCINSEClientDetail>();
        public List<UCINSEClientAddress> Address = new List<UCINSEClientAddress>();
        public List<UCINSEClientBank> Bank = new List<UCINSEClientBank>();
        public List<UCINSEClientDepository> DPDetail = new List<UCINSEClientDepository>();
        public List<UCINSEClientRelatedPersonDetail> RelatedPeople = new List<UCINSEClientRelatedPersonDetail>();

        private List<UCCNSE> nsend = new List<UCCNSE>();

        public NSECEAModif(DataSet ds1)
        {
            try
            {
                UCINSEClientDetail cd = null;
                if (ds1 != null)
                {
                    // Tables are read by position, 0 to 4, in the order of these lists; a DataSet
                    // with fewer tables throws here and lands in the catch block.
                    Detail = ds1.Tables[0].ToListof<UCINSEClientDetail>();
                    Address = ds1.Tables[1].ToListof<UCINSEClientAddress>();
                    Bank = ds1.Tables[2].ToListof<UCINSEClientBank>();
                    DPDetail = ds1.Tables[3].ToListof<UCINSEClientDepository>();
                    RelatedPeople = ds1.Tables[4].ToListof<UCINSEClientRelatedPersonDetail>();
                }
                var Dc = Detail;
                // cd, the first detail row, labels every message; with no rows it stays null, and
                // the ?. operators then give empty code and name columns.
                if (Dc.Count() > 0)
                { cd = Dc.FirstOrDefault(); }

                if (Dc.Count().Equals(0))
                {
                    UCCError.Add("Client Detail\n");
                    // Columns are left-aligned and padded, code to 15 and name to 30: code A1
                    // becomes A1 followed by 13 spaces.
                    UCCError.Add(string.Format("{0,-15}{1,-30}{2,-30}{3}\n", cd?.ClientCode, cd?.ClientName, "Client Detail", "Client Detail Not Present In This Code " + cd?.ClientCode));
                }
                if (Address.Count().Equals(0))
                {
                    UCCError.Add("Client Address Detail\n");
                    UCCError.Add(string.Format("{0,-15}{1,-30}{2,-30}{3}\n", cd?.ClientCode, cd?.ClientName, "Client Address Detail", "Client Address Detail Not Present In This Code " + cd?.ClientCode));
                }
                var CB = Bank;
                if (CB.Count().Equals(0))
                {
                    UCCError.Add("Client Bank Detail\n");
                    UCCError.Add(string.Format("{0,-15}{1,-30}{2,-30}{3}\n", cd?.ClientCode, cd?.ClientName, "Client Bank Detail", "Client Bank Detail Not Present In This Code " + cd?.ClientCode));
                }
                var CDp = DPDetail;
                // The DP check runs only when exactly one detail row has Segment C, so with none
                // or two such rows an empty DPDetail goes unreported; a match means Dc has a row,
                // so cd is not null here.
                if (Dc.Where<UCINSEClientDetail>(zz => zz.Segment.Equals("C")).Count().Equals(1))
                {
                    if (CDp.Count().Equals(0))
                    {
                        UCCError.Add("Client DP Detail\n");
                        UCCError.Add(string.Format("{0,-15}{1,-30}{2,-30}{3}\n", cd.ClientCode, cd.ClientName, "Client DP Detail", "Client DP Detail Not Present In This Code " + cd.ClientCode));
                    }
                }
                // The outcome line is written before any line is built, with code padded to 20 and
                // name to 50.
                if (UCCError.Count().Equals(0))
                {
                    UCCSuccess.Add(string.Format("{0,-20}{1,-50}\t\t\t\t{2}", cd.ClientCode, cd.ClientName, "Success"));
                }
                else
                {
                    UCCSuccess.Add(string.Format("{0,-20}{1,-50}\t\t\t\t{2}", cd?.ClientCode, cd?.ClientName, "Error"));
                }

                if (UCCError.Count().Equals(0))
                {
                    string CD = string.Empty;

                    foreach (var CDt in Dc)
                    {
                        CD = string.Empty;
                        UCINSEClientDepository cdp = null;
                        UCINSEClientBank cbnk = null;
                        // Every format string ends in a pipe, so the pieces join without added
                        // separators, and empty-string arguments hold unused columns in place.
                        CD = string.Format
                             (
                                "{0}|{1}|{2}|{3}|{4}|{5}|{6}|{7}|{8}|{9}|",
                                "CLIENT",//RECORD_TYPE
                                CDt.UPIOptFlag,//UPI_OPT_FLAG
                                CDt.Segment,//SEGMENT
                                CDt.ClientCode,//CLIENT_CODE
                                string.Empty,//NRI_FLAG
                                string.Empty,//TAX_STATUS
                                string.Empty,//OCCUPATION
                                string.Empty,//FATHR_SPS_NAME
                                string.Empty,//GROSS_INCM
                                CDt.Email//EMAIL
                             );
                        // Each pipe in these literal runs closes one empty column, and their
                        // lengths fix the position of every later field.
                        CD = CD + "|||||||||||||||";

                        CD = CD + string.Format
                             (
                                "{0}|{1}|{2}|{3}|{4}|{5}|{6}|{7}|",
                                string.Empty,//ART_FLAG
                                string.Empty,//MKG_FLAG
                                string.Empty,//SMS_FLAG
                                CDt.MobileNo,//MOBILE_NO
                                string.Empty,//CUST_SINCE
                                string.Empty,//FACEBK_ID
                                string.Empty,//LINKEDIN_URL
                                string.Empty//TWITTER_ID
                             );


                        // Only element 0 of each G.MergeMasterDetail result is appended; its
                        // arguments are the whole bank and DP tables, not CDt, so every row
                        // repeats the call with the same inputs.
                        var BankData = G.MergeMasterDetail(ds1.Tables[2], "BANK", "NSE", 5);
                        CD = CD + BankData[0].ToString();
                        var DPData = G.MergeMasterDetail(ds1.Tables[3], "DP", "NSE", 5);
                        CD = CD + DPData[0].ToString();

                        // Sets SMSEmailFlag on the row object, which stays visible through Detail
                        // but is not written into this line: category 5 gives Y, while 12, 24 or
                        // an empty category leaves it unchanged.
                        if (!Util.IsNullOrEmpty(CDt.Category) && !CDt.Category.Equals("6") && !CDt.Category.Equals("7") && !CDt.Category.Equals("8") &&
                           !CDt.Category.Equals("9") && !CDt.Category.Equals("12") && !CDt.Category.Equals("16") && !CDt.Category.Equals("22") && !CDt.Category.Equals("23") && !CDt.Category.Equals("24"))
                        {
                            CDt.SMSEmailFlag = "Y";
                        }

                        // Dates use dd-MMM-yyyy with the month abbreviation of the current
                        // culture, and a null value formats as an empty column.
                        CD = CD + string.Format
                        (
                           "{0}|{1}|{2}|{3}|{4}|{5}|{6}|{7}|{8}|{9}|{10}|{11}|{12}|",
                            string.Empty,//EMP_CATEGORY
                            CDt.GrossAnnualIncomeRange,//ASSET_SLAB
                            String.Format("{0:dd-MMM-yyyy}", CDt.GrossAnnualIncomeDate),//ASSET_SLAB_DATE
                            CDt.NetWorth,//NW
                            String.Format("{0:dd-MMM-yyyy}", CDt.NetWorthDate),//NW_AS_ON_DATE
                            string.Empty,//POLITICALLY_CONNECTED_PERSON_TYPE	
                            string.Empty,//POLITICALLY_CONNECTED_PERSON_ROLE	
                            string.Empty,//MCA_SRC_OF_INC_FLAG	
                            string.Empty,//POLITICALLY_CONNECTED_PERSON_EXIST_FLAG	
                            string.Empty,//MARITAL_STATUS	
                            string.Empty,//MARRIED_CHILD_FLAG	
                            string.Empty,//MCA_CIN	
                            string.Empty//CONFIRM_BNK_FLAG
                         );
                        CD = CD + "||||||||||||||||";

                        // Only the first bank and DP rows supply the POA flags, and Bank has a row
                        // here because an empty Bank stops the build.
                        cbnk = CB == null ? null : CB.FirstOrDefault<UCINSEClientBank>();
                        cdp = CDp == null ? null : CDp.FirstOrDefault<UCINSEClientDepository>();
                        // DEMAT_POA is N when there is no DP row, otherwise its POAFlag, and a
                        // null flag becomes empty through the concatenation.
                        CD = CD + string.Format
                        (
                           "{0}|{1}|",
                            cbnk.POAFlag,//BANK_POA
                            cdp == null ? "N" : "" + cdp.POAFlag//DEMAT_POA
                         );

                        CD = CD + "|||||||||||||";

                        // The line closes with the nominee flag and a final E column.
                        CD = CD + CDt.NomineeOptFlag + "|E";
                        UCCData.Add(CD);
                    }
                }
            }
            catch (Exception er)
            {
                // Lines added to UCCData before the exception stay in it.
                Logger.Log(er);
                UCCError.Add("Error While Writing Detail\n");
                // With detail rows, the messages name the first client and include the exception
                // text; otherwise a fixed placeholder fills the code column.
                if (Detail != null && Detail.Count > 0)
                {
                    UCCError.Add(string.Format("{0,-15}{1,-30}{2,-30}{3}", Detail.FirstOrDefault<UCINSEClientDetail>().ClientCode, Detail.FirstOrDefault<UCINSEClientDetail>().ClientName, "Error While Writing Detail", er));
                    UCCSuccess.Add(string.Format("{0,-20}{1,-50}\t\t\t\t{2}", Detail.FirstOrDefault<UCINSEClientDetail>().ClientCode, Detail.FirstOrDefault<UCINSEClientDetail>().ClientName, "Error"));
                }
                else
                {
                    UCCError.Add(string.Format("{0,-35}{1,-15}{2,-30}{3}", "Check BackOffice For Error Code", string.Empty, "Error While Writing Detail", er));
                    UCCSuccess.Add(string.Format("{0,-35}{1,-35}\t\t\t\t{2}", "Check BackOffice For Error Code", string.Empty, "Error"));
                }
            }
        }
    }
}
