/*
 * Result holder in which any nonzero iErr marks failure and makes bStatus false, with optional
 * return values and a message.
 */
namespace EldeTro
{
    public class GeneralResponse
    {
        public bool bStatus { get { return !bErr; } }
        public bool bErr { get { return iErr != 0; } } 
        public int iRetVal = 0;
        public string sRetVal = "";
        public int iErr = 0;
        public string sErrMsg = "";
    }
}
