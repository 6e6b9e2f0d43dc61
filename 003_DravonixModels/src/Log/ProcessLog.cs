/*
 * One process log entry: token, action type, user and message as strings, with a nullable date
 * that stays null unless set.
 */
using System;

namespace Dravonix.Models.Log
{
    public class ProcessLog
    {
        public string LogToken { get; set; }
        public string ActionType { get; set; }
        public string LogUser { get; set; }
        public DateTime? LogDate { get; set; }
        public string LogMessage { get; set; }
    }
}
