/*
 * Defines a light client row, its copy type, a holder of protected fields with its own defaults,
 * and an abstract client cache. BCCash_Clients adds nothing to BCCash_KeyValueTbl; it only fixes
 * the key as Int32 and the value as bxClientLight.
 */
using System;

namespace EldeTro.Cash_Interface
{
    public abstract class bxClientLight
    {
        public Int16                                iItemId;
        public Int32                                iClientId;
        /// <summary>
        /// String fields start as empty strings, so a row built without data yields "" rather than
        /// null.
        /// </summary>
        public String                               sFullName                       = "";
        public String                               sTel1                           = "";
        public Boolean                              bClientNoVat;
        public eLang_t                              eLang;
        public Boolean                              bVIP;
        public String                               sAddress                        = "";
        public String                               sID                             = "";
        public String                               sHashClientId                   = "";
    }

    public class xClientLight : bxClientLight
    {
        public xClientLight()
        {
        }
        /// <summary>
        /// Copies all ten fields, including eLang, which bxClientLight leaves at its type default
        /// rather than the Esh default that BCClientLight uses.
        /// </summary>
        public xClientLight(bxClientLight ToCopy)
        {
            bClientNoVat = ToCopy.bClientNoVat;
            bVIP = ToCopy.bVIP;
            eLang = ToCopy.eLang;
            iClientId = ToCopy.iClientId;
            iItemId = ToCopy.iItemId;
            sAddress = ToCopy.sAddress;
            sFullName = ToCopy.sFullName;
            sHashClientId = ToCopy.sHashClientId;
            sID = ToCopy.sID;
            sTel1 = ToCopy.sTel1;
        }
    }

    /// <summary>
    /// Not abstract, yet it declares only protected fields, so those fields matter only to
    /// subclasses; unlike bxClientLight, it defaults the language to eLang_t.Esh.
    /// </summary>
    public class BCClientLight
    {
        protected Int16 _iItemId;
        protected Int32                             _iClientId;
        protected Boolean                           _bClientNoVat;
        protected Boolean                           _bVIP;
        protected String                            _sFullName                      = "";
        protected String                            _sTel1                          = "";
        protected eLang_t                           _eLang = eLang_t.Esh;
        protected String                            _sAddress                       = "";
        protected String                            _sID                            = "";
        protected String                            _sHashClientId                  = "";
    }


    public abstract class BCCash_Clients : BCCash_KeyValueTbl<Int32, bxClientLight>
    {

    }
}
