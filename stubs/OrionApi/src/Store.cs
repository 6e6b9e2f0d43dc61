// Stand-in for the Orion REST server (the real server is not part of this program): the tables
// loaded from seed.json and kept in memory, one per route family, served back filtered by the
// query parameters.
//
// seed.json holds "users" (UserName, Password, Roles), "tables" (name -> rows, field names as in
// the model classes) and "routes" (route name without its last segment -> options):
//   table      the table the route reads and writes (default: the route name itself)
//   match      query parameter -> field it compares with (default: the field of the same name;
//              null ignores the parameter)
//   kind       query parameter -> field that it filters only when the value is one of that
//              field's values (an umbrella value such as "All" lists every row)
//   anyKind    query parameter that, when given, lifts the kind filter (a lookup of one code
//              answers that account whatever its type)
//   firmScoped false: rows are not limited to the FIRMID header's firm
//   result     "first": the first matching row (or null) instead of the list
//   none       with result "first": the answer when no row matches, instead of null
//   required   query parameters that match no row when they are missing or empty
//   id         fields that identify a row: a post replaces the row with the same values (a row
//              of another firm is another row)
//   post       "query": a post is a filter (its body's fields as the parameters) and returns the list
//   merge      true: a post onto a row with the same id sets only the posted non-null fields
//   nulls      with merge: the fields the save names, which a posted null empties as well
//   compose    property -> {table, match, firmScoped}: the answer is one object whose properties
//              are the rows of those tables filtered by the same parameters (a detail of sections)
//   postTable  the table a post writes to instead (when the route's Get lists another table)
//   rows       a post's body is one object whose property of this name holds the rows to keep
//   field      with result "value": the answer is this field of the first matching row
//   exclude    query parameter -> field: rows whose field equals the parameter are left out
//   fill       {table, key, fields}: a kept row's fields taken from the row of that table (same
//              firm) whose key field holds the row's key (a client's zone and region, from its branch)
// SearchString/SearchKey (unless matched) keep the rows where any field contains the text.
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace OrionApi
{
    partial class Store
    {
        static readonly string[] SearchParams = { "SearchString", "SearchKey" };

        readonly Dictionary<string, List<JObject>> tables = new Dictionary<string, List<JObject>>(StringComparer.OrdinalIgnoreCase);
        readonly Dictionary<string, JObject> routes = new Dictionary<string, JObject>(StringComparer.OrdinalIgnoreCase);
        readonly List<JObject> users = new List<JObject>();
        readonly object sync = new object();

        public static Store Load(string file)
        {
            JObject seed;
            using (var reader = new JsonTextReader(File.OpenText(file)) { DateParseHandling = DateParseHandling.None })
                seed = JObject.Load(reader);

            var store = new Store();
            foreach (JProperty table in ((JObject)seed["tables"]).Properties())
                store.tables[table.Name] = table.Value.Children<JObject>().ToList();
            foreach (JProperty route in ((JObject)seed["routes"]).Properties())
                store.routes[route.Name] = (JObject)route.Value;
            store.users.AddRange(seed["users"].Children<JObject>());
            return store;
        }

        public JObject User(string userName, string password)
        {
            return users.FirstOrDefault(u => string.Equals((string)u["UserName"], userName, StringComparison.OrdinalIgnoreCase)
                && password != null && (string)u["Password"] == password);
        }

        /// <summary>The Role rows of the user's RoleIDs.</summary>
        public JToken RolesOf(JObject user)
        {
            var ids = new HashSet<string>(user["Roles"].Values<string>(), StringComparer.OrdinalIgnoreCase);
            lock (sync)
                return new JArray(Rows("Security/Role").Where(r => ids.Contains(Text(r["RoleID"]))).Select(r => r.DeepClone()));
        }

        public JToken Get(string route, IDictionary<string, string> query, string firm)
        {
            JObject options = Options(route);
            if (options["compose"] != null)
            {
                var detail = new JObject();
                lock (sync)
                    foreach (JProperty part in ((JObject)options["compose"]).Properties())
                        detail[part.Name] = new JArray(Filter((JObject)part.Value, Rows((string)part.Value["table"]), query, firm).Select(r => r.DeepClone()));
                return detail;
            }
            lock (sync)
            {
                var rows = Filter(options, Rows(Table(route, options)), query, firm).Select(r => r.DeepClone()).ToList();
                if ((string)options["result"] == "first")
                    return rows.FirstOrDefault() ?? (options["none"] ?? JValue.CreateNull()).DeepClone();
                if ((string)options["result"] == "value")
                    return rows.Count == 0 ? JValue.CreateNull() : Field((JObject)rows[0], (string)options["field"]) ?? JValue.CreateNull();
                return new JArray(rows);
            }
        }

        /// <summary>
        /// Keeps the posted row(s) (or, with ORION_ACTION "D", removes the rows with the same id)
        /// and returns how many rows it changed; a "query" route returns the matching rows.
        /// </summary>
        public JToken Post(string route, JToken body, string firm, string action)
        {
            JObject options = Options(route);
            if ((string)options["post"] == "query")
            {
                var query = ((JObject)body).Properties().Where(p => p.Value.Type != JTokenType.Null)
                    .ToDictionary(p => p.Name, p => Text(p.Value), StringComparer.OrdinalIgnoreCase);
                return Get(route, query, firm);
            }

            var posted = body is JArray ? body.Children<JObject>().ToList() : new List<JObject> { (JObject)body };
            if (options["rows"] != null)
                posted = (body[(string)options["rows"]] ?? new JArray()).Children<JObject>().ToList();
            // "rename": posted field -> the field the server keeps it under.
            if (options["rename"] is JObject rename)
                foreach (JObject row in posted)
                    foreach (JProperty r in rename.Properties())
                        if (row[r.Name] != null) { row[(string)r.Value] = row[r.Name]; row.Remove(r.Name); }
            // "copy": posted field -> another field that also gets its value.
            if (options["copy"] is JObject copy)
                foreach (JObject row in posted)
                    foreach (JProperty c in copy.Properties())
                        if (row[c.Name] != null && row[(string)c.Value] == null) row[(string)c.Value] = row[c.Name].DeepClone();
            bool delete = string.Equals(action, "D", StringComparison.OrdinalIgnoreCase);
            string[] id = options["id"] == null ? new string[0] : options["id"].Values<string>().ToArray();
            string[] nulls = options["nulls"] == null ? new string[0] : options["nulls"].Values<string>().ToArray();
            int count = 0;
            lock (sync)
            {
                string name = (string)options["postTable"] ?? Table(route, options);
                List<JObject> rows;
                if (!tables.TryGetValue(name, out rows))
                    tables[name] = rows = new List<JObject>();
                foreach (JObject row in posted)
                {
                    JProperty firmField = row.Properties().FirstOrDefault(p => p.Name.Equals("FirmID", StringComparison.OrdinalIgnoreCase));
                    if (firmField != null && firmField.Value.Type == JTokenType.Null && !string.IsNullOrEmpty(firm))
                        firmField.Value = firm;
                    // A row of another firm is not the same row, whatever its id fields hold.
                    string rowFirm = Field(row, "FirmID") == null || Field(row, "FirmID").Type == JTokenType.Null ? firm : Text(Field(row, "FirmID"));
                    Func<JObject, bool> sameRow = r => id.All(f => Same(Field(r, f), Field(row, f)))
                        && ((bool?)options["firmScoped"] == false || string.IsNullOrEmpty(rowFirm) || Field(r, "FirmID") == null || Field(r, "FirmID").Type == JTokenType.Null || Same(Field(r, "FirmID"), rowFirm));
                    JObject old = id.Length == 0 ? null : rows.FirstOrDefault(sameRow);
                    if (old != null && !delete && (bool?)options["merge"] == true)
                    {
                        foreach (JProperty p in row.Properties().Where(p => p.Value.Type != JTokenType.Null || nulls.Contains(p.Name, StringComparer.OrdinalIgnoreCase)))
                            old[p.Name] = p.Value.DeepClone();
                        Blank(old);
                        Fill(options, old, rowFirm);
                        count++;
                        continue;
                    }
                    int removed = id.Length == 0 ? 0 : rows.RemoveAll(r => sameRow(r));
                    if (delete)
                    {
                        count += removed;
                        continue;
                    }
                    // "today": fields the server fills with the day's date on a new row that leaves them empty.
                    if (removed == 0 && options["today"] is JArray today)
                        foreach (string f in today.Values<string>())
                            if (row[f] == null || row[f].Type == JTokenType.Null) row[f] = DateTime.Today.ToString("yyyy-MM-ddT00:00:00");
                    Blank(row);
                    Fill(options, row, rowFirm);
                    rows.Add(row);
                    count++;
                }
            }
            return count;
        }

        /// <summary>An empty text is kept as no value (null): the screens compare an emptied field with null.</summary>
        static void Blank(JObject row)
        {
            foreach (JProperty p in row.Properties().Where(p => p.Value.Type == JTokenType.String && (string)p.Value == string.Empty).ToList())
                p.Value = JValue.CreateNull();
        }

        void Fill(JObject options, JObject row, string firm)
        {
            var fill = options["fill"] as JObject;
            if (fill == null)
                return;
            string key = (string)fill["key"];
            JObject from = InFirm(Rows((string)fill["table"]), firm).FirstOrDefault(r => Same(Field(r, key), Field(row, key)));
            foreach (string f in fill["fields"].Values<string>())
                row[f] = from == null ? JValue.CreateNull() : (Field(from, f) ?? JValue.CreateNull()).DeepClone();
        }

        /// <summary>Removes the rows that the query matches and returns how many.</summary>
        public JToken Delete(string route, IDictionary<string, string> query, string firm)
        {
            JObject options = Options(route);
            lock (sync)
            {
                List<JObject> rows = Rows(Table(route, options));
                var gone = new HashSet<JObject>(Filter(options, rows, query, firm));
                return rows.RemoveAll(gone.Contains);
            }
        }

        JObject Options(string route)
        {
            JObject options;
            return routes.TryGetValue(route, out options) ? options : new JObject();
        }

        string Table(string route, JObject options)
        {
            string name = (string)options["table"] ?? route;
            if (!tables.ContainsKey(name) && !routes.ContainsKey(route))
                throw new KeyNotFoundException("No route for " + route);
            return name;
        }

        List<JObject> Rows(string table)
        {
            List<JObject> rows;
            return tables.TryGetValue(table, out rows) ? rows : new List<JObject>();
        }

        static IEnumerable<JObject> Filter(JObject options, List<JObject> rows, IDictionary<string, string> query, string firm)
        {
            IEnumerable<JObject> result = rows;
            if (!string.IsNullOrEmpty(firm) && (bool?)options["firmScoped"] != false)
                result = result.Where(r => Field(r, "FirmID") == null || Field(r, "FirmID").Type == JTokenType.Null || Same(Field(r, "FirmID"), firm));

            foreach (string name in (options["required"] ?? new JArray()).Values<string>())
            {
                string value;
                if (!query.TryGetValue(name, out value) || string.IsNullOrEmpty(value))
                    return new List<JObject>();
            }
            var match = (JObject)options["match"] ?? new JObject();
            var kind = (JObject)options["kind"] ?? new JObject();
            string anyKind;
            bool everyKind = options["anyKind"] != null && query.TryGetValue((string)options["anyKind"], out anyKind) && !string.IsNullOrEmpty(anyKind);
            foreach (JProperty exclude in ((JObject)options["exclude"] ?? new JObject()).Properties())
            {
                string value;
                if (query.TryGetValue(exclude.Name, out value) && !string.IsNullOrEmpty(value))
                    result = result.Where(r => !Same(Field(r, (string)exclude.Value), value));
            }
            foreach (var param in query)
            {
                string value = param.Value;
                if (string.IsNullOrEmpty(value))
                    continue;
                JToken mapped = match.Properties().Where(p => p.Name.Equals(param.Key, StringComparison.OrdinalIgnoreCase)).Select(p => p.Value).FirstOrDefault();
                JToken kindField = kind.Properties().Where(p => p.Name.Equals(param.Key, StringComparison.OrdinalIgnoreCase)).Select(p => p.Value).FirstOrDefault();
                if (mapped != null && mapped.Type == JTokenType.Null)
                    continue;
                if (kindField != null)
                {
                    string field = (string)kindField;
                    if (!everyKind && rows.Any(r => Same(Field(r, field), value)))
                        result = result.Where(r => Same(Field(r, field), value));
                }
                else if (mapped == null && SearchParams.Contains(param.Key, StringComparer.OrdinalIgnoreCase))
                {
                    result = result.Where(r => r.Properties().Any(p => Text(p.Value).IndexOf(value, StringComparison.OrdinalIgnoreCase) >= 0));
                }
                else
                {
                    string field = mapped != null ? (string)mapped : param.Key;
                    if (rows.Count > 0 && rows.All(r => Field(r, field) == null))
                        continue;
                    result = result.Where(r => Same(Field(r, field), value));
                }
            }
            return result.ToList();
        }

        static JToken Field(JObject row, string name)
        {
            return row.GetValue(name, StringComparison.OrdinalIgnoreCase);
        }

        static bool Same(JToken field, JToken value)
        {
            return field != null && string.Equals(Text(field), Text(value), StringComparison.OrdinalIgnoreCase);
        }

        static string Text(JToken token)
        {
            var value = token as JValue;
            return value == null || value.Value == null ? string.Empty : Convert.ToString(value.Value, CultureInfo.InvariantCulture);
        }
    }
}
