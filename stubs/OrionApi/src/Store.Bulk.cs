// Stand-in for the Orion REST server (the real server is not part of this program): the bulk
// routes of the EKYC file import. BulkPincodeDetail and BulkBankDetail answer the PIN code and
// bank master rows of the posted keys; BulkClientInsertion keeps each list of the posted clients
// through the route that saves that section one client at a time.
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;

namespace OrionApi
{
    partial class Store
    {
        /// <summary>Whether the route (and its last segment) is one that Bulk answers.</summary>
        public static bool IsBulkRoute(string route, string action)
        {
            switch (route.ToLowerInvariant() + "/" + action.ToLowerInvariant())
            {
                case "masters/bulkpincodedetail/post":
                case "masters/bulkbankdetail/post":
                case "masters/bulkclientinsertion/post":
                    return true;
                default:
                    return false;
            }
        }

        public JToken Bulk(string route, JToken body, string firm)
        {
            switch (route.ToLowerInvariant())
            {
                case "masters/bulkpincodedetail":
                    {
                        var pins = new HashSet<string>(body.Children<JObject>().Select(p => Text(p["Pincode"])), StringComparer.OrdinalIgnoreCase);
                        lock (sync)
                            return new JArray(Rows("Masters/PINCodeMaster").Where(r => pins.Contains(Text(Field(r, "PINCode")))).Select(r => r.DeepClone()));
                    }
                case "masters/bulkbankdetail":
                    {
                        // The desktop picks the IFSC and MICR pair, or else the IFSC alone, from these rows
                        // and keeps their State and Country as codes: the names are given as the codes of
                        // the state and country masters.
                        var ifscs = new HashSet<string>(body.Children<JObject>().Select(p => Text(p["ifsc"])), StringComparer.OrdinalIgnoreCase);
                        lock (sync)
                        {
                            var banks = new JArray();
                            foreach (JObject bank in Rows("BankIFSC").Where(r => ifscs.Contains(Text(Field(r, "IFSC")))))
                            {
                                var row = (JObject)bank.DeepClone();
                                row["State"] = Code("Common/State", Field(row, "State"));
                                row["Country"] = Code("Common/Country", Field(row, "Country"));
                                banks.Add(row);
                            }
                            return banks;
                        }
                    }
                default:
                    {
                        var sections = new[]
                        {
                            new { List = "Clients", Route = "Masters/ClientMaster" },
                            new { List = "MFClients", Route = "Masters/MFDetail" },
                            new { List = "Addresses", Route = "Masters/Address" },
                            new { List = "Contacts", Route = "Masters/Contact" },
                            new { List = "ClientExchanges", Route = "Masters/Exchange" },
                            new { List = "ClientSegments", Route = "Masters/ClientSegment" },
                            new { List = "Banks", Route = "Masters/BankDetail" },
                            new { List = "Depositories", Route = "Masters/DPDetail" },
                            new { List = "officeDetails", Route = "Masters/ClientBackOffice" },
                        };
                        int count = 0;
                        foreach (var section in sections)
                            if (body[section.List] is JArray rows)
                                count += (int)Post(section.Route, rows, firm, null);
                        if (body["Nominees"] is JArray nominees)
                            foreach (JObject nominee in nominees.Children<JObject>())
                                count += (int)Post("Masters/NomineesDetail", nominee, firm, null);
                        return count;
                    }
            }
        }

        /// <summary>The Code of the master row whose Name (or Code) is the value; else the value.</summary>
        JToken Code(string table, JToken value)
        {
            JObject row = Rows(table).FirstOrDefault(r => Same(Field(r, "Name"), value) || Same(Field(r, "Code"), value));
            return row == null ? value : Field(row, "Code").DeepClone();
        }
    }
}
