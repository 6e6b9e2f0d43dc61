/*
 * Defines nested request lists: CDSLṂainDetailRoot holds a list of CDSLSetupdtl, and each
 * CDSLSetupdtl holds a list of CDSLIsindtl, so one root can carry several setups, each with
 * several isin lines. CDSLEPayInRequestResponse is not linked to these by type; its Root is a
 * single string. All values, qty included, are strings.
 */
using System.Collections.Generic;

namespace Dravonix.Models.Masters
{
    public class CDSLEPayInRequestResponse
    {
        public string Root { get; set; }
    }


    public class CDSLIsindtl
    {

        public string isinreqid { get; set; }   
        public string isin{ get; set; }    
        public string qty { get; set; }    
        public string intrrefnumb { get; set; }
    }


    public class CDSLṂainDetailRoot
    {
        public string dpid { get; set; }    
        public string reqdatetime { get; set; }   
  
        /// <summary>
        /// Null until assigned; callers must create the list before adding setups.
        /// </summary>
        public List<CDSLSetupdtl> setupdtls { get; set; }    
    

    }
    public class CDSLSetupdtl
    {
        public string reqseqno { get; set; }    
        public string boid { get; set; }    
        public string settid { get; set; }    
        public string cm_id { get; set; }    
        public string epboid { get; set; }    
        public string poaid { get; set; }    
        public string electxnflag { get; set; }    
        public string disno { get; set; }    
        public string makerid { get; set; }    
        public string checkerid { get; set; }    
        public string verifierid { get; set; }    
        public string entityid { get; set; }    
        public string uccid { get; set; }    
        public string exid { get; set; }    
        public string segmentid { get; set; }    
        public string cmid { get; set; }    
        public string tmcpid { get; set; }   
        
        public List<CDSLIsindtl> isindtls { get; set; }

    }

}
