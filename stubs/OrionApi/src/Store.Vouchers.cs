// Stand-in for the Orion REST server (the real server is not part of this program): the voucher
// routes whose answers are not plain rows of a table. Vouchers are kept line by line in
// "Vouchers/Voucher" (sale/purchase ones in "Vouchers/SPVoucher"); a new voucher gets the next
// TokenNo, the report routes filter by a date range, and the GST parameters of a sale/purchase
// party are read from the branch, ledger and GST state tables.
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace OrionApi
{
    partial class Store
    {
        const string VoucherTable = "Vouchers/Voucher";
        const string SPVoucherTable = "Vouchers/SPVoucher";
        const string TemplateTable = "Utilities/VoucherTemplate";

        /// <summary>Whether the route (and its last segment) is one that Voucher answers.</summary>
        public static bool IsVoucherRoute(string route, string action)
        {
            switch (route.ToLowerInvariant() + "/" + action.ToLowerInvariant())
            {
                case "vouchers/voucheriud/post":
                case "vouchers/spvoucheriud/post":
                case "vouchers/voucherreport/get":
                case "vouchers/spvoucherreport/get":
                case "vouchers/voucherimage/post":
                case "vouchers/vouchernumber/get":
                case "vouchers/isrefnoexist/get":
                case "vouchers/vouchersetting/getifscflag":
                case "vouchers/spvouchergstparam/get":
                    return true;
                default:
                    return false;
            }
        }

        public JToken Voucher(string route, string action, IDictionary<string, string> query, JToken body, string firm, string orionAction)
        {
            lock (sync)
            {
                switch (route.ToLowerInvariant() + "/" + action.ToLowerInvariant())
                {
                    case "vouchers/voucheriud/post":
                        return orionAction != null && orionAction.StartsWith("TEMPLATE_", StringComparison.OrdinalIgnoreCase)
                            ? SaveTemplate(body, firm, orionAction) : SaveVoucher(VoucherTable, body, firm, orionAction);
                    case "vouchers/spvoucheriud/post":
                        return SaveVoucher(SPVoucherTable, body, firm, orionAction);
                    case "vouchers/voucherreport/get":
                        return Report(VoucherTable, query, firm);
                    case "vouchers/spvoucherreport/get":
                        return Report(SPVoucherTable, query, firm);
                    case "vouchers/voucherimage/post":
                        return SaveImage((JObject)body, firm);
                    case "vouchers/vouchernumber/get":
                        return NextVoucherNo(query, firm);
                    case "vouchers/isrefnoexist/get":
                        return InFirm(Rows(VoucherTable), firm).Count(r => Same(Field(r, "AccountID"), Param(query, "AccountID")) && Same(Field(r, "ReferenceNo"), Param(query, "ReferenceNo")));
                    case "vouchers/vouchersetting/getifscflag":
                        JObject firmRow = Rows("Common/Firm").FirstOrDefault(r => Same(Field(r, "FirmID"), firm));
                        return string.IsNullOrEmpty(Text(firmRow == null ? null : Field(firmRow, "IFSCFlag"))) ? "N" : Text(Field(firmRow, "IFSCFlag"));
                    default:
                        return GSTParameters(query, firm);
                }
            }
        }

        /// <summary>
        /// IU keeps the posted lines (a voucher without a TokenNo gets the next one; a line with the
        /// same TokenNo and SerialNo is replaced); D removes the lines with those keys.
        /// </summary>
        JToken SaveVoucher(string table, JToken body, string firm, string action)
        {
            List<JObject> posted = Posted(body, firm);
            List<JObject> rows = Table(table);
            int count = 0;
            if (string.Equals(action, "D", StringComparison.OrdinalIgnoreCase))
            {
                foreach (JObject line in posted.Where(l => !IsEmpty(Field(l, "TokenNo"))))
                    count += rows.RemoveAll(r => SameLine(r, line));
                return count;
            }
            double token = 0;
            foreach (JObject line in posted)
            {
                if (IsEmpty(Field(line, "TokenNo")))
                {
                    if (token == 0)
                        token = rows.Select(r => Number(Field(r, "TokenNo"))).DefaultIfEmpty(0).Max() + 1;
                    line["TokenNo"] = token;
                }
                rows.RemoveAll(r => SameLine(r, line));
                rows.Add(line);
                count++;
            }
            return count;
        }

        /// <summary>TEMPLATE_IU keeps the lines as one template of the voucher type; TEMPLATE_D removes it.</summary>
        JToken SaveTemplate(JToken body, string firm, string action)
        {
            List<JObject> posted = Posted(body, firm);
            if (posted.Count == 0)
                return 0;
            JObject first = posted[0];
            List<JObject> rows = Table(TemplateTable);
            int removed = rows.RemoveAll(r => Same(Field(r, "FirmID"), firm) && Same(Field(r, "VoucherType"), Field(first, "VoucherType"))
                && Same(Field(r, "TemplateName"), Field(first, "VoucherTemplateName")));
            if (action.Equals("TEMPLATE_D", StringComparison.OrdinalIgnoreCase))
                return removed;
            rows.Add(new JObject(
                new JProperty("FirmID", firm),
                new JProperty("VoucherType", Field(first, "VoucherType")),
                new JProperty("TemplateName", Field(first, "VoucherTemplateName")),
                new JProperty("TemplateData", new JArray(posted).ToString(Formatting.None))));
            return posted.Count;
        }

        /// <summary>The lines of the vouchers dated FromDate to ToDate, filtered by the other parameters.</summary>
        JToken Report(string table, IDictionary<string, string> query, string firm)
        {
            var match = new JObject(new JProperty("FromDate", null), new JProperty("ToDate", null),
                new JProperty("BankCode", "BankCashCode"), new JProperty("Token", "TokenNo"));
            DateTime? from = Date(Param(query, "FromDate")), to = Date(Param(query, "ToDate"));
            return new JArray(Filter(new JObject(new JProperty("match", match)), Table(table), query, firm)
                .Where(r => Between(Date(Text(Field(r, "VoucherDate"))), from, to))
                .OrderBy(r => Number(Field(r, "TokenNo"))).ThenBy(r => Number(Field(r, "SerialNo")))
                .Select(r => r.DeepClone()));
        }

        /// <summary>Keeps the voucher's document (one per voucher); DeleteFlag Y removes it.</summary>
        JToken SaveImage(JObject image, string firm)
        {
            if (IsEmpty(Field(image, "FirmID")))
                image["FirmID"] = firm;
            List<JObject> rows = Table("Vouchers/VoucherImage");
            int removed = rows.RemoveAll(r => new[] { "FirmID", "VoucherType", "VoucherNo", "TokenNo" }.All(f => Same(Field(r, f), Field(image, f))));
            if (Text(Field(image, "DeleteFlag")) == "Y")
                return removed;
            image["UploadDate"] = DateTime.Now.ToString("s", CultureInfo.InvariantCulture);
            rows.Add(image);
            return 1;
        }

        /// <summary>One more than the last number of the voucher type and prefix (kept vouchers or the prefix's LastSerialNo).</summary>
        JToken NextVoucherNo(IDictionary<string, string> query, string firm)
        {
            string type = Param(query, "VoucherType"), prefix = Param(query, "Prefix");
            Func<JObject, bool> same = r => Same(Field(r, "VoucherType"), type) && Same(Field(r, "Prefix"), prefix);
            double last = InFirm(Rows(VoucherTable).Concat(Rows(SPVoucherTable)), firm).Where(same)
                .Concat(InFirm(Rows("Vouchers/PrefixMaster"), firm).Where(same).Select(r => new JObject(new JProperty("VoucherNo", Field(r, "LastSerialNo")))))
                .Select(r => Number(Field(r, "VoucherNo"))).DefaultIfEmpty(0).Max();
            return last + 1;
        }

        /// <summary>
        /// The party's GST state (its ledger's TaxState), the branch's state and that state's type
        /// (S state, U union territory), as one row of a table.
        /// </summary>
        JToken GSTParameters(IDictionary<string, string> query, string firm)
        {
            JObject branch = InFirm(Rows("Branch"), firm).FirstOrDefault(r => Same(Field(r, "BranchID"), Param(query, "BranchCode")));
            JObject ledger = InFirm(Rows("Masters/GeneralLedger"), firm).FirstOrDefault(r => Same(Field(r, "ClientCode"), Param(query, "ClientCode")));
            string branchState = branch == null ? string.Empty : Text(Field(branch, "TaxState"));
            JObject state = InFirm(Rows("Masters/GSTStateMaster"), firm).FirstOrDefault(r => Same(Field(r, "StateID"), branchState));
            return new JArray(new JObject(
                new JProperty("ClientState", ledger == null ? string.Empty : Text(Field(ledger, "TaxState"))),
                new JProperty("BranchState", branchState),
                new JProperty("BranchStateType", state == null ? string.Empty : Text(Field(state, "StateType")))));
        }

        List<JObject> Posted(JToken body, string firm)
        {
            var posted = body is JArray ? body.Children<JObject>().ToList() : new List<JObject> { (JObject)body };
            foreach (JObject row in posted.Where(r => IsEmpty(Field(r, "FirmID"))))
                row["FirmID"] = firm;
            return posted;
        }

        List<JObject> Table(string name)
        {
            List<JObject> rows;
            if (!tables.TryGetValue(name, out rows))
                tables[name] = rows = new List<JObject>();
            return rows;
        }

        static IEnumerable<JObject> InFirm(IEnumerable<JObject> rows, string firm)
        {
            return rows.Where(r => string.IsNullOrEmpty(firm) || IsEmpty(Field(r, "FirmID")) || Same(Field(r, "FirmID"), firm));
        }

        static bool SameLine(JObject a, JObject b)
        {
            return new[] { "FirmID", "VoucherType", "TokenNo", "SerialNo" }.All(f => Same(Field(a, f), Field(b, f)));
        }

        static string Param(IDictionary<string, string> query, string name)
        {
            string value;
            return query.TryGetValue(name, out value) ? value ?? string.Empty : string.Empty;
        }

        static bool IsEmpty(JToken token)
        {
            return string.IsNullOrEmpty(Text(token));
        }

        static double Number(JToken token)
        {
            double value;
            return double.TryParse(Text(token), NumberStyles.Float, CultureInfo.InvariantCulture, out value) ? value : 0;
        }

        static DateTime? Date(string text)
        {
            DateTime value;
            return DateTime.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.None, out value) ? value.Date : (DateTime?)null;
        }

        static bool Between(DateTime? date, DateTime? from, DateTime? to)
        {
            return (from == null || (date != null && date >= from)) && (to == null || (date != null && date <= to));
        }
    }
}
