/*
 * Holds a calendar entry with its text, time span, all-day flag and recurrence rule string.
 * StartDate and EndDate are non-nullable, so they default to DateTime.MinValue.
 */
using System;

namespace Dravonix.Models.Utilities
{
    public class Appointment
    {
        public string AppointmentId { get; set; }
        public string Text { get; set; }
        public string Description { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public bool AllDay { get; set; }
        public string RecurrenceRule { get; set; }
    }
}
