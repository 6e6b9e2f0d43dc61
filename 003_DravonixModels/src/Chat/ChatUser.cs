/*
 * Describes one chat participant by connection id, display name and online flag, plus a static map
 * of users shared process-wide.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Dravonix.Models.Chat
{
    public class ChatUser
    {
        public static Dictionary<string, ChatUser> ChatUserList = new Dictionary<string, ChatUser>();

        public string ConnectionID { get; set; }
        public string Name { get; set; }
        public bool IsOnline { get; set; }
    }
}
