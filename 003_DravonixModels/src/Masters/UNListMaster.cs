/*
 * Holds one listed entry with names, identifiers, birth details and comments. Only DOB is typed,
 * as a nullable DateTime, while ListedOn and every other field stay text, so they are neither
 * parsed nor checked here.
 */
using System;

namespace Dravonix.Models.Masters
{
    public class UNListMaster
    {
        public string IDType { get; set; }
        public string DataID { get; set; }
        public string FullName { get; set; }
        public string ListType { get; set; }
        public string RefrenceNo { get; set; }
        public string ListedOn { get; set; }
        public string Nationality { get; set; }
        public DateTime? DOB { get; set; }
        public string BirthCity { get; set; }
        public string BirthCountry { get; set; }
        public string Comments { get; set; }
        public string Quality { get; set; }
        public string AliasName { get; set; }
    }
}
