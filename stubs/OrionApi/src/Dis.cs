// Stand-in for the Orion REST server (the real server is not part of this program): NSDL DIS
// punching. The slips issued to the accounts are the rows of the table DISPunching/NSDLDISSlip
// (one per DIS type, prefix and number, with its token); the punched instructions are kept in
// DISPunching/NSDLDISDetail with their maker and checker.
//   GET  DISPunching/NSDLDISDetail/Get     the punched rows of a slip, or, before it is punched,
//                                          the slip itself as one row
//   POST DISPunching/NDRegisterDetail/Post mode "E" keeps the rows of a slip (maker: the user),
//                                          mode "V" marks them verified (checker: the user)
//   POST Import/NSDLDISDetrailImport/Post  a multipart post: the part's name is the base64 JSON of
//                                          the header rows, its content a gzip-compressed CSV
//                                          file (first line: NSDLDISDetail field names, as the
//                                          grid's export writes it); each line is checked and
//                                          the good slips are kept as entered; the reply is a
//                                          ProcessResponse (status, tbl: one log row per line)
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;

namespace OrionApi
{
    class Dis
    {
        const string Slips = "DISPunching/NSDLDISSlip";
        const string Details = "DISPunching/NSDLDISDetail";

        readonly Store store;

        public Dis(Store store)
        {
            this.store = store;
        }

        /// <summary>Answers the DIS routes; false for any other route.</summary>
        public bool TryHandle(HttpListenerRequest request, string route, string action, string firm, string user, out JToken result)
        {
            result = null;
            if (route.Equals(Details, StringComparison.OrdinalIgnoreCase) && action == "Get")
                result = Detail(request.QueryString["DISType"], request.QueryString["Prefix"], request.QueryString["DISNo"], firm);
            else if (route.Equals("DISPunching/NDRegisterDetail", StringComparison.OrdinalIgnoreCase) && action == "Post")
                result = Register(JArray.Parse(Text(request)), firm, user);
            else if (route.Equals("Import/NSDLDISDetrailImport", StringComparison.OrdinalIgnoreCase) && action == "Post")
                result = Import(request, firm, user);
            return result != null;
        }

        JArray Detail(string disType, string prefix, string disNo, string firm)
        {
            var key = Key(disType, prefix, disNo);
            var rows = (JArray)store.Get(Details, key, firm);
            if (rows.Count > 0)
                return new JArray(rows.OrderBy(r => (double?)r["SerialNo"] ?? 0));
            return (JArray)store.Get(Slips, key, firm);
        }

        /// <summary>
        /// Entry (mode E) replaces the rows of the slip named by the rows' token; verification (mode
        /// V) needs the entry done by another user and not yet verified. Returns the rows changed.
        /// </summary>
        JToken Register(JArray rows, string firm, string user)
        {
            if (rows.Count == 0)
                return 0m;
            JObject slip = SlipOfToken((string)rows[0]["TokenNo"], firm);
            var key = Key((string)slip["DISType"], (string)slip["Prefix"], (string)slip["DISNo"]);
            var entered = ((JArray)store.Get(Details, key, firm)).Children<JObject>().ToList();
            string mode = (string)rows[0]["mode"];
            if (entered.Any(r => !string.IsNullOrEmpty((string)r["Checker"])))
                throw new InvalidOperationException("DIS " + slip["Prefix"] + slip["DISNo"] + " is already verified.");
            if (mode == "E")
            {
                Keep(slip, key, rows.Children<JObject>().ToList(), firm, user);
                return (decimal)rows.Count;
            }
            if (mode == "V")
            {
                if (entered.Count == 0)
                    throw new InvalidOperationException("DIS " + slip["Prefix"] + slip["DISNo"] + " is not entered yet.");
                if (entered.Any(r => string.Equals((string)r["Maker"], user, StringComparison.OrdinalIgnoreCase)))
                    throw new InvalidOperationException("Same User Can't Verify The Entry");
                foreach (JObject row in entered)
                {
                    row["Checker"] = user;
                    row["CheckerDate"] = DateTime.Now.ToString("s");
                }
                store.Delete(Details, key, firm);
                store.Post(Details, new JArray(entered), firm, null);
                return (decimal)entered.Count;
            }
            throw new InvalidOperationException("Mode " + mode + " is not served.");
        }

        JObject SlipOfToken(string token, string firm)
        {
            var slip = ((JArray)store.Get(Slips, new Dictionary<string, string> { { "TokenNo", token ?? string.Empty } }, firm)).Children<JObject>().FirstOrDefault();
            if (slip == null || string.IsNullOrEmpty(token))
                throw new InvalidOperationException("No DIS slip has the token " + token + ".");
            return slip;
        }

        /// <summary>The rows become the slip's instructions, numbered in order, made by the user.</summary>
        void Keep(JObject slip, Dictionary<string, string> key, List<JObject> rows, string firm, string user)
        {
            int serial = 0;
            foreach (JObject row in rows)
            {
                foreach (string field in new[] { "FirmID", "BookType", "DISType", "Prefix", "DISNo", "TokenNo", "AccountID", "AccountName", "FromDPID", "LastTradingDate", "ReceivedDate", "DISStatus" })
                    row[field] = slip[field] == null ? null : slip[field].DeepClone();
                if (row["ExecutionDate"] == null || row["ExecutionDate"].Type == JTokenType.Null)
                    row["ExecutionDate"] = slip["ExecutionDate"] == null ? null : slip["ExecutionDate"].DeepClone();
                row["SerialNo"] = ++serial;
                row["NoOfInstruction"] = rows.Count;
                row["Maker"] = user;
                row["MakerDate"] = DateTime.Now.ToString("s");
                row["Checker"] = null;
                row["CheckerDate"] = null;
                if (string.IsNullOrEmpty((string)row["RowDetail"]))
                    row["RowDetail"] = Guid.NewGuid().ToString("N");
            }
            store.Delete(Details, key, firm);
            store.Post(Details, new JArray(rows), firm, null);
        }

        /// <summary>
        /// Checks every line of the imported file and keeps, with the header's fields, the slips
        /// whose lines are all good and that are not entered yet.
        /// </summary>
        JToken Import(HttpListenerRequest request, string firm, string user)
        {
            string name, file;
            ReadPart(request, out name, out file);
            JObject header = JArray.Parse(Encoding.ASCII.GetString(Convert.FromBase64String(name))).Children<JObject>().First();
            string disType = (string)header["DISType"];

            var log = new JArray();
            var slips = new Dictionary<string, List<JObject>>();
            var bad = new HashSet<string>();
            List<string[]> lines = Csv(file);
            string[] fields = lines.Count > 0 ? lines[0] : new string[0];
            for (int i = 1; i < lines.Count; i++)
            {
                var row = new JObject();
                for (int f = 0; f < fields.Length && f < lines[i].Length; f++)
                    row[fields[f]] = lines[i][f] == string.Empty ? null : lines[i][f];
                string prefix = (string)row["Prefix"] ?? string.Empty, disNo = (string)row["DISNo"] ?? string.Empty;
                string slipKey = prefix + "|" + disNo;
                string error = LineError(row, disType, prefix, disNo, firm);
                log.Add(new JObject(new JProperty("LineNo", i), new JProperty("Prefix", prefix), new JProperty("DISNo", disNo),
                    new JProperty("ToAccountID", row["ToAccountID"]), new JProperty("ISIN", row["ISIN"]), new JProperty("Quantity", row["Quantity"]),
                    new JProperty("Status", error == null ? "OK" : "ERROR"), new JProperty("Message", error ?? "Imported")));
                if (error != null)
                    bad.Add(slipKey);
                if (!slips.ContainsKey(slipKey))
                    slips[slipKey] = new List<JObject>();
                slips[slipKey].Add(row);
            }

            // The good lines of a slip with a bad line are not imported either.
            foreach (JObject line in log.Children<JObject>().Where(l => (string)l["Status"] == "OK" && bad.Contains(l["Prefix"] + "|" + l["DISNo"])))
            {
                line["Status"] = "SKIPPED";
                line["Message"] = "Not Imported: Another Line Of The Slip Has An Error";
            }

            int kept = 0;
            foreach (var pair in slips.Where(p => !bad.Contains(p.Key)))
            {
                JObject first = pair.Value[0];
                var key = Key(disType, (string)first["Prefix"], (string)first["DISNo"]);
                JObject slip = ((JArray)store.Get(Slips, key, firm)).Children<JObject>().First();
                foreach (JObject row in pair.Value)
                {
                    foreach (JProperty p in header.Properties().Where(p => p.Value.Type != JTokenType.Null && p.Value.ToString() != string.Empty))
                        row[p.Name] = p.Value.DeepClone();
                    row["DISFormatFlag"] = disType;
                }
                Keep(slip, key, pair.Value, firm, user);
                kept += pair.Value.Count;
            }
            int refused = log.Count(l => (string)l["Status"] == "ERROR");
            return new JObject(
                new JProperty("tbl", log),
                new JProperty("status", refused > 0 ? "ERROR," + refused + " line(s) refused, " + kept + " imported" : "SUCCESS," + kept + " line(s) imported"));
        }

        /// <summary>Why a line of the file cannot be imported, or null when it can.</summary>
        string LineError(JObject row, string disType, string prefix, string disNo, string firm)
        {
            if (disNo == string.Empty)
                return "DIS No Is Empty";
            var key = Key(disType, prefix, disNo);
            if (!((JArray)store.Get(Slips, key, firm)).Any())
                return "No DIS Slip " + prefix + disNo;
            if (((JArray)store.Get(Details, key, firm)).Any())
                return "DIS " + prefix + disNo + " Is Already Entered";
            if (((string)row["FromAccountID"] ?? string.Empty).Length != 8)
                return "Source Account ID Should Be of 8 Charater's";
            if (((string)row["ToAccountID"] ?? string.Empty).Length != 8)
                return "Account ID Should Be of 8 Charater's";
            if (((string)row["ToDPID"] ?? string.Empty).Length != 8)
                return "DP ID Should Be of 8 Charater's";
            if (string.IsNullOrEmpty((string)row["ISIN"]))
                return "ISIN Can't Be Empty";
            double quantity;
            if (!double.TryParse((string)row["Quantity"], System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out quantity) || quantity <= 0)
                return "Quantity Can't Be Empty";
            return null;
        }

        static Dictionary<string, string> Key(string disType, string prefix, string disNo)
        {
            return new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase) { { "DISType", disType }, { "Prefix", prefix }, { "DISNo", disNo } };
        }

        static string Text(HttpListenerRequest request)
        {
            using (var reader = new StreamReader(request.InputStream, request.ContentEncoding ?? Encoding.UTF8))
                return reader.ReadToEnd();
        }

        /// <summary>The name and the (gzip-expanded) content of the first part of a multipart post.</summary>
        static void ReadPart(HttpListenerRequest request, out string name, out string content)
        {
            Match boundary = Regex.Match(request.ContentType ?? string.Empty, "boundary=\"?([^\";]+)\"?");
            if (!boundary.Success)
                throw new InvalidOperationException("The import is not a multipart post.");
            byte[] body;
            using (var ms = new MemoryStream())
            {
                request.InputStream.CopyTo(ms);
                body = ms.ToArray();
            }
            string text = Encoding.GetEncoding("ISO-8859-1").GetString(body);
            string mark = "--" + boundary.Groups[1].Value;
            int start = text.IndexOf(mark, StringComparison.Ordinal);
            int headEnd = start < 0 ? -1 : text.IndexOf("\r\n\r\n", start, StringComparison.Ordinal);
            if (headEnd < 0)
                throw new InvalidOperationException("The import has no file.");
            string head = text.Substring(start, headEnd - start);
            int end = text.IndexOf("\r\n" + mark, headEnd + 4, StringComparison.Ordinal);
            Match field = Regex.Match(head, "[;\\s]name=\"?([^\";\\r\\n]+)\"?");
            name = field.Groups[1].Value;
            byte[] data = new byte[end - headEnd - 4];
            Array.Copy(body, headEnd + 4, data, 0, data.Length);
            using (var gz = new GZipStream(new MemoryStream(data), CompressionMode.Decompress))
            using (var reader = new StreamReader(gz, Encoding.UTF8))
                content = reader.ReadToEnd();
        }

        /// <summary>The lines of a CSV text: fields split by commas, double quotes around a field.</summary>
        static List<string[]> Csv(string text)
        {
            var lines = new List<string[]>();
            foreach (string line in text.Split(new[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries))
            {
                var fields = new List<string>();
                var field = new StringBuilder();
                bool quoted = false;
                for (int i = 0; i < line.Length; i++)
                {
                    char c = line[i];
                    if (quoted && c == '"' && i + 1 < line.Length && line[i + 1] == '"') { field.Append('"'); i++; }
                    else if (c == '"') quoted = !quoted;
                    else if (c == ',' && !quoted) { fields.Add(field.ToString()); field.Clear(); }
                    else field.Append(c);
                }
                fields.Add(field.ToString());
                lines.Add(fields.ToArray());
            }
            return lines;
        }
    }
}
