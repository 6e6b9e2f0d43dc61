/*
 * Flattens the rows of a bank or depository DataTable into pipe-delimited text lines, choosing a
 * fixed layout by request kind and batch kind. MergeMasterDetail converts the table to typed rows
 * with the ToListof extension and writes each row as a group of fields, each followed by a pipe.
 * It then pads with empty groups so each line keeps a fixed slot count. NSE layouts produce one
 * line, while BSE layouts split each row's fields across several lines and add an overflow line
 * for rows 4 and 5. Each call builds fresh strings and shares no state.
 */
using System.Collections.Generic;
using System.Linq;
using Dravonix.Models.Masters.UCI;
using global::Dravonix.Models.Masters.UCIBSEMaster;
using Dravonix.Utility;
using System.Data;

namespace Dravonix.Models.Masters
{
    internal static class G
    {
        /// <summary>
        /// Returns 1 line for BANK/NSE, 3 for BANK/BSE, 1 for DP/NSE and 4 for DP/BSE. The
        /// comparisons are ordinal and case-sensitive, so any other ReqType or BatchType gives an
        /// empty list. A null ReqType throws, and so does a null BatchType once ReqType matches.
        /// count is the number of slots the first block is padded to.
        /// </summary>
        public static List<string> MergeMasterDetail(DataTable dataTable, string ReqType, string BatchType, int count)
        {
            List<string> list = new List<string>();
            string masterDataLine1 = string.Empty;
            string masterDataLine2 = string.Empty;
            string masterDataLine3 = string.Empty;

            if (ReqType.Equals("BANK"))
            {
                if (BatchType.Equals("NSE"))
                {
                    List<UCINSEClientBank> dataList = dataTable.ToListof<UCINSEClientBank>();
                    if (dataList != null && dataList.Count > 0)
                    {
                        foreach (var x in dataList)
                        {
                            // Each row adds four fields: BankName, IFSCCOde, BankAccountNo, and P
                            // when PrimaryFlag is exactly "Y", otherwise S. A null PrimaryFlag
                            // throws here.
                            masterDataLine1 += $"{x.BankName}|{x.IFSCCOde}|{x.BankAccountNo}|{(x != null ? x.PrimaryFlag.Equals("Y") ? "P" : "S" : string.Empty)}|";
                        }
                        // Pads the line up to count groups of four empty fields. For example, 2
                        // rows with count 5 add three "||||" groups, for 20 pipes in all. With
                        // more rows than count the loop does not run, and every row is still
                        // written.
                        for (int i = dataList.Count; i < count; i++)
                        {
                            masterDataLine1 += $"||||";
                        }
                    }
                    else
                    {
                        // With no rows the line is five empty four-field groups (20 pipes),
                        // whatever count is.
                        masterDataLine1 += $"||||||||||||||||||||";
                    }
                    list.Add(masterDataLine1);
                }
                else if (BatchType.Equals("BSE"))
                {
                    List<UCIBSEClientBankDetail> dataList = dataTable.ToListof<UCIBSEClientBankDetail>();
                    List<UCIBSEClientBankDetail> fistLine = null;
                    List<UCIBSEClientBankDetail> secondLine = null;

                    // Splitting with count 3 works as follows. Up to 3 rows all go to the first
                    // block. With 4 rows, rows 1 to 3 form the first block and row 4 goes to the
                    // overflow line. With 5 rows, rows 4 and 5 go there. With 6 or more rows, only
                    // the first count rows are written.
                    if (dataList.Count <= 3 && count.Equals(3))
                    {
                        fistLine = dataList.Take(dataList.Count).ToList();
                    }
                    else
                    {
                        fistLine = dataList.Take(count).ToList();
                        if (dataList.Count.Equals(4))
                        {
                            secondLine = dataList.Skip(dataList.Count - 1).Take(1).ToList();
                        }
                        else if (dataList.Count.Equals(5))
                        {
                            secondLine = dataList.Skip(dataList.Count - 2).Take(2).ToList();
                        }
                        else
                            secondLine = null;
                    }
                    
                    if (fistLine != null && fistLine.Count > 0)
                    {
                        foreach (var x in fistLine)
                        {
                            masterDataLine1 += $"{x.BankName}|{x.BankAccountNo}|";
                            masterDataLine2 += $"{x.IFSC}|{(x != null ? x.PrimaryFlag.Equals("Y") ? "P" : "S" : string.Empty)}|";
                        }

                        // Padding counts from the full row count, not from the first block's size.
                        // For example, 2 rows with count 3 add one "||" to each line, while 4 or 5
                        // rows add none.
                        for (int i = dataList.Count; i < count; i ++)
                        {
                            masterDataLine1 += "||";
                            masterDataLine2 += "||";
                        }
                    }
                    else
                    {
                        // With no rows, each of the first two lines gets three empty two-field
                        // slots.
                        masterDataLine1 += "||||||";
                        masterDataLine2 += "||||||";
                    }
                    list.Add(masterDataLine1);
                    list.Add(masterDataLine2);
                    masterDataLine1 = string.Empty;
                    if (secondLine != null && secondLine.Count > 0)
                    {
                        foreach (var x in secondLine)
                        {
                            // Overflow groups use a different field order from the first block:
                            // IFSC, BankName, BankAccountNo, then the flag.
                            masterDataLine1 += $"{x.IFSC}|{x.BankName}|{x.BankAccountNo}|{(x != null ? x.PrimaryFlag.Equals("Y") ? "P" : "S" : string.Empty)}|";
                        }
                        // The overflow line always has two four-field groups, since rows 4 and 5
                        // are its only slots. For example, 4 rows give one filled group and one
                        // empty group, 8 pipes in all.
                        for (int i = dataList.Count; i < 5; i++)
                        {
                            masterDataLine1 += $"||||";
                        }
                    }
                    else
                    {
                        // With no overflow rows the line is two empty groups (8 pipes), so the
                        // third line is still added.
                        masterDataLine1 += "||||||||";
                    }
                    list.Add(masterDataLine1);
                }
            }
            else if (ReqType.Equals("DP"))
            {
                if (BatchType.Equals("NSE"))
                {
                    List<UCINSEClientDepository> dataList = dataTable.ToListof<UCINSEClientDepository>();
                    if (dataList != null && dataList.Count > 0)
                    {
                        foreach (var x in dataList)
                        {
                            // Follows the NSE bank layout with DPName, DPID, ClientID and the P/S
                            // flag per row. It is padded to count groups, or is 20 pipes when
                            // there are no rows.
                            masterDataLine1 += $"{x.DPName}|{x.DPID}|{x.ClientID}|{(x != null ? x.PrimaryFlag.Equals("Y") ? "P" : "S" : string.Empty)}|";
                        }
                        for (int i = dataList.Count; i < count; i++)
                        {
                            masterDataLine1 += $"||||";
                        }
                    }
                    else
                    {
                        masterDataLine1 += $"||||||||||||||||||||";
                    }
                    list.Add(masterDataLine1);
                }
                else if (BatchType.Equals("BSE"))
                {
                    List<UCIBSEClientDepositoryDetail> dataList = dataTable.ToListof<UCIBSEClientDepositoryDetail>();
                    List<UCIBSEClientDepositoryDetail> fistLine = null;
                    List<UCIBSEClientDepositoryDetail> secondLine = null;

                    // Splits rows exactly as the BSE bank branch does: up to count rows go in the
                    // first block, and rows 4 and 5 go on the overflow line.
                    if (dataList.Count <= 3 && count.Equals(3))
                    {
                        fistLine = dataList.Take(dataList.Count).ToList();
                    }
                    else
                    {
                        fistLine = dataList.Take(count).ToList();
                        if (dataList.Count.Equals(4))
                        {
                            secondLine = dataList.Skip(dataList.Count - 1).Take(1).ToList();
                        }
                        else if (dataList.Count.Equals(5))
                        {
                            secondLine = dataList.Skip(dataList.Count - 2).Take(2).ToList();
                        }
                        else
                            secondLine = null;
                    }

                    if (fistLine != null && fistLine.Count > 0)
                    {
                        foreach (var x in fistLine)
                        {
                            if (x.DPType.Equals("NSDL"))
                            {
                                masterDataLine1 += $"{x.DPType}|{x.DPID}|{x.DPName}|";
                            }
                            else
                            {
                                masterDataLine1 += $"{x.DPType}||{x.DPName}|";
                            }
                            masterDataLine2 += $"{(x == null ? null : x.DPType.Equals("CDSL") ? string.Format("{0}{1}", x.DPID, x.ClientID) : x.ClientID)}|";
                            masterDataLine3 += $"{(x != null ? x.PrimaryFlag.Equals("Y") ? "P" : "S" : string.Empty)}|";
                        }

                        for (int i = dataList.Count; i < count; i++)
                        {
                            masterDataLine1 += "|||";
                            masterDataLine2 += "|";
                            masterDataLine3 += "|";
                        }
                    }
                    else
                    {
                        masterDataLine1 += "|||||||||";
                        masterDataLine2 += "|||";
                        // With no rows, each of the three lines gets three empty slots.
                        masterDataLine3 += "|||";
                    }
                    list.Add(masterDataLine1);
                    list.Add(masterDataLine2);
                    list.Add(masterDataLine3);
                    masterDataLine1 = string.Empty;
                    if (secondLine != null && secondLine.Count > 0)
                    {
                        foreach (var x in secondLine)
                        {
                            if (x.DPType.Equals("NSDL"))
                            {
                                masterDataLine1 += $"{x.DPType}|{x.DPID}|{string.Format("{0}", (x == null ? null : x.DPType.Equals("CDSL") ? string.Format("{0}{1}", x.DPID, x.ClientID) : x.ClientID))}|{(x != null ? x.PrimaryFlag.Equals("Y") ? "P" : "S" : string.Empty)}|";
                            }
                            else
                            {
                                masterDataLine1 += $"{x.DPType}||{string.Format("{0}", (x == null ? null : x.DPType.Equals("CDSL") ? string.Format("{0}{1}", x.DPID, x.ClientID) : x.ClientID))}|{(x != null ? x.PrimaryFlag.Equals("Y") ? "P" : "S" : string.Empty)}|";
                            }
                        }
                        // Padded to two four-field groups as on the bank overflow line. When there
                        // are no overflow rows, the line is 8 pipes.
                        for (int i = dataList.Count; i < 5; i++)
                        {
                            masterDataLine1 += $"||||";
                        }
                    }
                    else
                    {
                        masterDataLine1 += "||||||||";
                    }
                    list.Add(masterDataLine1);
                }
            }
            return list;
        }
    }
}
