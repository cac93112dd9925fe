/*
 * Event data pairing a table name with its DataTable contents.
 */
using System;
using System.Data;

namespace EldeTro
{
    public class TableReplicationEventArgs : EventArgs
    {
        public string Table { get; set; }
        public DataTable Data { get; set; }
    }
}
