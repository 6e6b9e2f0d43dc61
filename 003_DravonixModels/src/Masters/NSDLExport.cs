/*
 * Converts one NSDLExportDetail into export output: the constructor fills derived codes on the
 * detail, validates it with NSDLExportValidatoin, then writes report rows and at most one
 * fixed-width data line into three public lists. The lists start empty for each instance, so a
 * data line appears only when no error row was added. The caller passes one LineNumber by ref
 * through successive records; it rises only for accepted ones, so numbering never passes 100.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dapper;
using FluentValidation.Results;


using System.IO.Compression;

using System.ComponentModel.DataAnnotations;

namespace Dravonix.Models.Masters
{
    public class NSDLExportES
    {
        public int TotalError { get; set; }

        public int TotalSuccess { get; set; }

    }

    public class NSDLExportVariable
    {
        public string FIRM_ID { get; set; }
        public string ACCOUNTID { get; set; }
        public string NAME { get; set; }
        public DateTime? ACTIVE_DATE { get; set; }
    }

    


    public class NSDLExport
    {
        public List<string> UCCError = new List<string>();
        public List<string> UCCData = new List<string>();
        public List<string> UCCSuccess = new List<string>();

        private List<NSDLExportES> nsend = new List<NSDLExportES>();


        public NSDLExport(NSDLExportDetail Detail, ref Int32 LineNumber)
        {
            try
            {

                var objClient = Detail;
            
                Int32 i = 0;
                string line = string.Empty;
                // A "Y" POAFlag puts AccountID into POAID with IssuedDIS "02"; any other value
                // puts it into ClientID with "01". The other ID field keeps whatever the detail
                // already held.
                if (objClient.POAFlag.Equals("Y"))
                {
                    objClient.IssuedDIS = "02";
                    objClient.POAID = objClient.AccountID;
                }

                else
                {
                    objClient.IssuedDIS = "01";
                    objClient.ClientID = objClient.AccountID;
                }

                if (objClient.DISFormate.Equals("Y"))
                {
                    // Prefix is left-aligned to at least two characters and never cut, then the
                    // number is zero-padded to ten digits: Prefix "A" with a numeric DISFrom of
                    // 123 gives "A 0000000123". The same format is applied whichever way
                    // DISFormate is set.
                    objClient.SerialFrom = string.Format("{0,-2}{1:0000000000}", objClient.Prefix, objClient.DISFrom);
                    objClient.SerialTo = string.Format("{0,-2}{1:0000000000}", objClient.Prefix, objClient.DISTo);
                }
                else
                {
                    objClient.SerialFrom = string.Format("{0,-2}{1:0000000000}", objClient.Prefix, objClient.DISFrom);
                    objClient.SerialTo = string.Format("{0,-2}{1:0000000000}", objClient.Prefix, objClient.DISTo);
                }
                objClient.DISStatus = "00";

                objClient.DISTransactionType = "904";
                objClient.RecordType = 2;
                // BookType is set only when both ends are present: From 5 and To 5 give "02", From
                // 1 and To 50 give "01". If either end is null, BookType keeps its prior value.
                if ((objClient.DISFrom != null) && (objClient.DISTo != null))
                {
                    if ((objClient.DISFrom == objClient.DISTo))
                    {
                        objClient.BookType = "02";
                    }
                    else
                    {
                        objClient.BookType = "01";
                    }
                }


                FluentValidation.Results.ValidationResult results = new Dravonix.Models.MastersValidator.NSDLExportValidatoin().Validate(objClient);
                // i is still 0 here, so an invalid record always gets one "Client Detail" header
                // before its error rows.
                if ((!results.IsValid) && i.Equals(0))
                {
                    UCCError.Add("Client Detail" + "\n");
                    i++;
                }

                if (!results.IsValid)
                {
                    for (int j = 0; j < results.Errors.Count; j++)
                    {
                        // AccountID, ClientName and PropertyName are padded to 15, 30 and 30;
                        // padding never truncates, so long values push later columns right.
                        UCCError.Add(string.Format("{0,-15}{1,-30}{2,-30}{3}",
                            objClient.AccountID, objClient.ClientName, (results.Errors[j]).PropertyName, (results.Errors[j]).ErrorMessage));
                    }

                }


                // Only valid records reach this check, so each refused record gets exactly one
                // limit row.
                if (results.IsValid && LineNumber >= 100)
                {
                    UCCError.Add(string.Format("{0,-15}{1,-30}{2,-30}{3}",
                        objClient.AccountID, objClient.ClientName, "LineNumber", "Line limit of 100 reached"));
                }

                if (UCCError.Count().Equals(0))
                {
                    UCCSuccess.Add(string.Format("{0,-20}{1,-50}\t\t\t\t{2}", objClient.AccountID,
                        objClient.ClientName, "Success"));
                }
                else
                {
                    UCCSuccess.Add(string.Format("{0,-20}{1,-50}\t\t\t\t{2}", objClient.AccountID,
                        objClient.ClientName, "Error"));
                }


                if (UCCError.Count().Equals(0))
                {
                    // The counter increases before the limit check. A record that arrives with
                    // 100 or more already got an error row above, so it does not reach here.
                    LineNumber = LineNumber + 1;
                    if (LineNumber <= 100)
                    {
                        line = string.Empty;
                        line = string.Empty;
                        // Layout in order: BatchNo as eight zero-padded digits, RecordType,
                        // LineNumber as six digits, "943", "01", eight blanks, IssuedDIS,
                        // ClientID, POAID, 51 blanks, DISFormate, both serials padded to 12,
                        // IssueDate as yyyyMMdd, DISStatus, DISTransactionType, BookType and 58
                        // trailing blanks.
                        line = string.Format("{0:00000000}{1}{2:000000}{3}{4}{5,-8}{6,-2}{7,-8}{8:00000000}{9,-51}{10}{11,-12}{12,-12}{13:yyyyMMdd}{14,-2}{15,-3}{16,-2}{17,-8}{18,-50}"
                                , objClient.BatchNo, objClient.RecordType, LineNumber, "943", "01", string.Empty, objClient.IssuedDIS, objClient.ClientID,
                                     objClient.POAID, string.Empty, objClient.DISFormate, objClient.SerialFrom, objClient.SerialTo,
                                     objClient.IssueDate, objClient.DISStatus, objClient.DISTransactionType, objClient.BookType
                                     , string.Empty, string.Empty);
                        UCCData.Add(line);
                    }


                }
            }
            catch (Exception ex)
            {

                // Any failure is rethrown as a plain Exception carrying only the original message,
                // so callers cannot catch it by its original type.
                throw new Exception(ex.Message);
            }
        }
    }
}
