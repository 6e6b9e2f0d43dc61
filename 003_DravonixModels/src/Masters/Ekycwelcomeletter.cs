/*
 * Describes placement boxes for text items, each box being four int values named llx, lly, urx and
 * ury. The five box classes have identical members but are distinct types, so moving a box from
 * one to another means copying fields. REKYCWelcomeLetterCoordinate groups them into one list per
 * item, and every list starts null.
 */
using System.Collections.Generic;

namespace Dravonix.Models.Masters
{
    public class ClientAddress 
    {
        public int llx { get; set; }

        public int lly { get; set; }

        public int urx { get; set; }

        public int ury { get; set; }
    }

    public class ClientID
    {
        public int llx { get; set; }

        public int lly { get; set; }

        public int urx { get; set; }

        public int ury { get; set; }
    }

    public class ClientName
    {
        public int llx { get; set; }

        public int lly { get; set; }

        public int urx { get; set; }

        public int ury { get; set; }
    }

    public class DPID
    {
        public int llx { get; set; }

        public int lly { get; set; }

        public int urx { get; set; }

        public int ury { get; set; }
    }

    public class DefaultText
    {
        public int llx { get; set; }

        public int lly { get; set; }

        public int urx { get; set; }

        public int ury { get; set; }
    }

    /// <summary>
    /// Each item is a list, so one item can have several boxes. Each property is named after its
    /// element type.
    /// </summary>
    public class REKYCWelcomeLetterCoordinate
    {
        public List<DefaultText> DefaultText { get; set; }

        public List<ClientName> ClientName { get; set; }

        public List<DPID> DPID { get; set; }

        public List<ClientID> ClientID { get; set; }

        public List<ClientAddress> ClientAddress { get; set; }
    }
}
