/*
 * Describes one entry in a profile listing: id, separate modify date and time, size and name.
 */
using System;

namespace Seltenor.DB
{
    public class SeqProfileListItem
    {
        public string id { get; set; }
        public DateTime ModifyDate { get; set; }
        public DateTime ModifyTime { get; set; }
        public int ProfileSize { get; set; }
        public string ProfileWName { get; set; }
    }
}
