/*
 * Identity of the running site: slave and head-office flags plus its own, parent, invoicing and
 * clients item ids.
 */
using System;

namespace EldeTro
{
    public class CWhoAmI
    {
        public bool bSlave = false;
        public bool bHeadOffice = false;

        public Int16 iItemId = 0;
        public Int16 iParentItemId = 0;
        public Int16 iInvoiceItemId = 0;
        public Int16 iClientsItemId = 0;
        public Int16 iRealParentItemId = 0;
    }
}
