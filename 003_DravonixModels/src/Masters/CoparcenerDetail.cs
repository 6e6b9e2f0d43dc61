/*
 * One coparcener row under an account, with name, gender, birth date, relation and a WhetherCM
 * marker; RowID and Delete are strings carried with each row.
 */
using System;

namespace Dravonix.Models.Masters
{
    public class CoparcenerDetail
    {
        public string FirmID { get; set; }
        public string AccountID { get; set; }
        public string NameOfCoparcener { get; set; }
        public string Gender { get; set; }
        public DateTime? DateOfBirth { get; set; }
        public string RelationWithKarata { get; set; }
        public string WhetherCM { get; set; }
        public string RowID { get; set; }
        public string Delete { get; set; }
    }
}
