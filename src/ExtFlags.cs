/*
 * Packs five nullable booleans into bits 1 to 5 of an int and unpacks them, where null means not
 * set. Bit 0 on input switches the constructor to a mode that only sets flags whose bits are 1.
 * BitsFlag never writes bit 0, so null and false both encode as 0, and decoding a BitsFlag value
 * yields no nulls.
 */
namespace EldeTro
{
    public class ExtFlags
    {
        public ExtFlags()
        {
        }
        /// <summary>
        /// With bit 0 clear, every flag is assigned true or false. With bit 0 set, only flags whose
        /// bit is 1 become true and the rest stay null. So 4 gives ClientConfirmed true and the
        /// other four false, while 5 gives ClientConfirmed true and the other four null.
        /// </summary>
        public ExtFlags(int iFlag)
        {
            int iBit = 0;


            bool bValueWasSet = (iFlag & (1 << iBit)) != 0; // here we store if we set the value for all!!
            
            iBit = 1;
            bool bNeedSendConfirmLink = (iFlag & (1 << iBit)) != 0;
            if (bNeedSendConfirmLink || bValueWasSet == false)
                NeedSendConfirmLink = bNeedSendConfirmLink;

            iBit = 2;
            bool bClientConfirmed = (iFlag & (1 << iBit)) != 0;
            if (bClientConfirmed || bValueWasSet == false)
                ClientConfirmed = bClientConfirmed;

            iBit = 3;
            bool bMadeByCashRegister = (iFlag & (1 << iBit)) != 0;
            if (bMadeByCashRegister || bValueWasSet == false)
                MadeByCashRegister = bMadeByCashRegister;

            iBit = 4;
            bool bPayOnOtherSystem = (iFlag & (1 << iBit)) != 0;
            if (bPayOnOtherSystem || bValueWasSet == false)
                PayOnOtherSystem = bPayOnOtherSystem;

            iBit = 5;
            bool bNotRefundable = (iFlag & (1 << iBit)) != 0;
            if (bNotRefundable || bValueWasSet == false)
                NotRefundable = bNotRefundable;
        }

        /// <summary>
        /// Each flag stays null until the constructor or its setter assigns it.
        /// </summary>
        private bool? _bNeedSendConfirmLink = null;
        public bool? NeedSendConfirmLink
        {
            get {return _bNeedSendConfirmLink ; }
            set {_bNeedSendConfirmLink = value; }
        }

        private bool? _bClientConfirmed = null;
        public bool? ClientConfirmed
        {
            get { return _bClientConfirmed; }
            set { _bClientConfirmed = value; }
        }

        private bool? _bMadeByCashRegister = null;
        public bool? MadeByCashRegister
        {
            get { return _bMadeByCashRegister; }
            set { _bMadeByCashRegister = value; }
        }

        private bool? _bPayOnOtherSystem = null;
        public bool? PayOnOtherSystem
        {
            get { return _bPayOnOtherSystem; }
            set { _bPayOnOtherSystem = value; }
        }

        private bool? _bNotRefundable = null;
        public bool? NotRefundable
        {
            get { return _bNotRefundable; }
            set { _bNotRefundable = value; }
        }

        /// <summary>
        /// Equal only when all five flags match, with null counting as different from false.
        /// </summary>
        public override bool Equals(object Obj)
        {
           ExtFlags flags = Obj as ExtFlags;
            if (flags == null)
                return false;

            if (flags.ClientConfirmed != ClientConfirmed)
                return false;
            if (flags.MadeByCashRegister != MadeByCashRegister)
                return false;
            if (flags.NeedSendConfirmLink != NeedSendConfirmLink)
                return false;
            if (flags.NotRefundable != NotRefundable)
                return false;
            if (flags.PayOnOtherSystem != PayOnOtherSystem)
                return false;

            return true;
        }

        /// <summary>
        /// Sets bits 1 to 5 for each flag that is true; null and false both leave the bit at 0.
        /// ClientConfirmed and NotRefundable true give 4 + 32 = 36.
        /// </summary>
        public int BitsFlag
        {
            get
            {
                int iFlag = 0;
                int iBit = 1;

                if (NeedSendConfirmLink != null)
                {
                    if (NeedSendConfirmLink == true)
                        iFlag = iFlag | (1 << iBit);
                }

                iBit = 2;
                if (ClientConfirmed != null)
                {
                    if (ClientConfirmed == true)
                        iFlag = iFlag | (1 << iBit);
                }

                iBit = 3;
                if (MadeByCashRegister != null)
                {
                    if (MadeByCashRegister == true)
                        iFlag = iFlag | (1 << iBit);
                }

                iBit = 4;
                if (PayOnOtherSystem != null)
                {
                    if (PayOnOtherSystem == true)
                        iFlag = iFlag | (1 << iBit);
                }

                iBit = 5;
                if (NotRefundable != null)
                {
                    if (NotRefundable == true)
                        iFlag = iFlag | (1 << iBit);
                }

                return iFlag;
            }
        }
    }
}
