/*
 * Pairs a Description with a PublishDate that stays null until a date is set.
 */
using System;

namespace Dravonix.Models.Common
{
    public class PackageUpdate
    {
        public Nullable<DateTime> PublishDate { get; set; }
        public string Description { get; set; }
    }
}
