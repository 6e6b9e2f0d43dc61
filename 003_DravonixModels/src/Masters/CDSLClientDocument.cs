/*
 * Describes one document attached to a client account, with its name, file name, path and content
 * bytes.
 */
namespace Dravonix.Models.Masters
{
	public class CDSLClientDocument
	{
        /// <summary>
        /// Delete is the only property given a starting value; every other member stays null until
        /// it is set.
        /// </summary>
        public CDSLClientDocument() 
        {
            this.Delete = "N";
        }

        public string FirmID
		{ get; set; }
        public string AccountID
		{ get; set; }
        public string DocumentID
		{ get; set; }
        public string DocumentName
		{ get; set; }
        public string DocumentFileName
		{ get; set; }
        public string Remarks
        { get; set; }
        public string DataAvilable { get; set; }

        public string FilePath { get; set; }
        
        public byte[] DocData { get; set; }

        public string Delete { get; set; }
        
    }
}
