using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using PdfSharp.Drawing;
using PdfSharp.Pdf.IO;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Security;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.Serialization.Json;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Serialization;

namespace Dravonix.Utility
{
    /// <summary>
    /// Include a lot off utilities for usual opreational regase
    /// </summary>
    public static class Util
    {
        /// <summary>
        /// One shared generator serves both OTPs and random strings through NextSecureInt.
        /// </summary>
        private static readonly RandomNumberGenerator random = RandomNumberGenerator.Create();
        private static readonly object syncLock = new object();
        static System.Globalization.CultureInfo hindi = new System.Globalization.CultureInfo("hi-IN");

        [DllImport("kernel32.dll", ExactSpelling = true, SetLastError = true)]
        static extern bool CheckRemoteDebuggerPresent(IntPtr hProcess, ref bool isDebuggerPresent);

        /// <summary>
        /// Converts a string to DateTime nullable.
        /// </summary>
        /// <param name="pDate"></param>
        /// <param name="pFormat"></param>
        /// <returns></returns>
        public static DateTime? StringToDate(string pDate, string pFormat)
        {
            // This never returns null. Input that does not match pFormat throws FormatException.
            return DateTime.ParseExact(pDate, pFormat, System.Globalization.CultureInfo.InvariantCulture);
        }
        /// <summary>
        /// Prevents from debug. All other debugger like windows dbg will kill pid
        /// </summary>
        public static void PreventFromDebug()
        {
            bool isDebuggerPresent = false;
            // Kill ends the process at once, and no finally blocks or shutdown handlers run.
            CheckRemoteDebuggerPresent(Process.GetCurrentProcess().Handle, ref isDebuggerPresent);
            if (isDebuggerPresent)
            {
                Logger.Log("External Debugger Faund.");
                Process.GetCurrentProcess().Kill();
            }
        }
        /// <summary>
        /// Converts a json string into object
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="json"></param>
        /// <returns></returns>
        public static T ConvertJSONToObject<T>(string json)
        {
            return JsonConvert.DeserializeObject<T>(json);
        }
        /// <summary>
        /// Converts a object into json
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static string ConvertObjectToJSON(this object obj)
        {
            return JsonConvert.SerializeObject(obj);
        }
        /// <summary>
        /// Converts Base64 string to JSON and to object
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="base64"></param>
        /// <returns></returns>
        public static T ConvertBase64ToJSONToObject<T>(string base64)
        {
            // Both Base64 helpers use ASCII, which turns every non-ASCII character into '?', so
            // only ASCII text survives the round trip.
            return JsonConvert.DeserializeObject<T>(Encoding.ASCII.GetString(Convert.FromBase64String(base64)));
        }
        /// <summary>
        /// Converts a object to json to base64
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static string ConvertObjectToJSONToBase64(object obj)
        {
            return Convert.ToBase64String(Encoding.ASCII.GetBytes(ConvertObjectToJSON(obj)));
        }
        /// <summary>
        /// Encrypts string into Base64 String
        /// </summary>
        /// <param name="plainText"></param>
        /// <returns></returns>
        public static string StringToBase64(string plainText)
        {
            if (IsNullOrEmpty(plainText))
                return string.Empty;

            // Null and empty input both give an empty string.
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(plainText));
        }
        /// <summary>
        /// Converts Json string to object
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="json"></param>
        /// <returns></returns>
        public static T ConvertJsonArrayStringToObject<T>(string json)
        {
            using (MemoryStream ms = new MemoryStream(Encoding.UTF8.GetBytes(json)))
            {
                // DataContractJsonSerializer honours DataContract and DataMember attributes, which
                // the Newtonsoft helpers above do not, so the same JSON may bind differently.
                DataContractJsonSerializer serializer = new DataContractJsonSerializer(typeof(T));
                T data = (T)serializer.ReadObject(ms);
                return data;
            }
        }

        /// <summary>
        /// Converts XML to Object
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="xml"></param>
        /// <returns></returns>
        public static T ConvertXMLToObject<T>(string xml)
        {
            // The root element must match T's XmlRoot or type name, or Deserialize throws
            // InvalidOperationException.
            XmlSerializer serializer = new XmlSerializer(typeof(T));
            StringReader rdr = new StringReader(xml);
            T data = (T)serializer.Deserialize(rdr);
            return data;
        }
        /// <summary>
        /// This is a custom UrlEncode 
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static string OrionUrlEncode(this string str)
        {
            if (string.IsNullOrEmpty(str))
                return string.Empty;

            //Work until we do not know binary formate
            byte[] bytes = Encoding.ASCII.GetBytes(str);
            StringBuilder builder = new StringBuilder();

            foreach (byte b in bytes)
            {
                // Every byte is escaped, letters included, so "Ab" becomes "%41%62".
                // Encoding.ASCII turns non-ASCII characters into '?', which becomes "%3F".
                builder.Append(string.Format("%{0:X2}", b));
            }
            return builder.ToString();
        }
        /// <summary>
        /// converts a list to databale
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="iList"></param>
        /// <returns></returns>
        public static DataTable ToDataTable<T>(this List<T> iList)
        {
            DataTable dataTable = new DataTable();
            PropertyDescriptorCollection propertyDescriptorCollection =
                TypeDescriptor.GetProperties(typeof(T));
            for (int i = 0; i < propertyDescriptorCollection.Count; i++)
            {
                PropertyDescriptor propertyDescriptor = propertyDescriptorCollection[i];
                Type type = propertyDescriptor.PropertyType;

                // Nullable<T> is unwrapped because DataColumn does not accept Nullable types and
                // throws NotSupportedException.
                if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(Nullable<>))
                    type = Nullable.GetUnderlyingType(type);


                dataTable.Columns.Add(propertyDescriptor.Name, type);
            }
            // One buffer is reused for all rows, because Rows.Add copies the values into the new
            // row. An empty list gives a table with columns but no rows.
            object[] values = new object[propertyDescriptorCollection.Count];
            foreach (T iListItem in iList)
            {
                for (int i = 0; i < values.Length; i++)
                {
                    values[i] = propertyDescriptorCollection[i].GetValue(iListItem);
                }
                dataTable.Rows.Add(values);
            }
            return dataTable;
        }
        /// <summary>
        /// converts a datatble to list
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="dt"></param>
        /// <returns></returns>
        public static List<T> ToListof<T>(this DataTable dt)
        {
            if (dt == null)
                return null;

            const BindingFlags flags = BindingFlags.Public | BindingFlags.Instance;

            var columnNames = dt.Columns.Cast<DataColumn>().Select(c => c.ColumnName.ToUpper()).ToList();
            var objectProperties = typeof(T).GetProperties(flags);

            return dt.AsEnumerable().Select(dataRow =>
            {
                var item = Activator.CreateInstance<T>();

                // Column matching ignores case here, and the DataRow name lookup also resolves
                // case-insensitively. DBNull cells are skipped, so those properties keep their
                // default value.
                foreach (var properties in objectProperties.Where(properties => columnNames.Contains(properties.Name.ToUpper()) && dataRow[properties.Name] != DBNull.Value))
                {
                    // Nullable targets receive the converted non-nullable value, which SetValue
                    // boxes into the Nullable. Convert throws FormatException or
                    // InvalidCastException on values it cannot convert. Types not listed are
                    // assigned raw and must already match the property type.
                    if (properties.PropertyType == typeof(Decimal) || properties.PropertyType == typeof(Decimal?))
                        properties.SetValue(item, Convert.ToDecimal(dataRow[properties.Name]));
                    else
                     if (properties.PropertyType == typeof(Int64) || properties.PropertyType == typeof(Int64?))
                        properties.SetValue(item, Convert.ToInt64(dataRow[properties.Name]));
                    else
                    if (properties.PropertyType == typeof(Int32) || properties.PropertyType == typeof(Int32?))
                        properties.SetValue(item, Convert.ToInt32(dataRow[properties.Name]));
                    else
                    if (properties.PropertyType == typeof(Int16) || properties.PropertyType == typeof(Int16?))
                        properties.SetValue(item, Convert.ToInt16(dataRow[properties.Name]));
                    else
                    if (properties.PropertyType == typeof(Double) || properties.PropertyType == typeof(Double?))
                        properties.SetValue(item, Convert.ToDouble(dataRow[properties.Name]));
                    else
                    if (properties.PropertyType == typeof(Single) || properties.PropertyType == typeof(Single?))
                        properties.SetValue(item, Convert.ToSingle(dataRow[properties.Name]));
                    else
                    if (properties.PropertyType == typeof(Boolean) || properties.PropertyType == typeof(Boolean?))
                        properties.SetValue(item, Convert.ToBoolean(dataRow[properties.Name]));
                    else
                    if (properties.PropertyType == typeof(DateTime) || properties.PropertyType == typeof(DateTime?))
                        properties.SetValue(item, Convert.ToDateTime(dataRow[properties.Name]));
                    else
                    if (properties.PropertyType == typeof(String))
                        properties.SetValue(item, Convert.ToString(dataRow[properties.Name]));
                    else
                        properties.SetValue(item, dataRow[properties.Name]);
                }
                return item;
            }).ToList();
        }

        /// <summary>
        /// Changes a datarow to object
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="dr"></param>
        /// <returns></returns>
        public static T ToObject<T>(this DataRow dr)
        {
            const BindingFlags flags = BindingFlags.Public | BindingFlags.Instance;
            var columnNames = dr.Table.Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToList();
            var objectProperties = typeof(T).GetProperties(flags);
            var item = Activator.CreateInstance<T>();

            // Unlike ToListof, names match case-sensitively and values are assigned without
            // conversion. The column's value must be assignable to the property type, or SetValue
            // throws ArgumentException.
            foreach (var properties in objectProperties.Where(properties => columnNames.Contains(properties.Name) && dr[properties.Name] != DBNull.Value))
            {
                properties.SetValue(item, dr[properties.Name], null);
            }
            return item;
        }

        /// <summary>
        /// Changes object to datarow
        /// </summary>
        /// <param name="dr"></param>
        /// <param name="obj"></param>
        public static void ToDataRow(ref DataRow dr, object obj)
        {
            var properties = obj.GetType().GetProperties();
            foreach (var column in properties)
            {
                var value = column.GetValue(obj);
                // Every public property needs a column of the same name, or the indexer throws
                // ArgumentException. Null values are stored as DBNull.
                dr[column.Name] = value == null ? DBNull.Value : value;
            }
        }
        /// <summary>
        /// Converts an anonymous type instance into a dictionary.
        /// </summary>
        /// <param name="source">The anonymous class instance to convert.</param>
        /// <returns></returns>
        public static IDictionary<string, object> ToDictionary(this object source)
        {
            return source.ToDictionary<object>();
        }

        /// <summary>
        /// Converts an anonymous type instance into a dictionary. Use it if the anonymous type contains elements of the same type.
        /// </summary>
        /// <typeparam name="T">The type of the elements of the anonymous type.</typeparam>
        /// <param name="source">The anonymous class instance to convert.</param>
        /// <returns>A dictionary of type {string,T}.</returns>
        public static IDictionary<string, T> ToDictionary<T>(this object source)
        {
            // A null source throws NullReferenceException through the helper below.
            if (source == null)
                ThrowExceptionWhenSourceArgumentIsNull();

            var dictionary = new Dictionary<string, T>();
            foreach (PropertyDescriptor property in TypeDescriptor.GetProperties(source))
            {
                var value = property.GetValue(source);
                // Values that are not of type T are skipped, and so are null values, because null
                // is never "is T". The untyped overload therefore keeps every non-null property.
                if (IsOfType<T>(value))
                    dictionary.Add(property.Name, (T)value);
            }
            return dictionary;
        }

        private static bool IsOfType<T>(object value)
        {
            return value is T;
        }

        private static void ThrowExceptionWhenSourceArgumentIsNull()
        {
            throw new NullReferenceException(
                "Unable to convert anonymous object to a dictionary. The source anonymous object is null.");
        }




        /// <summary>
        /// Convets DateTime to ISO STring
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public static string ToISODateString(this DateTime? dt)
        {
            // A null date formats as an empty string.
            return string.Format("{0:yyyy-MM-dd}", dt);
        }

        /// <summary>
        /// Converts object in to decimal nullable
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static decimal? ToNumber(this object obj)
        {
            decimal? newobj = null;
            decimal intVal = 0;
            if (obj == null)
                return newobj;

            if (obj == DBNull.Value)
                return newobj;

            // Null and DBNull give null, but text that does not parse gives 0, because TryParse
            // leaves its out value at 0. Parsing uses the current culture.
            if (!decimal.TryParse(obj.ToString(), out intVal))
                return intVal;
            newobj = intVal;
            return newobj;
        }

        /// <summary>
        /// Converts object to nullable double
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static double? ToNumberDouble(this object obj)
        {
            double? newobj = null;
            double dblVal = 0.00;
            if (obj == null)
                return newobj;

            if (obj == DBNull.Value)
                return newobj;

            // As in ToNumber: null and DBNull give null, and unparsable text gives 0.
            if (!double.TryParse(obj.ToString(), out dblVal))
                return dblVal;
            newobj = dblVal;
            return newobj;
        }
        /// <summary>
        /// Converts object to nullable decimal
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static decimal? ToNumberDecimal(object obj)
        {
            decimal? newobj = null;
            decimal intVal = 0;
            if (obj == null)
                return newobj;

            if (obj == DBNull.Value)
                return newobj;

            // As in ToNumber: null and DBNull give null, and unparsable text gives 0.
            if (!decimal.TryParse(obj.ToString(), out intVal))
                return intVal;
            newobj = intVal;
            return newobj;
        }

        /// <summary>
        /// Converts Object to trimmed string
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static string ToOrionString(this object obj)
        {
            if (obj == null)
                return null;

            if (obj == DBNull.Value)
                return null;

            // Null and DBNull give null; every other value is trimmed.
            return obj.ToString().Trim();
        }

        /// <summary>
        /// Converts commen closed string to string oject
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static string ToCommaenClosedString(string obj)
        {
            string newString = string.Empty;
            if (obj == null)
                return null;
            newString = obj.Trim();
            // The comma is looked for in the untrimmed input: "a,b" becomes "\"a,b\"".
            if (obj.IndexOf(",") > 0)
                newString = "\"" + newString + "\"";
            return newString;
        }

        /// <summary>
        /// Converts Object to BOOLEAN
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static bool ToOrionBoolean(object obj)
        {
            if (obj == null)
                return false;

            if (obj == DBNull.Value)
                return false;

            // Numbers give true when non-zero. Strings must read "True" or "False", otherwise
            // FormatException is thrown. Objects that are not IConvertible give false.
            return obj is IConvertible && (obj as IConvertible).ToBoolean(null);
        }

        /// <summary>
        /// Converts Object to DateTime
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static DateTime? ToOrionDate(this object obj)
        {
            if (obj == null)
                return null;

            if (obj == DBNull.Value)
                return null;

            // Only a boxed DateTime converts; date strings give null and are not parsed.
            return (obj as DateTime?);
        }

        public static int ToInt32(object obj, int defaultValue=0)
        {
            int intValue = 0;
            if (obj == null)
                return defaultValue;

            if (obj == DBNull.Value)
                return defaultValue;

            // Text with a decimal part, such as "12.5", fails int parsing and returns
            // defaultValue.
            if (!int.TryParse(obj.ToString(), out intValue))
                return defaultValue;
            return intValue; 
        }

        public static byte[] ToByte(object obj)
        {
            if (obj == null)
                return null;
            if (obj == DBNull.Value)
                return null;
            // Anything that is not a byte[] gives null.
            return obj as byte[];
        }

        /// <summary>
        /// Copies the rows of a table that are in the given state into a new table
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="stage"></param>
        /// <returns></returns>
        public static DataTable GetTableChanges(this DataTable dt, DataRowState stage)
        {
            // Clone copies only the schema. A null source gives an empty table with no columns.
            DataTable changes = dt == null ? new DataTable() : dt.Clone();
            if (dt == null)
                return changes;

            foreach (DataRow row in dt.Rows)
            {
                if (row.RowState == stage)
                {
                    // A deleted row's current values cannot be read (ItemArray throws
                    // DeletedRowInaccessibleException), so the deletion is rejected first. This
                    // puts the row back to Unchanged in the source table, so the caller's table no
                    // longer holds that deletion afterwards.
                    if (stage == DataRowState.Deleted)
                        row.RejectChanges();

                    DataRow newRow = changes.NewRow();
                    newRow.ItemArray = row.ItemArray;
                    changes.Rows.Add(newRow);
                }
            }
            return changes;
        }

        /// <summary>
        /// Compresses a file
        /// </summary>
        /// <param name="FileName"></param>
        /// <returns></returns>
        public static string CompressFile(string FileName)
        {
            string fn = string.Empty;
            if (!File.Exists(FileName))
                throw new FileNotFoundException(FileName);

            // GetTempFileName creates an empty .tmp file. The output is a separate file named by
            // adding ".gz", and CreateNew throws IOException if that name already exists.
            fn = Path.GetTempFileName() + ".gz";

            // The read buffer is 8192 * 512 = 4,194,304 bytes.
            byte[] b = new byte[8192 * 512];
            int rb = 0;
            // The usings dispose in reverse order: the source closes first, then gz flushes its
            // footer into fs while fs is still open.
            using (FileStream fs=new FileStream(fn,FileMode.CreateNew))
            using (GZipStream gz=new GZipStream(fs,CompressionMode.Compress))
            using (FileStream fs1=new FileStream(FileName,FileMode.Open))
            {
                while ((rb = fs1.Read(b, 0, b.Length)) != 0)
                {
                    gz.Write(b, 0, rb);
                }
            }
            return fn;
        }

        /// <summary>
        /// Uncompress a file
        /// </summary>
        /// <param name="FileName"></param>
        /// <returns></returns>
        public static string UnCompressFile(string FileName)
        {
            string out_file = string.Empty;
            if (!File.Exists(FileName))
                throw new FileNotFoundException(FileName);

            // The output goes to a new name made of the temp file name plus ".out". File.Create
            // overwrites that file if it exists.
            out_file = Path.GetTempFileName() + ".out";
            using (FileStream fs1 = new FileStream(FileName, FileMode.Open))
            using (FileStream fs2 = System.IO.File.Create(out_file))
            using (GZipStream gz=new GZipStream(fs1,CompressionMode.Decompress))
            {
                gz.CopyTo(fs2);
            }
            return out_file;
        }


        /// <summary>
        /// Returns true if object o is null or empty string.
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static bool IsNullOrEmpty(this object obj)
        {
            if (obj == null)
                return true;
            // DBNull.Value and any object whose ToString is empty also count as empty.
            return string.IsNullOrEmpty(obj.ToString());
        }

        /// <summary>
        /// Gets Epoch for todday
        /// </summary>
        /// <returns></returns>
        public static string GetEpoch()
        {
            DateTime Jan1st1970 = new DateTime(1970, 1, 1);

            TimeSpan duration = DateTime.UtcNow.Subtract(Jan1st1970);

            // "{0:0}" rounds to the nearest second, so 1.6 seconds gives "2". The OrionEPOCH
            // methods truncate instead.
            return string.Format("{0:0}",duration.TotalSeconds);
        }

        /// <summary>
        /// Generates a formatated Voucher Number Generally used in nimble finnacial reporsing Software
        /// </summary>
        /// <param name="VoucherType">J or C or P or H like this</param>
        /// <param name="Prefix">
        /// Will be referenced as nimble Prefix. 
        /// This prefix is reset every year hence year related code like 18-19 cab be used
        /// </param>
        /// <param name="VoucherNo"></param>
        /// <returns>
        /// Return a 15 digit fixed lenght code.
        /// </returns>
        public static string GetVoucherFormated(string VoucherType, string Prefix, double VoucherNo)
        {
            // Type, then Prefix left-aligned and padded to 5, then the number zero-padded to 8.
            // For example "J", "18-19", 42 gives "J18-1900000042", 14 characters. A prefix longer
            // than 5 is not cut.
            return string.Format("{0}{1,-5}{2:00000000}", VoucherType, Prefix, VoucherNo);
        }

        /// <summary>
        /// Gets a temp File No from you'r temp folder. 
        /// </summary>
        /// <returns></returns>
        public static string GetTempFile()
        {
            string FileName = string.Empty;
            FileName = Path.GetTempFileName();
            // Only the unique name is wanted, so the empty file that GetTempFileName created is
            // removed. The caller then creates it in whatever mode it needs.
            File.Delete(FileName);

            return FileName;
        }

        /// <summary>
        /// For CAMS Auto Dedup to split name into 3 array 
        /// </summary>
        /// <param name="Name"></param>
        /// <param name="FirstNamelenght">Length of First Name String</param>
        /// <param name="MidNamelenght">Length of Middle Name String</param>
        /// <param name="LastNamelenght">Length of last Name String</param>
        /// <param name="Exchange"></param>
        /// <returns></returns>
        public static string[] GetSplitName(string Name, int FirstNamelenght = 0, int MidNamelenght = 0, int LastNamelenght = 0, string Exchange = "NCDEX")
        {
            if (string.IsNullOrEmpty(Name))
                return null;

            // Split() with no arguments splits on any whitespace and keeps empty entries, so two
            // spaces in a row yield an empty part.
            string[] ArrFoo = Name.Split();
            string[] arrNew = new string[3];
            string LastName = string.Empty;
            // The comparison is exact and case-sensitive. For "NCDEX" the raw split is returned
            // and may hold any number of parts.
            if (Exchange.Equals("NCDEX"))
                arrNew = ArrFoo;
            else
            {
                if (ArrFoo.Length.Equals(1))
                {
                    arrNew[0] = ArrFoo[0];
                    arrNew[1] = string.Empty;
                    arrNew[2] = string.Empty;
                    return arrNew;
                }
                else if (ArrFoo.Length.Equals(2))
                {
                    arrNew[0] = ArrFoo[0];
                    arrNew[1] = string.Empty;
                    arrNew[2] = ArrFoo[1];
                    return arrNew;
                }
                else if (ArrFoo.Length.Equals(3))
                {
                    arrNew[0] = ArrFoo[0];
                    arrNew[1] = ArrFoo[1];
                    arrNew[2] = ArrFoo[2];
                    return arrNew;
                }
                else if (ArrFoo.Length > 3)
                {
                    // Everything after the second part becomes the last name: "A B C D" gives "A",
                    // "B", "C D".
                    for (int i = 2; i <= ArrFoo.Length - 1; i++)
                    {
                        LastName = LastName + ArrFoo[i] + " ";
                    }
                    LastName = LastName.Trim();
                    arrNew[0] = ArrFoo[0];
                    arrNew[1] = ArrFoo[1];
                    arrNew[2] = LastName;
                }
            }
            return arrNew;
        }

        /// <summary>
        /// Inserts a empty string or empty array at given array index
        /// </summary>
        /// <param name="array"></param>
        /// <param name="index"></param>
        /// <param name="newArrayCapacity"></param>
        /// <returns></returns>
        public static string[] InsertToArray(string[] array,int index, int newArrayCapacity) 
        {
            // Inserts newArrayCapacity - array.Length empty strings after position index. For
            // example ["a","b","c"], index 0, capacity 5 gives ["a","","","b","c"]. A capacity
            // below the current length makes Repeat throw ArgumentOutOfRangeException.
            IEnumerable<string> arrayModified =
            array.Take(index + 1).Concat(
                Enumerable.Repeat(string.Empty, newArrayCapacity - array.Length)).
                Concat(array.Skip(index + 1));

            return arrayModified.ToArray();
        }


        /// <summary>
        /// Decompresses the data.
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public static byte[] Decompress(byte[] data)
        {
            using (GZipStream stream = new GZipStream(new MemoryStream(data), CompressionMode.Decompress))
            {
                const int size = 4096;
                byte[] buffer = new byte[size];
                using (MemoryStream memory = new MemoryStream())
                {
                    int count = 0;

                    do
                    {
                        // Reads until the stream returns 0. A null data array makes the
                        // MemoryStream constructor throw ArgumentNullException.
                        count = stream.Read(buffer, 0, size);
                        if (count > 0)

                            memory.Write(buffer, 0, count);
                    }
                    while (count > 0);

                    return memory.ToArray();
                }
            }
        }

        /// <summary>
        /// Compresses the string.
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public static byte[] Compress(byte[] data)
        {
            using (MemoryStream mem = new MemoryStream())
            {
                using (GZipStream compress = new GZipStream(mem, CompressionMode.Compress))
                {
                    compress.Write(data, 0, data.Length);
                }

                // This is read only after the GZipStream is disposed, because disposing writes the
                // final block and the gzip footer. Reading inside the inner using would give
                // truncated data.
                return mem.ToArray();
            }
        }

        /// <summary>
        /// Converts a camel case string to camal case with space string
        /// </summary>
        /// <param name="data">Output-> Here is  Sample UI String</param>
        /// <returns></returns>
        public static string FormatCaption(string data)
        {
            if (string.IsNullOrEmpty(data))
                return data;

            // An uppercase letter followed by a lowercase letter or digit starts a new word.
            // "HereIsSampleUIString" gives "Here Is Sample UI String", keeping runs of capitals
            // together; Trim drops the leading space.
            return Regex.Replace(data, "([A-Z][a-z|0-9])", @" $1", RegexOptions.Compiled).Trim();
        }

        /// <summary>
        /// Masks a string with X eg PAN Card Numberc 
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public static string MaskString(this string data)
        {
            string Reponce = string.Empty;
            if (string.IsNullOrEmpty(data))
                return data;

            // Integer halving masks the shorter half. "ABCDEFGHIJ" gives "XXXXXFGHIJ", a
            // 9-character string keeps its last 5, and a single character is left unmasked.
            var mid = data.Length / 2; 

            for (int i = 0; i < data.Length; i++)
            {
                if (i < mid)
                {
                    Reponce += "X";
                }
                else
                    Reponce += data.Substring(i, 1);
            }
            return Reponce;
        }

        /// <summary>
        /// Masks a string with x and returns last upto lenght passed. Rest will be X
        /// </summary>
        /// <param name="data"></param>
        /// <param name="Length"></param>
        /// <returns></returns>
        public static string MaskString(string data, int Length)
        {
            if (string.IsNullOrEmpty(data))
                return data;
            if (Length < 0)
                return data;
            if (data.Length <= Length)
                return data;
            // Keeps the last Length characters and pads the rest with X: "ABCDEFGHIJ", 4 gives
            // "XXXXXXGHIJ". Length 0 masks everything.
            return data.Substring(data.Length - Length, Length).PadLeft(data.Length, 'X');
        }

        /// <summary>
        /// Gets a Guid
        /// </summary>
        /// <returns></returns>
        public static string GetUniqueID()
        {
            // 32 uppercase hex characters with no dashes.
            return Guid.NewGuid().ToString().ToUpper().Replace("-", "");
        }
        /// <summary>
        /// Gats the age of a person
        /// </summary>
        /// <param name="dateOfBirth"></param>
        /// <returns></returns>
        public static int CalculateAge(DateTime? dateOfBirth)
        {
            // A null dateOfBirth throws InvalidOperationException through .Value.
            int age = DateTime.Now.Year - dateOfBirth.Value.Year;
            if (DateTime.Now.DayOfYear < dateOfBirth.Value.DayOfYear)
                age = age - 1;

            return age;
        }

        /// <summary>
        /// Gets OTP to send in SMS or Email
        /// </summary>
        /// <param name="Digit"></param>
        /// <returns></returns>
        public static string GetOTP(int Digit = 4)
        {
            // The lock makes GetOTP callers take turns on the shared generator.
            lock (syncLock)
            {  // synchronize
                // Digit 4 gives min 1111 and max 9999, and the upper bound is exclusive, so codes
                // run 1111..9998 and always have exactly Digit digits. Digit 0 or 1 leaves "1" and
                // "9" unpadded, giving 1..8. Digit 10 or more fails here, because 9999999999 does
                // not fit an int and Convert.ToInt32 throws OverflowException.
                int min = Convert.ToInt32("1".PadLeft(Digit, '1'));
                int max = Convert.ToInt32("9".PadLeft(Digit, '9'));
                int random_number = NextSecureInt(min, max);
                return random_number.ToString();
            }
        }

        /// <summary>
        /// Gets a uniformly distributed random number from minValue (inclusive) to maxValue (exclusive)
        /// </summary>
        /// <param name="minValue"></param>
        /// <param name="maxValue"></param>
        /// <returns></returns>
        private static int NextSecureInt(int minValue, int maxValue)
        {
            // Rejection sampling keeps the result uniform. With range 10, uint.MaxValue % 10 is 5,
            // so limit is 4294967290 and the six highest values are redrawn; each residue 0..9
            // then occurs exactly 429496729 times. The result lies in [minValue, maxValue), and an
            // empty or inverted range returns minValue without drawing.
            if (maxValue <= minValue)
                return minValue;

            uint range = (uint)(maxValue - minValue);
            uint limit = uint.MaxValue - (uint.MaxValue % range);
            byte[] buffer = new byte[4];
            uint value;
            do
            {
                random.GetBytes(buffer);
                value = BitConverter.ToUInt32(buffer, 0);
            }
            while (value >= limit);

            return (int)(minValue + (value % range));
        }
        

        /// <summary>
        /// Convert to NSE UTC Fomate
        /// </summary>
        /// <param name="Seconds"></param>
        /// <returns></returns>
        public static DateTime ToNSEDateTime(double Seconds)
        {

            // The result has DateTimeKind Unspecified and no time zone conversion is applied.
            DateTime date1 = new DateTime(1980, 01, 01);
            date1 = date1.AddSeconds(Seconds);

            return date1;
        }

        /// <summary>
        /// Converts to NSE UTC Formate from JIFF
        /// </summary>
        /// <param name="Seconds"></param>
        /// <returns></returns>
        public static DateTime ToNSEDateTimeJiff(double Seconds)
        {

            DateTime date1 = new DateTime(1980, 01, 01);            
            // The input counts units of 1/65536 of a second. For example 3932160 (65536 * 60) adds
            // 60 seconds to the 1980 base.
            date1 = date1.AddSeconds((Seconds/ Math.Pow(2,16))) ;
            return date1;
        }

        /// <summary>
        /// Gets a sub string as specified
        /// </summary>
        /// <param name="str"></param>
        /// <param name="FromIndex"></param>
        /// <param name="Length"></param>
        /// <returns></returns>
        public static string OrionSubStr(string str, int FromIndex, int Length)
        {
            if (string.IsNullOrEmpty(str))
                return str;
            if (FromIndex < 0 || Length < 0)
                return string.Empty;
            // A string no longer than Length is returned whole and FromIndex is ignored: "ABC", 1,
            // 5 gives "ABC". Otherwise "ABCDEF", 2, 3 gives "CDE", and FromIndex + Length past the
            // end throws.
            if (str.Length > Length)
                return str.Substring(FromIndex, Length);
            return str;

        }

        /// <summary>
        /// Generates a Random String
        /// </summary>
        /// <returns></returns>
        public static string GetRendomString(int Length=6)
        {
            const string chars = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz";
            var builder = new StringBuilder();
            for (int i = 0; i < Length; i++)
            {
                // Each character is drawn uniformly from the 62-character alphabet. A Length of 0
                // or less gives an empty string.
                builder.Append(chars[NextSecureInt(0, chars.Length)]);
            }
            return builder.ToString();
        }
       
        /// <summary>
        /// Generates Byte[] object for image with text
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        public static byte[] GetCaptcha(string text)
        {
            RandomImage ci = new RandomImage(text, 300, 150);

            MemoryStream png = new MemoryStream();
            // The image is encoded as JPEG.
            ci.Image.Save(png, System.Drawing.Imaging.ImageFormat.Jpeg);                
            return png.ToArray();
        }

        /// <summary>
        /// Custom format check
        /// </summary>
        /// <param name="format"></param>
        /// <param name="args"></param>
        /// <returns></returns>
        public static string OrionFormate(string format, params object[] args)
        {
            CustomStringFormat formatter = new CustomStringFormat();
            // Passing the formatter as the IFormatProvider makes string.Format ask it for an
            // ICustomFormatter for every format item.
            return string.Format(formatter, format, args);
        }

        /// <summary>
        /// Splits Address List for MF and LA
        /// </summary>
        /// <param name="Name"></param>
        /// <returns></returns>
        public static string[] SplitAddress(string Name)
        {
            string[] Reponce = new string[3];
            try
            {
                string str = null;


                string[] str1 = new string[3];
                int[] ik = new int[3];


                //To remove spaces
                string[] Foo = Name.Trim().Split(' ');
                // Words are joined with commas so the chunks below can break at a word boundary.
                // "S" and "O" tokens are appended directly to what precedes them, with no comma.
                for (int j = 0; j < Foo.Length; j++)
                {
                    if (Foo[j].Equals("S") || Foo[j].Equals("O"))
                        str += Foo[j];
                    else
                    {
                        if (IsNullOrEmpty(str))
                            str += Foo[j];
                        else
                            str = str + "," + Foo[j];
                    }
                }

                // Up to 39 characters fit on the first line whole; 40 or more take the split path.
                if (str.Length < 40 && str.Length > 0)
                {
                    Reponce[0] = str.Trim();
                }
                else
                {
                    if (str.Length >= 40)
                    {
                        // The first line is the first 40 characters cut back to the last comma.
                        // With no comma in that span, LastIndexOf returns -1 and Substring throws,
                        // which the catch below absorbs.
                        str1[0] = str.Substring(0, 40);
                        ik[0] = str1[0].LastIndexOf(',');
                        Reponce[0] = str1[0].Substring(0, ik[0]);
                    }
                    if (str.Length >= 80)
                    {
                        str1[1] = str.Substring(0, 80);
                        str1[1] = str1[1].Substring(ik[0] + 1, 40);
                        ik[1] = str1[1].LastIndexOf(',');
                        Reponce[1] = str1[1].Substring(0, ik[1]);
                    }
                    else
                    {
                        if (str.Length - ik[0] - 1 < 80 && str.Length - ik[0] - 1 > 40)
                        {
                            int i = 0;
                            int j = 0;
                            int k = 0;
                            // j ends as the smaller of 40 and str.Length, so this takes a chunk of
                            // at most 40 characters.
                            while (i < 40)
                            {
                                if (k < str.Length)
                                    j++;
                                i++;
                                k++;
                            }
                            str1[1] = str.Substring(ik[0] + 1, j);
                            int lastcomma = str1[1].LastIndexOf(',');
                            Reponce[1] = str1[1].Substring(0, lastcomma);

                            if (str.Length - ik[0] - 1 > 40)
                            {
                                str1[1] = str.Substring(ik[0] + 1, str.Length - Reponce[0].Length - 1);
                                Reponce[2] = str1[1].Substring(lastcomma + 1, str.Length - ik[0] - 40);
                            }
                        }
                        else
                        {
                            Reponce[1] = str.Substring(ik[0] + 1, str.Length - ik[0] - 1);
                        }
                    }
                    if (str.Length >= 120)
                    {
                        str1[2] = str.Substring(0, 120);
                        ik[2] = str1[2].LastIndexOf(',');
                        Reponce[2] = str1[2].Substring(ik[0] + ik[1] + 1, ik[2] - ik[1] - 1);
                    }
                    else if (str.Length < 120 && str.Length > 80)
                    {
                        Reponce[2] = str.Substring(ik[0] + ik[1] + 1, str.Length - (ik[0] + ik[1]) - 1);
                    }

                }
            }
            catch (Exception ex)
            {
                // Any exception is logged and the array is returned as filled so far. Null entries
                // stand for lines that were not reached.
                Logger.Log(ex.Message);
            }

            // The commas added as word separators become spaces again. This cleanup also runs
            // after an exception.
            if (!IsNullOrEmpty(Reponce[0]))
            {
                Reponce[0] = Reponce[0].Replace(',', ' ');
                Reponce[0] = Reponce[0].Trim();
            }

            if (!IsNullOrEmpty(Reponce[1]))
            {
                Reponce[1] = Reponce[1].Replace(',', ' ');
                Reponce[1] = Reponce[1].Trim();
            }

            if (!IsNullOrEmpty(Reponce[2]))
            {
                Reponce[2] = Reponce[2].Replace(',', ' ');
                Reponce[2] = Reponce[2].Trim();
            }
            return Reponce;
        }

        /// <summary>
        /// Gets the MAC address of the user last connected mac address
        /// </summary>
        /// <returns></returns>
        public static string GetMACAddress()
        {
            string Reponce = string.Empty;
            try
            {
                NetworkInterface[] nics = NetworkInterface.GetAllNetworkInterfaces();
                foreach (NetworkInterface adapter in nics)
                {
                    // Returns all adapters that are up, joined by commas. The result is an empty
                    // string when there are none or when listing fails.
                    if ((adapter.OperationalStatus == OperationalStatus.Up) && (!string.IsNullOrEmpty(adapter.GetPhysicalAddress().ToString())))
                    {
                        if (string.IsNullOrEmpty(Reponce))
                            Reponce = adapter.GetPhysicalAddress().ToString();
                        else
                            Reponce = Reponce + "," + adapter.GetPhysicalAddress().ToString();
                    }

                }
            }
            catch (Exception ex)
            {
                Logger.Log(ex);
            }
            return Reponce;
        }

        /// <summary>
        /// Gets a hash for password.
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static string GetHash(string input)
        {
            //Refer this https://docs.microsoft.com/en-us/aspnet/core/security/data-protection/consumer-apis/password-hashing?view=aspnetcore-2.2
            using (SHA256 shaM = SHA256.Create())
            {
                byte[] data = shaM.ComputeHash(Encoding.UTF8.GetBytes(input));
                var sBuilder = new StringBuilder();
                int lenght = data.Length;

                for (int i = 0; i < lenght; i++)
                {
                    // The result is 64 lowercase hex characters.
                    sBuilder.Append(data[i].ToString("x2"));
                }

                return sBuilder.ToString();

            }
        }

        /// <summary>
        /// Verifies hash string for password
        /// </summary>
        /// <param name="input"></param>
        /// <param name="hash"></param>
        /// <returns></returns>
        public static bool VerifyHash(string input, string hash)
        {
            using (SHA256 shaHash = SHA256.Create())
            {
                string plainTextHash = GetHash(input);
                // Case is ignored, so an uppercase stored hash still matches.
                return StringComparer.OrdinalIgnoreCase.Compare(plainTextHash, hash) == 0;
            }
        }

        /// <summary>
        /// Resize a image in to defined percentage
        /// </summary>
        /// <param name="imgToResize"></param>
        /// <param name="Percent"></param>
        /// <returns></returns>
        public static Image ResizeImage(Image imgToResize, int Percent)
        {
            int sourceWidth = imgToResize.Width;
            int sourceHeight = imgToResize.Height;

            //Calulate  width with new desired size
            int destWidth = (sourceWidth - ((sourceWidth * Percent) / 100));
            int destHeight = (sourceHeight - ((sourceHeight * Percent) / 100));

            Bitmap b = new Bitmap(destWidth, destHeight);
            Graphics g =

            Graphics.FromImage(b);
            g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            g.DrawImage(imgToResize, 0, 0, destWidth, destHeight);
            g.Dispose();

            return b;
        }

        /// <summary>
        /// Decrypts password protected pdf to gat raw pdf bytes.
        /// </summary>
        /// <param name="FileName"></param>
        /// <param name="PassWord"></param>
        /// <returns></returns>
        public static byte[] DecryptPDF(byte[] FileName, string PassWord)
        {
            byte[] FinalResponce = null;
            try
            {
                FinalResponce =PDFUtility.RemovePasswordProtection(FileName,PassWord);                
            }
            catch (Exception ex)
            {
                // Only an exception message equal to "Bad user password" (ignoring case) is
                // reported as a wrong password. Every other failure becomes a generic error, and
                // the inner exception is only logged, not attached.
                if (ex.Message.Equals("Bad user password", StringComparison.CurrentCultureIgnoreCase))
                {
                    Logger.Log("Income Proof, Wrong Password");
                    Logger.Log(ex);
                    throw new Exception("Income Proof, Wrong Password");
                }
                else
                {
                    Logger.Log("Error While Decrypting File");
                    Logger.Log(ex);
                    throw new Exception("Error While Decrypting File");
                }
            }

            return FinalResponce;
        }

        /// <summary>
        /// Formats a value as an Indian number string
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static string ConvertToINR(object obj)
        {
            // The hi-IN culture groups digits in lakhs and crores with two decimals: 1234567.5
            // gives "12,34,567.50".
            return string.Format(hindi, "{0:n}",obj);
        }

        /// <summary>
        /// Encrypts string to DEC Encryption
        /// </summary>
        /// <param name="PlainText"></param>
        /// <param name="PublicKey"></param>
        /// <param name="PrivateKey"></param>
        /// <returns></returns>
        public static string EncryptString(string PlainText, string PublicKey = "PUBKEY01", string PrivateKey = "PRVKEY01")
        {
            string cipherText = string.Empty;

            //Hoping that us will have a strong password key
            //Nootice that we may have bisiness case problem in initlization and iv;
            byte[] key = new byte[0];
            key = Encoding.UTF8.GetBytes(PrivateKey);
            byte[] iv = new byte[0];
            iv = Encoding.UTF8.GetBytes(PublicKey);

            byte[] input = Encoding.UTF8.GetBytes(PlainText);

            using (DESCryptoServiceProvider des = new DESCryptoServiceProvider())
            {
                MemoryStream ms = new MemoryStream();

                // CreateEncryptor takes the key first and the IV second, so the PublicKey bytes
                // act as the DES key and the PrivateKey bytes as the IV. DecryptString passes them
                // in the same order, and both methods must keep that order to round-trip. Each
                // must be exactly 8 bytes after UTF-8 encoding, or the call throws.
                CryptoStream encStream = new CryptoStream(ms, des.CreateEncryptor(iv, key), CryptoStreamMode.Write);
                encStream.Write(input, 0, input.Length);
                encStream.FlushFinalBlock();

                cipherText = Convert.ToBase64String(ms.ToArray());
            }
            return cipherText;
        }

        /// <summary>
        /// Decrypts string from DEC Encryption
        /// </summary>
        /// <param name="cipherText"></param>
        /// <param name="PublicKey"></param>
        /// <param name="PrivateKey"></param>
        /// <returns></returns>
        public static string DecryptString(string cipherText, string PublicKey = "PUBKEY01", string PrivateKey = "PRVKEY01")
        {
            string PlainText = string.Empty;

            //Hoping that us will have a strong password key
            //Nootice that we may have bisiness case problem in initlization and iv;
            byte[] key = new byte[0];
            key = Encoding.UTF8.GetBytes(PrivateKey);
            byte[] iv = new byte[0];
            iv = Encoding.UTF8.GetBytes(PublicKey);

            // Spaces are turned back into '+' because a '+' in Base64 text becomes a space when it
            // passes through URL or form decoding.
            byte[] input = new byte[cipherText.Replace(" ", "+").Length];
            input = Convert.FromBase64String(cipherText.Replace(" ", "+"));

            using (DESCryptoServiceProvider des = new DESCryptoServiceProvider())
            {
                MemoryStream ms = new MemoryStream();

                CryptoStream decStream = new CryptoStream(ms, des.CreateDecryptor(iv, key), CryptoStreamMode.Write);
                decStream.Write(input, 0, input.Length);
                decStream.FlushFinalBlock();

                PlainText = Encoding.UTF8.GetString(ms.ToArray());
            }

            return PlainText;
        }

        /// <summary>
        /// Reads key from app settings
        /// </summary>
        /// <param name="key"></param>
        /// <param name="IsEncrypted"></param>
        /// <returns></returns>
        public static object ReadAppSettingKey(string key,bool IsEncrypted =false)
        {
            string a = System.Configuration.ConfigurationManager.AppSettings[key] ?? string.Empty;
            if (!string.IsNullOrEmpty(a))
            {
                if (IsEncrypted)
                {
                    //Nothing made from encryption, it will hide some of perameter from stupid iis adminstraters hopefully
                    JObject result = (JObject)JsonConvert.DeserializeObject(Encoding.ASCII.GetString(Convert.FromBase64String(a)));
                    return result;
                }
                else
                    return a;
                
            }
            else
                return a;
        }


        public static string ReadAppSettingParameter(string key, string ParameterName)
        {
            string a = System.Configuration.ConfigurationManager.AppSettings[key] ?? string.Empty;
            string result = null;
            if (!string.IsNullOrEmpty(a))
            {
                // Returns null when the setting or the parameter is absent. Non-string tokens are
                // converted to their string form.
                JObject obj= (JObject)JsonConvert.DeserializeObject(Encoding.ASCII.GetString(Convert.FromBase64String(a)));
                if (obj != null)
                {
                    if (obj[ParameterName] != null)
                        result = obj[ParameterName].Value<string>();
                }
            }
            return result;
        }

        /// <summary>
        /// Addtext to passed pdfs
        /// </summary>
        /// <param name="pdfBytes"></param>
        /// <param name="text"></param>
        /// <param name="rect"></param>
        /// <param name="textSize"></param>
        /// <returns></returns>
        public static byte[] AddTextToPdf(byte[] pdfBytes, string text, Rectangle rect, float textSize)
        {
            return PDFCore.PDFTextAdder.AddTextToPDF(pdfBytes, text, 0, 0, 200, 50, 12, "Arial", "#000000", "transparent", "transparent", 0);
        }

        /// <summary>
        /// creaet hash string from password needs to be given
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static string ComputeHash(string input)
        {

            using (var sha = SHA1.Create())
            {
                byte[] result = sha.ComputeHash(Encoding.UTF8.GetBytes(input));

                var builder = new StringBuilder();
                foreach (byte item in result)
                {
                    // The result is 40 uppercase hex characters of SHA-1, so it does not compare
                    // equal to GetHash output.
                    builder.Append(item.ToString("X2"));
                }
                return builder.ToString();
            }
        }

        /// <summary>
        /// This method is ust for verify digital signature of the library. 
        /// Written so somebody can also debug but not alter our library
        /// </summary>
        /// <param name="LibName"></param>
        public static void VerifyLibrary(string LibName)
        {
            try
            {
                //Verification of Sign Certificate. This ensure nobody else to change my bits
                X509Certificate Cert = X509Certificate.CreateFromSignedFile(LibName);
                X509Certificate2 Name = new X509Certificate2(Cert);
                // A serial mismatch is only logged and the method returns normally. Only a failure
                // to read a signature at all, such as an unsigned file, reaches the catch and
                // propagates.
                if (!Cert.GetSerialNumberString().Equals("1610d26978816495481a0f764d6b4313", StringComparison.CurrentCultureIgnoreCase))
                    Logger.Log("Digital Signature(" + Cert.GetSerialNumberString() + ") Validation Failed File Name = " + LibName);
            }
            catch (Exception ex)
            {
                Logger.Log("Digital Signature Validation Failed File Name = " + LibName);
                throw ex;
            }

        }

        /// <summary>
        /// For Orion Encryption decription
        /// </summary>
        /// <param name="encryptedValue"></param>
        /// <param name="Key"></param>
        /// <param name="IV"></param>
        /// <returns></returns>
        public static string DecryptStringAESForLogin(string encryptedValue, string Key, string IV)
        {


            // The UTF-8 key must come to 16, 24 or 32 bytes and the IV to 16 bytes, or assigning
            // them throws CryptographicException.
            byte[] keybyte = Encoding.UTF8.GetBytes(Key);
            byte[] ivbyte = Encoding.UTF8.GetBytes(IV);

            //Convert base 64 string to bytes
            return DecryptStringFromBytes(Convert.FromBase64String(encryptedValue), keybyte, ivbyte);
        }

        public static string EncryptStringAESForLogin(string OrginalValue, string Key, string IV)
        {
            byte[] keybyte = Encoding.UTF8.GetBytes(Key);
            byte[] ivbyte = Encoding.UTF8.GetBytes(IV);

            return Convert.ToBase64String(EncryptStringToBytes(OrginalValue, keybyte, ivbyte));
        }

        private static string DecryptStringFromBytes(byte[] cipherText, byte[] key, byte[] iv)
        {
            // Check arguments.
            if (cipherText == null || cipherText.Length == 0)
                throw new ArgumentNullException("cipherText");
            if (key == null || key.Length == 0)
                throw new ArgumentNullException("key");
            if (iv == null || iv.Length == 0)
                throw new ArgumentNullException("key");

            // Declare the string used to hold
            // the decrypted text.
            string plaintext = null;

            // Create an RijndaelManaged object
            // with the specified key and IV.
            using (RijndaelManaged rijAlg = new RijndaelManaged())
            {

                // Set the mode, padding and feesback size
                //All api should be same so changeing all API to PKCS7
                rijAlg.Mode = CipherMode.CBC;
                // CBC with PKCS7 matches the RijndaelManaged defaults that EncryptStringToBytes
                // relies on, so both directions agree. FeedbackSize only matters in feedback modes
                // such as CFB, not in CBC.
                rijAlg.Padding = PaddingMode.PKCS7;
                rijAlg.FeedbackSize = 128;

                rijAlg.Key = key;
                rijAlg.IV = iv;

                // Create a decrytor to perform the stream transform.
                ICryptoTransform decryptor = rijAlg.CreateDecryptor(rijAlg.Key, rijAlg.IV);

                // Create the streams used for decryption.
                using (MemoryStream msDecrypt = new MemoryStream(cipherText))
                {
                    using (CryptoStream csDecrypt = new CryptoStream(msDecrypt, decryptor, CryptoStreamMode.Read))
                    {
                        using (StreamReader srDecrypt = new StreamReader(csDecrypt))
                        {

                            // Read the decrypted bytes from the decrypting stream
                            // and place them in a string.
                            plaintext = srDecrypt.ReadToEnd();
                        }
                    }
                }

            }

            return plaintext;

        }

        private static byte[] EncryptStringToBytes(string plainText, byte[] Key, byte[] IV)
        {
            if (plainText == null || plainText.Length <= 0)
            {
                throw new ArgumentNullException("plainText");
            }
            if (Key == null || Key.Length == 0)
            {
                throw new ArgumentNullException("Key");
            }
            if (IV == null || IV.Length == 0)
            {
                throw new ArgumentNullException("IV");
            }
            byte[] encrypted;
            // Create a RijndaelManaged object
            // with the specified key and IV.
            using (RijndaelManaged rijAlg = new RijndaelManaged())
            {
                rijAlg.Key = Key;
                rijAlg.IV = IV;

                // Create a encryptor to perform the stream transform.
                ICryptoTransform encryptor = rijAlg.CreateEncryptor(rijAlg.Key, rijAlg.IV);

                // Create the streams used for encryption.
                using (MemoryStream msEncrypt = new MemoryStream())
                {
                    using (CryptoStream csEncrypt = new CryptoStream(msEncrypt, encryptor, CryptoStreamMode.Write))
                    {
                        using (StreamWriter swEncrypt = new StreamWriter(csEncrypt))
                        {

                            //Write all data to the stream.
                            swEncrypt.Write(plainText);
                        }
                        // This runs after the StreamWriter is disposed. Disposing the writer
                        // closes the CryptoStream, which writes the final padded block, so reading
                        // earlier would lose the tail. ToArray still works on the closed
                        // MemoryStream.
                        encrypted = msEncrypt.ToArray();
                    }
                }
            }

            // Return the encrypted bytes from the memory stream.
            return encrypted;

        }

        public static long OrionEPOCHMiniutes(int Miniutes=1)
        {
            // This gives Unix seconds at an offset from now; a negative argument gives a past
            // time. The (long) cast drops the fraction.
            DateTime Now = DateTime.UtcNow;
            Now = Now.AddMinutes(Miniutes);           
            double abc = Now.Subtract(new DateTime(1970, 1, 1)).TotalSeconds;
            return (long)abc;
        }

        public static long OrionEPOCHHours(int Hours = 1)
        {
            DateTime Now = DateTime.UtcNow;
            Now = Now.AddHours(Hours);
            double abc = Now.Subtract(new DateTime(1970, 1, 1)).TotalSeconds;
            return (long)abc;
        }

        public static long OrionEPOCHDays(int Days = 1)
        {
            DateTime Now = DateTime.UtcNow;
            Now = Now.AddDays(Days);
            double abc = Now.Subtract(new DateTime(1970, 1, 1)).TotalSeconds;
            return (long)abc;
        }

        public static long OrionEPOCHMonths(int Months = 1)
        {
            DateTime Now = DateTime.UtcNow;
            // AddMonths clamps to the last valid day, so the 31st plus one month can land on the
            // 28th, 29th or 30th.
            Now = Now.AddMonths(Months);
            double abc = Now.Subtract(new DateTime(1970, 1, 1)).TotalSeconds;
            return (long)abc;
        }

        public static string ODINDecrypt(string Key, string text)
        {
            RijndaelManaged rijndaelCipher = new RijndaelManaged();
            rijndaelCipher.Mode = CipherMode.CBC;
            rijndaelCipher.Padding = PaddingMode.PKCS7;
            rijndaelCipher.KeySize = 128;
            rijndaelCipher.BlockSize = 128;
            byte[] pwdBytes = Encoding.UTF8.GetBytes(Key);
            // The key is the UTF-8 bytes of Key, truncated or zero-padded to 16. For example "abc"
            // gives 61 62 63 followed by 13 zero bytes. The same 16 bytes are also used as the IV,
            // and ODINEncrypt derives them identically.
            byte[] keyBytes = new byte[16];
            int len = pwdBytes.Length;
            if (len > keyBytes.Length)
            {
                len = keyBytes.Length;
            }
            System.Array.Copy(pwdBytes, keyBytes, len);
            rijndaelCipher.Key = keyBytes;
            rijndaelCipher.IV = keyBytes;
            byte[] plainText = rijndaelCipher.CreateDecryptor().TransformFinalBlock(Convert.FromBase64String(text),0, Convert.FromBase64String(text).Length);
            return Encoding.UTF8.GetString(plainText);

        }

        public static string ODINEncrypt(string Key, string text)
        {
            RijndaelManaged rijndaelCipher = new RijndaelManaged();
            rijndaelCipher.Mode = CipherMode.CBC;
            rijndaelCipher.Padding = PaddingMode.PKCS7;
            rijndaelCipher.KeySize = 128;
            rijndaelCipher.BlockSize = 128;
            byte[] pwdBytes = System.Text.Encoding.UTF8.GetBytes(Key);
            byte[] keyBytes = new byte[16];
            int len = pwdBytes.Length;
            if (len > keyBytes.Length)
            {
                len = keyBytes.Length;
            }
            System.Array.Copy(pwdBytes, keyBytes, len);
            rijndaelCipher.Key = keyBytes;
            rijndaelCipher.IV = keyBytes;
            ICryptoTransform transform = rijndaelCipher.CreateEncryptor();
            byte[] plainText = Encoding.UTF8.GetBytes(text);
            return Convert.ToBase64String(transform.TransformFinalBlock(plainText, 0, plainText.Length));
        }

        public static void SetSSLTLS()
        {
            bool isWin11 = false;

            using (Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("SOFTWARE\\Microsoft\\Windows NT\\CurrentVersion"))
            {
                // A missing registry key throws instead of falling back to a default.
                if (key == null)
                    throw new Exception("Unable to find registry key: SOFTWARE\\Microsoft\\Windows NT\\CurrentVersion");

                string productName = key.GetValue("ProductName")?.ToString();
                int buildNumber;
                // A missing or unparsable build number counts as 0, which selects the wider
                // protocol set below.
                _ = int.TryParse(key.GetValue("CurrentBuildNumber")?.ToString() ?? "0", out buildNumber);

                // Builds from 20348 onwards are treated as the newer Windows versions
                if (buildNumber >= 20348)
                    isWin11 = true;
                else
                    isWin11 = false;
            }

            if (isWin11)
            {
                System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;
                // Both branches accept a server certificate only when SslPolicyErrors is None.
                // These settings are process-wide for ServicePointManager connections made after
                // the call.
                ServicePointManager.ServerCertificateValidationCallback = new RemoteCertificateValidationCallback((s, c, h, e) => e == SslPolicyErrors.None);
            }
            else
            {
                //TLS_v10+TLS_v11+TLS_v12+TLS_v13
                System.Net.ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12 | SecurityProtocolType.Tls13;
                ServicePointManager.ServerCertificateValidationCallback = new RemoteCertificateValidationCallback((s, c, h, e) => e == SslPolicyErrors.None);
            }
        }
    }
}
